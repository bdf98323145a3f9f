// Stand-in server: the admin's user groups, in memory. Administrators and Everyone are built in.
using System.Text.RegularExpressions;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Groups;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminGroupsApi(Store store) : IAdminGroupsApi<RequestContext>
{
    public Task<GetGroupsResponse> GetGroups(RequestContext context) => Task.FromResult(new GetGroupsResponse
    {
        Groups = store.Groups.Select(g => new GetGroupsResponse.Group
        {
            Id = g.Id,
            Name = g.Name,
            MemberUsersCount = g.MemberUserIds.Count,
            MemberGroupsCount = g.MemberGroupIds.Count,
            MemberOfGroupsCount = MemberOf(g).Count(),
            Locked = g.BuiltIn,
        }).ToList()
    });

    public Task<GetGroupResponse> GetGroup(RequestContext context, int groupId)
    {
        var group = Find(groupId);
        return Task.FromResult(new GetGroupResponse
        {
            Name = group.Name,
            Locked = group.BuiltIn,
            MemberUsers = group.MemberUserIds.ToList(),
            MemberGroups = store.Groups.Where(g => group.MemberGroupIds.Contains(g.Id)).Select(g => g.Name).ToList(),
            MemberOfGroups = MemberOf(group).Select(g => g.Name).ToList(),
        });
    }

    public Task<StatusResponse<int, CreateGroupErrors>> CreateGroup(RequestContext context, CreateGroupRequest request)
    {
        lock (store)
        {
            if (!ValidName(request.Name))
                return Task.FromResult(StatusResponse<int, CreateGroupErrors>.MakeError(CreateGroupErrors.InvalidGroupName));
            if (store.GroupByName(request.Name) != null)
                return Task.FromResult(StatusResponse<int, CreateGroupErrors>.MakeError(CreateGroupErrors.GroupAlreadyExists));
            var group = new Store.Group { Id = store.NextId(store.Groups), Name = request.Name };
            store.Groups.Add(group);
            SetMembers(group, request.MemberUsers, request.MemberGroups, request.MemberOfGroups);
            return Task.FromResult(StatusResponse<int, CreateGroupErrors>.MakeSuccess(group.Id));
        }
    }

    public Task<StatusResponseVoid<UpdateGroupErrors>> UpdateGroup(RequestContext context, UpdateGroupRequest request)
    {
        lock (store)
        {
            var group = Find(request.GroupId);
            if (!group.BuiltIn && !ValidName(request.Name))
                return Task.FromResult(StatusResponseVoid<UpdateGroupErrors>.MakeError(UpdateGroupErrors.InvalidGroupName));
            if (store.GroupByName(request.Name) is { } other && other != group)
                return Task.FromResult(StatusResponseVoid<UpdateGroupErrors>.MakeError(UpdateGroupErrors.GroupAlreadyExists));

            var before = store.Groups.ToDictionary(g => g, g => (g.MemberUserIds.ToList(), g.MemberGroupIds.ToList()));
            SetMembers(group, request.MemberUsers, request.MemberGroups, request.MemberOfGroups);
            if (!store.IsAdmin(context.User!))
            {
                foreach (var (g, (users, groups)) in before)
                    (g.MemberUserIds, g.MemberGroupIds) = (users, groups);
                return Task.FromResult(StatusResponseVoid<UpdateGroupErrors>.MakeError(UpdateGroupErrors.ErrorRemoveSelfAsAdmin));
            }
            if (!group.BuiltIn)
                group.Name = request.Name;
            return Task.FromResult(StatusResponseVoid<UpdateGroupErrors>.MakeSuccess());
        }
    }

    public Task<GetAvailableUsersResponse> GetAvailableUsers(RequestContext context) => Task.FromResult(new GetAvailableUsersResponse
    {
        Users = store.Users.Where(u => u.Active).Select(u => new GetAvailableUsersResponse.User
        {
            UserId = u.Id,
            DisplayName = $"{u.FirstName} {u.LastName}".Trim() is { Length: > 0 } name ? name : u.UserName ?? u.EMail ?? $"#{u.Id}",
            Username = u.UserName ?? "",
            EMail = u.EMail ?? "",
            FirstName = u.FirstName,
            LastName = u.LastName,
        }).ToList()
    });

    public Task DeleteGroups(RequestContext context, int[] groups)
    {
        lock (store)
        {
            var deleted = store.Groups.Where(g => groups.Contains(g.Id) && !g.BuiltIn).Select(g => g.Id).ToHashSet();
            store.Groups.RemoveAll(g => deleted.Contains(g.Id));
            foreach (var group in store.Groups)
                group.MemberGroupIds.RemoveAll(deleted.Contains);
        }
        return Task.CompletedTask;
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForGroups(RequestContext context, int[] groups, string languageCode) =>
        Task.FromResult(new ConfirmDeleteInfoResponse
        {
            Items = groups.Select(Find).Select(g => new ConfirmDeleteInfoResponse.Item
            {
                Title = g.Name,
                Errors = g.BuiltIn ? ["A built-in group can't be deleted."] : [],
                LinkedTypes = g.MemberUserIds.Count == 0 ? [] :
                [
                    new ConfirmDeleteInfoResponse.Item.LinkedType
                    {
                        Text = "Member users",
                        Items = store.Users.Where(u => g.MemberUserIds.Contains(u.Id)).Select(u => u.UserName ?? u.EMail ?? $"#{u.Id}").ToList(),
                    }
                ],
            }).ToList()
        });

    private Store.Group Find(int groupId) => store.Groups.FirstOrDefault(g => g.Id == groupId) ?? throw new RpcObjectNotFoundException();

    private IEnumerable<Store.Group> MemberOf(Store.Group group) => store.Groups.Where(g => g.MemberGroupIds.Contains(group.Id));

    /// <summary>As the dialog says: only the characters A-Z, a-z, 0-9 and _.</summary>
    private static bool ValidName(string? name) => name != null && Regex.IsMatch(name, "^[A-Za-z0-9_]+$");

    private void SetMembers(Store.Group group, List<int> users, List<string> memberGroups, List<string> memberOfGroups)
    {
        group.MemberUserIds = users.Where(id => store.Users.Any(u => u.Id == id)).Distinct().ToList();
        group.MemberGroupIds = memberGroups.Select(store.GroupByName).OfType<Store.Group>().Where(g => g != group).Select(g => g.Id).Distinct().ToList();
        foreach (var other in store.Groups.Where(g => g != group))
        {
            other.MemberGroupIds.Remove(group.Id);
            if (memberOfGroups.Contains(other.Name, StringComparer.OrdinalIgnoreCase))
                other.MemberGroupIds.Add(group.Id);
        }
    }
}
