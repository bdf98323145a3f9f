/*
 * Holds the flat-pattern DXF/DWG export settings for one file type and implements IFileTypeForm,
 * so a host can load settings from a serialized string, reset them to defaults and read the edited
 * settings back. Loaded settings are deep-copied into formState. The form edits that copy in
 * place, and GetSettingsData serializes it directly. Validity is exposed as a two-way bindable
 * Valid/ValidChanged pair and is always reported as true.
 */
using Microsoft.AspNetCore.Components;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.FileTypeSettings;
using System.Net.Http.Json;
using System.Text.Json;
using static IxvoRa.Configurator.FileTypeSettings.FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1;
using System.Collections.Immutable;
using MELDERIA.Configurator.Common.Blazor;
using Microsoft.AspNetCore.Components.WebAssembly.Http;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms
{
    public partial class FileTypeForm_Assembly_FlatPattern_DXF_DWG
        : ComponentBase, IFileTypeForm
    {
        /// <summary>
        /// These static choices pair each Formats value with its display label and are shared by
        /// every instance, since they never change.
        /// </summary>
        private static IReadOnlyList<CfSelectOption<Formats>> formatOptions =
            new List<CfSelectOption<FileTypeSettings.FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1.Formats>>()
            {
                (Formats.DXF, "DXF"),
                (Formats.DWG, "DWG"),
            };

        private Language.ILanguageTexts.IAdmin.IFiletypes LanguageFileTypes => Language.Texts.Admin.Filetypes;

        [Parameter]
        public int FileTypeInstanceId { get; set; }

        /// <summary>
        /// This single store backs both Valid and ValidChanged, following Blazor's two-way binding
        /// convention, and it starts as true.
        /// </summary>
        ParameterValue<bool> valid = new ParameterValue<bool>(true);
        [Parameter]
        public bool Valid { get => valid.Value; set => valid.Value = value; }
        [Parameter]
        public EventCallback<bool> ValidChanged { get => valid.ValueChanged; set => valid.ValueChanged = value; }

        /// <summary>
        /// formState starts at the defaults so GetSettingsData returns usable data even before
        /// SetSettingsData or SetSettingsDefault is called.
        /// </summary>
        FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1 formState = FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1.GetDefault();

        private void ApplySettingsToForm(FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1 settings)
        {
            // Round-tripping through JSON yields a separate copy, so edits to formState never
            // change the object the caller passed in. The null-forgiving operator relies on a
            // non-null object never serializing to JSON null.
            this.formState = JsonSerializer.Deserialize<FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1>(JsonSerializer.Serialize(settings))!;

            ValidateForm();
            // A re-render is requested because this can run from outside an event handler, where
            // Blazor does not re-render on its own.
            StateHasChanged();
        }

        private void ValidateForm()
        {
            // No field is checked, so the form is always reported valid.
            this.Valid = true;
        }

        public string GetSettingsData()
        {
            return FileTypeSettingsSerializer.Serialize(this.formState);
        }

        public void SetSettingsData(string settingsData)
        {
            // The as cast turns both a null result and settings of another type into null, and the
            // else branch rejects both.
            var settings = FileTypeSettingsSerializer.Deserialize(settingsData) as FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1;
            if (settings is not null)
            {
                ApplySettingsToForm(settings);
            }
            else
            {
                throw new InvalidOperationException();
            }
        }

        public void SetSettingsDefault()
        {
            ApplySettingsToForm(FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1.GetDefault());
        }

        #region Injections

        [Inject]
        private ILanguageService Language { get; set; } = null!;

        #endregion Injections
    }
}
