/*
 * Lists the configurations of one model version, each with processing and success flags, creation
 * and last-use times, and an error message.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionConfigurationsResponse
    {
        public int ModelId { get; set; }
        public int VersionId { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is not null unless a caller assigns null.
        /// </summary>
        public List<Configuration> Configurations { get; set; } = new List<Configuration>(0);

        public class Configuration
        {
            public int Id { get; set; }
            public bool IsProcessing { get; set; }
            public bool IsSuccess { get; set; }
            public DateTimeOffset CreatedTime { get; set; }
            public DateTimeOffset LastUseTime { get; set; }
            public string ErrorMessage { get; set; }
        }
    }
}
