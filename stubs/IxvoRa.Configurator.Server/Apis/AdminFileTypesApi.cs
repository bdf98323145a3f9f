// Stand-in server: the file types and their instances, on the in-memory store. Names are unique per file type; the
// settings must be those of the type's settings class; a type's default instance can't be deleted.
using IxvoRa.Configurator.FileTypeSettings;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminFileTypesApi(Store store) : IAdminFileTypesApi<RequestContext>
{
    public Task<GetAvailableFileTypesResponse> GetAvailableFileTypes(RequestContext context) => Task.FromResult(new GetAvailableFileTypesResponse
    {
        Sources = store.AvailableFileTypes.Select(s => new GetAvailableFileTypesResponse.Source
        {
            SourceKey = s.SourceKey,
            Title = s.Title,
            FileTypes = s.FileTypes.Select(t => new GetAvailableFileTypesResponse.FileType { Key = t.Key, Name = t.Name, AllowCustomInstances = t.AllowCustomInstances }).ToList(),
        }).ToList(),
    });

    public Task<GetFileTypesResponse> GetFileTypes(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetFileTypesResponse
            {
                FileTypes = store.FileTypes.Select(f => new GetFileTypesResponse.FileType { Id = f.Id, Name = f.Name, FileTypeKey = f.FileTypeKey }).ToList(),
            });
    }

    public Task<GetFileTypeResponse> GetFileType(RequestContext context, int fileTypeId)
    {
        var instance = Find(fileTypeId);
        return Task.FromResult(new GetFileTypeResponse { Name = instance.Name, FileTypeKey = instance.FileTypeKey, SettingsData = instance.SettingsData });
    }

    public Task<int> CreateFileType(RequestContext context, string title, string fileTypeKey, string? settingsData)
    {
        var type = store.AvailableFileTypes.SelectMany(s => s.FileTypes).FirstOrDefault(t => t.Key == fileTypeKey && t.AllowCustomInstances)
            ?? throw new ArgumentException($"No file type '{fileTypeKey}' takes custom instances.");
        lock (store)
        {
            var instance = new Store.FileTypeInstance { Id = store.NextId(store.FileTypes), FileTypeKey = type.Key };
            Set(instance, title, settingsData);
            store.FileTypes.Add(instance);
            return Task.FromResult(instance.Id);
        }
    }

    public Task UpdateFileType(RequestContext context, int fileTypeId, string title, string? settingsData)
    {
        lock (store)
            Set(Find(fileTypeId), title, settingsData);
        return Task.CompletedTask;
    }

    public Task DeleteFileTypes(RequestContext context, int[] fileTypeIds)
    {
        lock (store)
        {
            var instances = fileTypeIds.Select(Find).ToList();
            if (instances.FirstOrDefault(f => f.IsDefault) is { } defaultInstance)
                throw new InvalidOperationException($"'{defaultInstance.Name}' is a default file type and can't be deleted.");
            store.FileTypes.RemoveAll(instances.Contains);
        }
        return Task.CompletedTask;
    }

    public Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForFileTypes(RequestContext context, int[] ids, string langCode) => Task.FromResult(new ConfirmDeleteInfoResponse
    {
        Items = ids.Select(Find).Select(f => new ConfirmDeleteInfoResponse.Item
        {
            Title = f.Name,
            Errors = f.IsDefault ? ["The default file type can't be deleted."] : [],
        }).ToList(),
    });

    private Store.FileTypeInstance Find(int id)
    {
        lock (store)
            return store.FileTypes.FirstOrDefault(f => f.Id == id) ?? throw new RpcObjectNotFoundException();
    }

    /// <summary>Sets name and settings (null: the type's defaults) once both are valid for the instance's file type.</summary>
    private void Set(Store.FileTypeInstance instance, string? title, string? settingsData)
    {
        var name = title?.Trim() ?? "";
        if (name.Length == 0)
            throw new ArgumentException("A file type needs a name.");
        if (store.FileTypes.Any(f => f != instance && f.FileTypeKey == instance.FileTypeKey && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase)))
            throw new InvalidOperationException($"A file type of this kind named '{name}' exists already.");
        var settingsKey = store.AvailableFileTypes.SelectMany(s => s.FileTypes).First(t => t.Key == instance.FileTypeKey).SettingsKey;
        if (settingsKey != null && settingsData != null && FileTypeSettingsSerializer.Deserialize(settingsData)?.GetType().Name != settingsKey)
            throw new ArgumentException($"The settings are not {settingsKey}.");
        instance.Name = name;
        instance.SettingsData = settingsData;
    }
}
