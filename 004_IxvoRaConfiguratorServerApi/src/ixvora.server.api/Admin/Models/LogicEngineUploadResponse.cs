/*
 * Reports the result of uploading a custom logic engine: a success flag, the form types found with
 * type, assembly and display names, and optional error message and details.
 */
using System.Collections.Generic;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class LogicEngineUploadResponse
    {
        public class FormType
        {
            public required string TypeName { get; init; }
            public required string AssemblyName { get; init; }
            public required string DisplayName { get; init; }
        }

        public required bool Success { get; set; }
        public required List<FormType> FormTypes { get; init; }
        public string? ErrorMessage { get; init; }
        public string? ErrorDetails { get; init; }
    }
}
