/*
 * Renders an admin form for the settings of a bitmap drawing file type, with an image format
 * choice and a rasterize DPI number. Both inputs edit one FileTypeSettings_Drawings_Bitmap_v1
 * instance, formState. That instance starts at the defaults and is replaced by a private copy on
 * each load. When the parent asks for the data, it is serialized as it stands.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes.Settings;
using FileTypeSettingsSerializer = IxvoRa.Configurator.FileTypeSettings.FileTypeSettingsSerializer;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms
{
    public class FileTypeForm_Drawing_Bitmap : ComponentBase, IFileTypeForm
    {
        /// <summary>
        /// Lays both fields out in a centered column. Each ValueChanged callback writes straight
        /// into formState, and because it is created with this as receiver, the component
        /// re-renders after each edit.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<FlexBox>(0);
            builder.AddComponentParameter(1, "Direction", FlexDirection.Column);
            builder.AddComponentParameter(2, "AlignItems", FlexAlignItems.Center);
            builder.AddComponentParameter(3, "JustifyContent", FlexJustifyContent.FlexStart);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(box =>
            {
                box.OpenComponent<CfFormField>(5);
                box.AddComponentParameter(6, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<CfSingleSelect<FileTypeSettings_Drawings_Bitmap_v1.Formats>>(7);
                    field.AddComponentParameter(8, "Label", LanguageFiletypes.Drawings.Bitmap.Format);
                    field.AddComponentParameter(9, "Options", formatOptions);
                    field.AddComponentParameter(10, "Value", formState.Format);
                    field.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<FileTypeSettings_Drawings_Bitmap_v1.Formats>(this, (FileTypeSettings_Drawings_Bitmap_v1.Formats value) => { formState.Format = value; }));
                    field.CloseComponent();
                }));
                box.CloseComponent();

                box.OpenComponent<CfFormField>(12);
                box.AddComponentParameter(13, "ChildContent", (RenderFragment)(field =>
                {
                    field.OpenComponent<MudNumericField<int>>(14);
                    field.AddComponentParameter(15, "Label", LanguageFiletypes.Dialog.AddEditFiletypeCommon.BMP.Rasterize_DPI);
                    field.AddComponentParameter(16, "AdornmentText", "mm");
                    // Moves in steps of 10 between 20 and 500, so one step up from 300 gives 310.
                    field.AddComponentParameter(17, "Step", 10);
                    field.AddComponentParameter(18, "Min", 20);
                    field.AddComponentParameter(19, "Max", 500);
                    field.AddComponentParameter(20, "Value", formState.RasterizeDpi);
                    field.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { formState.RasterizeDpi = value; }));
                    field.CloseComponent();
                }));
                box.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private ILanguageTexts.IAdmin.IFiletypes LanguageFiletypes => Language.Texts.Admin.Filetypes;

        /// <summary>
        /// Static, so every form instance shares one list. Each tuple pairs an enum value with the
        /// label shown for it.
        /// </summary>
        private static IReadOnlyList<CfSelectOption<FileTypeSettings_Drawings_Bitmap_v1.Formats>> formatOptions = new List<CfSelectOption<FileTypeSettings_Drawings_Bitmap_v1.Formats>>
        {
            (FileTypeSettings_Drawings_Bitmap_v1.Formats.PNG, "PNG"),
            (FileTypeSettings_Drawings_Bitmap_v1.Formats.JPEG, "JPEG"),
            (FileTypeSettings_Drawings_Bitmap_v1.Formats.GIF, "GIF"),
            (FileTypeSettings_Drawings_Bitmap_v1.Formats.BMP, "BMP")
        };

        /// <summary>
        /// Holds the defaults until a load replaces them, so GetSettingsData returns a complete
        /// settings object even if nothing was loaded.
        /// </summary>
        private FileTypeSettings_Drawings_Bitmap_v1 formState = FileTypeSettings_Drawings_Bitmap_v1.GetDefault();

        /// <summary>
        /// Round-trips the settings through System.Text.Json to get a new instance, so later edits
        /// change only formState and not the object the caller passed in. Only what
        /// System.Text.Json serializes survives the copy. StateHasChanged then shows the new
        /// values, since this runs outside an input callback.
        /// </summary>
        private void ApplySettingsToForm(FileTypeSettings_Drawings_Bitmap_v1 settings)
        {
            var json = System.Text.Json.JsonSerializer.Serialize(settings);
            this.formState = System.Text.Json.JsonSerializer.Deserialize<FileTypeSettings_Drawings_Bitmap_v1>(json);
            ValidateForm();
            StateHasChanged();
        }
        /// <summary>
        /// Sets Valid to true unconditionally, so every applied settings object counts as valid.
        /// </summary>
        private void ValidateForm()
        {
            this.Valid = true;
        }

        public string GetSettingsData()
        {
            // Serializes formState directly, so the result reflects every edit made so far.
            return FileTypeSettingsSerializer.Serialize(formState);
        }
        public void SetSettingsData(string settingsData)
        {
            // When the string does not yield bitmap settings, the call returns without error and
            // the form keeps its current values.
            var settings = FileTypeSettingsSerializer.Deserialize(settingsData) as FileTypeSettings_Drawings_Bitmap_v1;
            if (settings != null)
            {
                this.ApplySettingsToForm(settings);
            }
        }
        public void SetSettingsDefault()
        {
            var defaultSettings = FileTypeSettings_Drawings_Bitmap_v1.GetDefault();
            this.ApplySettingsToForm(defaultSettings);
        }

        [Inject]
        private Services.ILanguageService Language { get; set; }
        [Inject]
        private Server.Api.Admin.FileTypes.IAdminFileTypesApi AdminFileTypesApi { get; set; }

        [Parameter]
        public int FileTypeInstanceId { get; set; }
        [Parameter]
        public bool Valid
        {
            get { return valid.Value; }
            set { valid.Value = value; }
        }
        [Parameter]
        public EventCallback<bool> ValidChanged
        {
            get { return valid.ValueChanged; }
            set { valid.ValueChanged = value; }
        }
        /// <summary>
        /// Starts as true, so the form reports itself valid before any settings are loaded.
        /// </summary>
        private ParameterValue<bool> valid = new ParameterValue<bool>(true);
    }
}
