// Stand-in server: model filter tags, in memory.
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminModelFilterTagsApi(Store store) : IAdminModelFilterTagsApi<RequestContext>
{
    public Task<GetTagsResponse> GetModelFilterTags(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetTagsResponse { Tags = store.ModelFilterTags.Select(Data).ToList() });
    }

    /// <summary>Creates the tag when the request's id is 0, else renames it; names are unique and not blank.</summary>
    public Task<StatusResponseVoid<UpdateModelFilterTagsResponseErrors>> UpdateOrCreateModelFilterTag(RequestContext context, UpdateModelFilterTagsRequest request)
    {
        var name = request.Name?.Trim() ?? "";
        lock (store)
        {
            var tag = request.Id == 0 ? new Store.ModelFilterTag() : Find(request.Id);
            if (name.Length == 0)
                return Task.FromResult(StatusResponseVoid<UpdateModelFilterTagsResponseErrors>.MakeError(UpdateModelFilterTagsResponseErrors.NameInvalid));
            if (store.ModelFilterTags.Any(t => t != tag && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)))
                return Task.FromResult(StatusResponseVoid<UpdateModelFilterTagsResponseErrors>.MakeError(UpdateModelFilterTagsResponseErrors.TagAlreadyExist));
            tag.Name = name;
            if (tag.Id == 0)
            {
                tag.Id = store.NextId(store.ModelFilterTags);
                store.ModelFilterTags.Add(tag);
            }
        }
        return Task.FromResult(StatusResponseVoid<UpdateModelFilterTagsResponseErrors>.MakeSuccess());
    }

    public Task<GetTagResponse> GetModelFilterTag(RequestContext context, int id)
    {
        lock (store)
            return Task.FromResult(new GetTagResponse { Tag = Data(Find(id)) });
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForModelFilterTags(RequestContext context, int[] ids)
    {
        lock (store)
            return Task.FromResult(new ConfirmDeleteInfoResponse
            {
                Items = ids.Select(Find).Select(t => new ConfirmDeleteInfoResponse.Item
                {
                    Title = t.Name,
                    LinkedTypes = store.Models.Where(m => m.FilterTagIds.Contains(t.Id)).Select(m => m.Name).ToList() is { Count: > 0 } models
                        ? [new() { Text = "Models", Items = models }] : []
                }).ToList()
            });
    }

    /// <summary>Deletes the tags and takes them off the models and sites that carry them.</summary>
    public Task DeleteModelFilterTags(RequestContext context, int[] ids)
    {
        lock (store)
        {
            store.ModelFilterTags.RemoveAll(t => ids.Contains(t.Id));
            store.Models.ForEach(m => m.FilterTagIds.RemoveAll(ids.Contains));
            store.Sites.ForEach(s => s.ModelFilterTagIds.RemoveAll(ids.Contains));
        }
        return Task.CompletedTask;
    }

    private Store.ModelFilterTag Find(int id) => store.ModelFilterTags.FirstOrDefault(t => t.Id == id) ?? throw new RpcObjectNotFoundException();

    private static ModelFilterTagData Data(Store.ModelFilterTag tag) => new() { Id = tag.Id, Name = tag.Name };
}
