// -------------------------------------------------------------------------------------------------
// This code was generated.
// Do not modify this file directly, as your changes will be overwritten.
//
// Namespace:   IxvoRa.Configurator.Server.Api
// Assembly:    IxvoRa.Configurator.Server.Api
// File:        Admin/Models/ModelDialogValidation.cs
// Schema:      AdminModelsApi
// -------------------------------------------------------------------------------------------------
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Server.Api.Admin.Models{
    /// <summary>
    /// Valid and TitleError are set independently. Nothing here keeps them consistent.
    /// </summary>
    public class ModelDialogValidation
    {
        public enum NameErrors
        {
            Invalid
        }
        public bool Valid { get; init; }
        /// <summary>
        /// Null means no name error. Invalid is the only value.
        /// </summary>
        public NameErrors? TitleError { get; init; }
    }
}
