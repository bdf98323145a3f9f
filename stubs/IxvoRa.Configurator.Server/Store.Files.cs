// Stand-in server: uploaded files, web images and prepared downloads, in memory.
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public record StoredFile(string FileName, byte[] Data);

    public class Upload(string fileName)
    {
        public string FileName { get; } = fileName;
        public MemoryStream Data { get; } = new();
        public bool Finished { get; set; }
    }

    /// <summary>Upload id → the file being uploaded through AdminFileUpload.</summary>
    public Dictionary<string, Upload> Uploads { get; } = [];
    /// <summary>Image key → image, served at api/WebImageResource/Image/{key}.</summary>
    public Dictionary<string, StoredFile> Images { get; } = [];
    /// <summary>Handle → file, served at api/Download/{handle}.</summary>
    public Dictionary<string, StoredFile> Downloads { get; } = [];

    /// <summary>The finished upload of that id, which leaves the uploads.</summary>
    public StoredFile TakeUpload(string uploadId)
    {
        lock (this)
        {
            if (!Uploads.Remove(uploadId, out var upload) || !upload.Finished)
                throw new RpcObjectNotFoundException();
            return new StoredFile(upload.FileName, upload.Data.ToArray());
        }
    }

    /// <summary>Keeps the file under a new key or handle of <paramref name="files"/> and returns it.</summary>
    public string Keep(Dictionary<string, StoredFile> files, StoredFile file)
    {
        var key = NewToken();
        lock (this)
            files[key] = file;
        return key;
    }
}
