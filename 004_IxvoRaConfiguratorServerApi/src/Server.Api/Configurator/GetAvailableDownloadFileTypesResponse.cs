/*
 * Lists what can be downloaded: three lists of file types, one each for models, drawings and BOMs,
 * plus the drawings, BOMs and additional files to pair them with. Each list is required, so it
 * must be set, even if empty, whenever the response is built.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class GetAvailableDownloadFileTypesResponse
{
    public required List<ModelFileType> ModelFileTypes { get; set; }
    public required List<DrawingFileType> DrawingFileTypes { get; set; }
    public required List<BomFileType> BomFileTypes { get; set; }
    /// <summary>
    /// Drawings are identified by path, while BOMs use a numeric id.
    /// </summary>
    public required List<Drawing> Drawings { get; set; }
    public required List<Bom> Boms { get; set; }
    public required List<AdditionalFile> AdditionalFiles { get; set; }
        
    public class ModelFileType
    {
        public int FileTypeId { get; set; }
        public string Title { get; set; }
    }

    public class DrawingFileType
    {
        public int FileTypeId { get; set; }
        public string Title { get; set; }
    }

    public class BomFileType
    {
        public int FileTypeId { get; set; }
        public string Title { get; set; }
    }
        
    public class Drawing
    {
        public string Path { get; set; }
        public string Title { get; set; }
    }

    public class Bom
    {
        public int BomId { get; set; }
        public string Title { get; set; }
    }

    public class AdditionalFile
    {
        public string Title { get; set; }
        public string FilePath { get; set; }
        /// <summary>
        /// Each additional file carries its own output types, apart from the top-level type lists.
        /// </summary>
        public List<OutputFileType> OutputFileTypes { get; set; }
            
        public class OutputFileType
        {
            public string Title { get; set; }
            public int FileTypeId { get; set; }
        }
    }
}
