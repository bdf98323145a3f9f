using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetAvailableExportFileTypesResponse
{
    /// <summary>
    /// Starts as an empty list, so a response with no sources serializes as an empty array rather
    /// than null.
    /// </summary>
    public List<Source> Sources { get; set; } = new();

    public class Source
    {
        /// <summary>
        /// The key of this data source. For internal use only.
        /// </summary>
        public string SourceKey { get; set; }

        /// <summary>
        /// The title of this source to display to the customer.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Whether the source data exists to do any export at all.
        /// For example, in certain cases, no data is available to export, which would make this false.
        /// </summary>
        public bool SourceDataExists { get; set; }
            
        public List<FileType> FileTypes { get; set; } = new();

        /// <summary>
        /// Array of filenames for data files capable of being exported (Step files, etc.)
        /// </summary>
        public List<string> SourceDataFiles { get; set; } = new();
    }

    /// <summary>
    /// File types are keyed by a string FileTypeKey, while their instances use a numeric Id.
    /// </summary>
    public class FileType
    {
        public string Title { get; set; }

        /// <summary>
        /// The key of this file type. For internal use only.
        /// </summary>
        public string FileTypeKey { get; set; }

        /// <summary>
        /// Whether this BOM type allows for custom BOMs (parts added by user that weren't part of this)
        /// </summary>
        public bool AllowCustomInstances { get; set; }

        /// <summary>
        /// Starts empty like the other lists here, so items can be added without creating the list
        /// first.
        /// </summary>
        public List<FileTypeInstance> FileTypeInstances { get; set; } = new();
    }

    public class FileTypeInstance
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
