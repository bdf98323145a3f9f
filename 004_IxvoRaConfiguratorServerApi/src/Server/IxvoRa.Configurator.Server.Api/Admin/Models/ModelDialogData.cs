// -------------------------------------------------------------------------------------------------
// This code was generated.
// Do not modify this file directly, as your changes will be overwritten.
//
// Namespace:   IxvoRa.Configurator.Server.Api
// Assembly:    IxvoRa.Configurator.Server.Api
// File:        Admin/Models/ModelDialogData.cs
// Schema:      AdminModelsApi
// -------------------------------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Server.Api.Admin.Models{
    /// <summary>
    /// JSON payload for CreateModel and EditModel_Save.
    /// </summary>
    public class ModelDialogData
    {
        /// <summary>
        /// Non-nullable only by annotation. If the JSON omits Name or Note, the property stays
        /// null.
        /// </summary>
        public string Name { get; set; } = null!;
        public string Note { get; set; } = null!;
        public string? DisplayName { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// A payload without FilterTags keeps this empty list rather than null.
        /// </summary>
        public List<String> FilterTags { get; set; } = new List<String>();
        public int? ModelAccessPolicyId { get; set; }
    }
}
