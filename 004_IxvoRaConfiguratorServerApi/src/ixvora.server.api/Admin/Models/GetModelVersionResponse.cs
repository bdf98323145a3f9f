/*
 * Describes one model version: index, operating flag, note, preview image id, processing state,
 * who added it and when, error count and owning model id.
 */
using System;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionResponse
    {
        public class Version
        {
            public int Id { get; set; }
            public int VersionIndex { get; set; }
            public bool Operating { get; set; }
            public string Note { get; set; }
            public string PreviewImageId { get; set; }

            public ProcessingStates Processing { get; set; }

            public string AddedBy { get; set; }
            public DateTimeOffset AddedTimestamp { get; set; }
            public int ErrorCount { get; set; }

            public int ModelId { get; set; }
        }
        /// <summary>
        /// Values take declaration order (Ready 0, Processing 1, ProcessingFailed 2), so reordering
        /// or inserting members changes what any stored or sent number means.
        /// </summary>
        public enum ProcessingStates
        {
            Ready,
            Processing,
            ProcessingFailed
        }
        public Version SingleVersion { get; set; }
    }
}
