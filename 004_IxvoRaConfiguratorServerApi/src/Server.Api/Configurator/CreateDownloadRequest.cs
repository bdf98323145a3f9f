/*
 * Asks for a download of one configuration, listing each output file by type and source file,
 * whether single files get zipped, and the requester's clock time.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Configurator;

public class CreateDownloadRequest
{
    public required int ConfigurationId { get; init; }
    public required List<OutputFile> OutputFiles { get; init; }
    public required bool ZipSingleFiles { get; init; }
    public required DateTime RequesterDateTime { get; init; }

    public class OutputFile
    {
        public required int FileTypeId { get; init; }
        public required string SourceFile { get; init; }
        /// <summary>
        /// Nullable, so an output file need not be tied to a BOM.
        /// </summary>
        public required int? BomId { get; init; }
    }
}
