// -------------------------------------------------------------------------------------------------
// This code was generated.
// Do not modify this file directly, as your changes will be overwritten.
//
// Namespace:   IxvoRa.Configurator.Server.Api
// Assembly:    IxvoRa.Configurator.Server.Api
// File:        Admin/Models/UpdateVersionRequest.cs
// Schema:      AdminModelsApi
// -------------------------------------------------------------------------------------------------
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Server.Api.Admin.Models{
    /// <summary>
    /// Deserialized for UpdateVersion. System.Text.Json rejects a payload missing any required
    /// property, so the target is never called.
    /// </summary>
    public class UpdateVersionRequest
    {
        public required bool OperatingWhenReady { get; init; }
        public required string Note { get; init; }
        public required MELDERIA.Configurator.DataFormats.Config.Models.ViewerSettings_1_0_0 ViewerSettings { get; init; }
        public required string PreviewWebImageResourceId { get; init; }
    }
}
