/*
 * Edits the RFA assembly settings through one private property per settings field and offers the
 * same load, reset and read-back calls as the other file type forms. ApplySettingsToForm copies a
 * settings object into these properties field by field. GetSettingsFromForm builds a fresh
 * settings object from them, so the two methods must list the same fields. Both directions of
 * serialization go through FileTypeSettingsSerializer. Validity is exposed as a bindable
 * Valid/ValidChanged pair that is always true.
 */
using BlazorRpc;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.WebUtilities;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.FileTypeSettings;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using System.Net.Http.Json;
using static IxvoRa.Configurator.FileTypeSettings.FileTypeSettings_Assembly_RFA_v1;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms
{
    public partial class FileTypeForm_Assembly_RFA : ComponentBase, IFileTypeForm
    {
        [Parameter]
        public int FileTypeInstanceId { get; set; }

        /// <summary>
        /// This single store sits behind Valid and ValidChanged and is initially true, so the form
        /// counts as valid before any settings are loaded.
        /// </summary>
        ParameterValue<bool> valid = new ParameterValue<bool>(true);
        [Parameter]
        public bool Valid { get => valid.Value; set => valid.Value = value; }
        [Parameter]
        public EventCallback<bool> ValidChanged { get => valid.ValueChanged; set => valid.ValueChanged = value; }

        /// <summary>
        /// These properties mirror the settings fields. Until ApplySettingsToForm runs they hold
        /// type defaults (0, 0m, false), not the values from GetDefault().
        /// </summary>
        private HolePatchingModes HolePatching { get; set; }
        private LinearUnits LinearUnit { get; set; }
        private decimal MinPerimeter { get; set; }
        private decimal MaxPerimeter { get; set; }
        private bool RemoveAllInternalVoids { get; set; }
        private decimal RemoveSmallPartsPercentage { get; set; }
        private decimal RemoveByVisibility { get; set; }
        private bool RemoveSurfaceFeatures { get; set; }
        private bool UseColors { get; set; }

        private void ApplySettingsToForm(FileTypeSettings_Assembly_RFA_v1 settings)
        {
            // Copying field by field keeps the form independent of the passed settings object. Any
            // new settings field added here must also be added in GetSettingsFromForm, or it will
            // be lost on read-back.
            HolePatching = settings.HolePatching;
            LinearUnit = settings.LinearUnit;
            MinPerimeter = settings.MinPerimeter;
            MaxPerimeter = settings.MaxPerimeter;
            RemoveAllInternalVoids = settings.RemoveAllInternalVoids;
            RemoveSmallPartsPercentage = settings.RemoveSmallPartsPercentage;
            RemoveByVisibility = settings.RemoveByVisibility;
            RemoveSurfaceFeatures = settings.RemoveSurfaceFeatures;
            UseColors = settings.UseColors;

            ValidateForm();
            // A re-render is needed because loading can happen outside a Blazor event handler.
            StateHasChanged();
        }

        private void ValidateForm()
        {
            Valid = true;
        }

        private FileTypeSettings_Assembly_RFA_v1 GetSettingsFromForm()
        {
            // Each call creates a new instance, so the returned settings never share state with
            // the form's properties.
            return new FileTypeSettings_Assembly_RFA_v1()
            {
                HolePatching = this.HolePatching,
                LinearUnit = this.LinearUnit,
                MinPerimeter = this.MinPerimeter,
                MaxPerimeter = this.MaxPerimeter,
                RemoveAllInternalVoids = this.RemoveAllInternalVoids,
                RemoveSmallPartsPercentage = this.RemoveSmallPartsPercentage,
                RemoveByVisibility = this.RemoveByVisibility,
                RemoveSurfaceFeatures = this.RemoveSurfaceFeatures,
                UseColors = this.UseColors,
            };
        }

        public string GetSettingsData()
        {
            // The snapshot is taken at call time, so later edits to the form are not reflected in
            // the returned string.
            return FileTypeSettingsSerializer.Serialize(GetSettingsFromForm());
        }

        public void SetSettingsData(string settingsData)
        {
            // The type pattern fails both for a null result and for settings of any other type,
            // and both cases end in the exception.
            if (FileTypeSettingsSerializer.Deserialize(settingsData) is FileTypeSettings_Assembly_RFA_v1 decodedSettings)
            {
                ApplySettingsToForm(decodedSettings);
            }
            else
            {
                throw new InvalidOperationException();
            }

        }

        public void SetSettingsDefault()
        {
            ApplySettingsToForm(FileTypeSettings_Assembly_RFA_v1.GetDefault());
        }


        #region Injections

        [Inject]
        private IAdminFileTypesApi AdminFileTypesApi { get; set; } = null!;

        #endregion Injections
    }
}
