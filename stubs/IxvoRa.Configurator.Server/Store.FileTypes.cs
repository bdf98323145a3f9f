// Stand-in server: the file types that the server can write (seeded from seed.json) and their instances, in memory.
namespace IxvoRa.Configurator.Server;

public partial class Store
{
    public class FileTypeSource
    {
        public string SourceKey { get; set; } = "";
        /// <summary>Id of the title's language text.</summary>
        public string Title { get; set; } = "";
        public List<AvailableFileType> FileTypes { get; set; } = [];
    }

    public class AvailableFileType
    {
        public string Key { get; set; } = "";
        public string Name { get; set; } = "";
        public bool AllowCustomInstances { get; set; }
        /// <summary>The settings class (FileTypeSettingsSerializer) that the instances' SettingsData holds; null for none.</summary>
        public string? SettingsKey { get; set; }
    }

    public class FileTypeInstance
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public string FileTypeKey { get; set; } = "";
        /// <summary>The type's own instance, which can't be deleted.</summary>
        public bool IsDefault { get; set; }
        /// <summary>Null: the type's default settings.</summary>
        public string? SettingsData { get; set; }
    }

    public List<FileTypeSource> AvailableFileTypes { get; set; } = [];
    public List<FileTypeInstance> FileTypes { get; set; } = [];
}
