// Stand-in server: the images that the client shows by id (`api/WebImageResource/Image/{id}`), in memory.
namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public record Image(string ContentType, byte[] Data);

    /// <summary>Image id → image.</summary>
    public Dictionary<string, Image> Images { get; set; } = [];
}
