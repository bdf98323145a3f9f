/*
 * Lists models with name, description, optional access policy id, preview image id, operating
 * version id and number, processing state, and who added the version and when.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelsResponse
    {
        public class Model
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public int? AccessPolicyId { get; set; }
            public string PreviewImageId { get; set; }

            /// <summary>
            /// Both are nullable, so a model may be listed without an operating version id or
            /// number.
            /// </summary>
            public int? OperatingVersionId { get; set; }
            public int? OperatingVersion { get; set; }

            public string Description { get; set; }

            public ProcessingStates Processing { get; set; }

            public string VersionAddedBy { get; set; }
            public DateTimeOffset VersionAddedTimestamp { get; set; }
        }
        public enum ProcessingStates
        {
            Ready,
            Processing,
            ProcessingFailed
        }
        public List<Model> Models { get; set; } = new List<Model>();

    }
}
