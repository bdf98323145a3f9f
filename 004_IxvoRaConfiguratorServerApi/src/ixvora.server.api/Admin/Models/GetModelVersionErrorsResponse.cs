/*
 * Returns a list of errors, each with the operation, time, report text, and the version id, model
 * name and version number it belongs to. The list starts empty rather than null.
 */
using System;
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class GetModelVersionErrorsResponse
    {
        public class Error
        {
            public int Id { get; set; }
            public string Operation { get; set; }
            public DateTimeOffset Time { get; set; }
            public string ErrorReport { get; set; }
            public int ModelVersionId { get; set; }
            public string ModelName { get; set; }
            public int ModelVersion { get; set; }
        }
        public List<Error> Errors { get; set; } = new List<Error>(0);
    }
}
