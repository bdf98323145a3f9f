/*
 * Lists versions with the same per-version fields as the single-version response minus the model
 * id, plus counts of work items and configurations.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionsResponse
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

            public int WorkItemCount { get; set; }
            public int ConfigurationCount { get; set; }
        }
        /// <summary>
        /// A separate enum from GetModelVersionResponse.ProcessingStates despite equal member
        /// names; moving values between them needs a cast or mapping, and a cast only keeps its
        /// meaning while both keep the same order.
        /// </summary>
        public enum ProcessingStates
        {
            Ready,
            Processing,
            ProcessingFailed
        }
        public List<Version> Versions { get; set; } = new List<Version>();

    }
}
