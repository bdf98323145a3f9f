/*
 * Data shapes that the group administration calls carry as JSON: create and update requests, a
 * summary list of groups, one group's detail, and the users offered for membership.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Groups
{
    public class CreateGroupRequest
    {
        public string Name { get; set; } = default!;
        /// <summary>
        /// Users are referenced by integer id, while the group memberships below are referenced by
        /// string. The list initializers mean a JSON body that omits a list yields an empty list
        /// rather than null.
        /// </summary>
        public List<int> MemberUsers { get; set; } = new();
        public List<string> MemberGroups { get; set; } = new();
        public List<string> MemberOfGroups { get; set; } = new();
    }

    public class GetAvailableUsersResponse
    {
        /// <summary>
        /// Any object initializer that builds this reply must set the required members.
        /// </summary>
        public required List<User> Users { get; init; }

        public class User
        {
            public required int UserId { get; init; }
            public required string DisplayName { get; init; }
            public required string Username { get; init; }
            public required string EMail { get; init; }
            public required string FirstName { get; init; }
            public required string LastName { get; init; }
        }
    }

    public class GetGroupResponse
    {
        public string Name { get; set; } = default!;
        public bool Locked { get; set; } = default!;
        public List<int> MemberUsers { get; set; } = new();
        public List<string> MemberGroups { get; set; } = new();
        public List<string> MemberOfGroups { get; set; } = new();
    }

    public class GetGroupsResponse
    {
        public List<Group> Groups { get; set; } = new();

        public class Group
        {
            public int Id { get; set; }
            public string Name { get; set; } = default!;
            /// <summary>
            /// The list view carries only a count for each kind of membership, while the
            /// single-group reply carries the lists themselves.
            /// </summary>
            public int MemberUsersCount { get; set; }
            public int MemberGroupsCount { get; set; }
            public int MemberOfGroupsCount { get; set; }
            public bool Locked { get; set; }
        }
    }

    public class UpdateGroupRequest
    {
        /// <summary>
        /// Unlike the create request, an update names its target group by id.
        /// </summary>
        public int GroupId { get; set; }
        public string Name { get; set; }
        public List<int> MemberUsers { get; set; } = new();
        public List<string> MemberGroups { get; set; } = new();
        public List<string> MemberOfGroups { get; set; } = new();
    }
}
