// Stand-in server: the files of a version's model where no upload holds them (seed.json's parts), and the users'
// bookmarks of configurations, in memory.
namespace IxvoRa.Configurator.Server;

public partial class Store
{
    /// <summary>A file of a version's Inventor model: an assembly, a part or a drawing (.idw, .dwg).</summary>
    public class Part
    {
        public int VersionId { get; set; }
        /// <summary>The file's path in the model, e.g. <c>Parts/Leg.ipt</c>.</summary>
        public string Path { get; set; } = "";
        /// <summary>How often the part is in the assembly.</summary>
        public int Quantity { get; set; } = 1;
    }

    /// <summary>A bookmark, or a folder of them; each user has one root folder.</summary>
    public class BookmarkNode
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        /// <summary>The folder it is in; null for the user's root folder.</summary>
        public int? ParentId { get; set; }
        public bool IsFolder { get; set; }
        public string Name { get; set; } = "";
        public string Note { get; set; } = "";
        public int? ConfigurationId { get; set; }
    }

    public List<Part> Parts { get; set; } = [];
    public List<BookmarkNode> Bookmarks { get; set; } = [];
}
