// Stand-in server: chunked uploads of the admin pages, kept in memory until an API takes them over or deletes them.
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.FileUpload;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminFileUploadApi(Store store) : IAdminFileUploadApi<RequestContext>
{
    public Task<string> Begin(RequestContext context, string fileName)
    {
        var id = Store.NewToken();
        lock (store)
            store.Uploads[id] = new Store.Upload(Path.GetFileName(fileName));
        return Task.FromResult(id);
    }

    public Task Append(RequestContext context, string fileId, byte[] bytes)
    {
        lock (store)
        {
            var upload = Find(fileId);
            if (upload.Finished)
                throw new InvalidOperationException("The upload is finished.");
            upload.Data.Write(bytes);
        }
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

    /// <summary>The finished upload, which the caller takes over (it is no longer an upload).</summary>
    public Store.StoredFile Take(string fileId)
    {
        lock (store)
        {
            var upload = Find(fileId);
            if (!upload.Finished)
                throw new InvalidOperationException("The upload is not finished.");
            store.Uploads.Remove(fileId);
            return new Store.StoredFile(upload.FileName, upload.Data.ToArray());
        }
    }

    /// <summary>The finished upload, left in place (the admin may still choose another).</summary>
    public Store.StoredFile Peek(string fileId)
    {
        lock (store)
        {
            var upload = Find(fileId);
            return new Store.StoredFile(upload.FileName, upload.Data.ToArray());
        }
    }

    private Store.Upload Find(string fileId) => store.Uploads.GetValueOrDefault(fileId) ?? throw new RpcObjectNotFoundException();
}
