// Stand-in server: chunked uploads (FileUploadButton), kept in memory until the API that uses them takes them.
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminFileUploadApi(Store store) : IAdminFileUploadApi<RequestContext>
{
    public Task<string> Begin(RequestContext context, string fileName)
    {
        var fileId = Store.NewToken();
        lock (store)
            store.Uploads[fileId] = new Store.Upload(fileName);
        return Task.FromResult(fileId);
    }

    public Task Append(RequestContext context, string fileId, byte[] bytes)
    {
        lock (store)
            Find(fileId).Data.Write(bytes);
        return Task.CompletedTask;
    }

    public Task Finish(RequestContext context, string fileId)
    {
        lock (store)
            Find(fileId).Finished = true;
        return Task.CompletedTask;
    }

    public Task Delete(RequestContext context, string fileId)
    {
        lock (store)
            store.Uploads.Remove(fileId);
        return Task.CompletedTask;
    }

    private Store.Upload Find(string fileId) =>
        store.Uploads.TryGetValue(fileId, out var upload) && !upload.Finished ? upload : throw new RpcObjectNotFoundException();
}
