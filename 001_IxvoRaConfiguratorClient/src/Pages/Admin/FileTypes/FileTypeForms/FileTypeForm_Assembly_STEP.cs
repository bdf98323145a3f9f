/*
 * Renders an admin form for the settings of an assembly STEP file type and converts between those
 * settings and a serialized string. A parent drives it through GetSettingsData, SetSettingsData
 * and SetSettingsDefault. Loading copies a FileTypeSettings_Assembly_STEP_v1 into four private
 * properties. Each input writes its property back through a ValueChanged callback, and saving
 * builds a fresh settings object from those properties. The render tree is built by hand, with the
 * protocol radio group split out into helper methods.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.FileTypeSettings;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.FileTypes.FileTypeForms
{
    public class FileTypeForm_Assembly_STEP : ComponentBase, IFileTypeForm
    {
        /// <summary>
        /// Renders five stacked fields in a fixed order: a protocol caption, the protocol radio
        /// group, the spline accuracy number, the sketches checkbox and the author text. Each input
        /// reads one private property and writes it back in its ValueChanged callback. Because each
        /// callback is created with this as receiver, the component re-renders after every change.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CfFormField>(0);
            builder.AddComponentParameter(1, "SpaceAfter", false);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(field =>
            {
                field.AddContent(3, LanguageFiletypes.Dialog.AddEditFiletypeCommon.Application_Protocol);
            }));
            builder.CloseComponent();

            builder.OpenComponent<CfFormField>(4);
            builder.AddComponentParameter(5, "SpaceAfter", false);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(field =>
            {
                field.OpenComponent<MarginBox>(7);
                field.AddComponentParameter(8, "All", "8px");
                field.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderApplicationProtocolGroup);
                field.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CfFormField>(10);
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(field =>
            {
                // Decimal keeps steps of 0.0001 exact. The range runs from 0.0001 to 0.01 mm, so
                // one step up from 0.0010 gives 0.0011.
                field.OpenComponent<MudNumericField<decimal>>(12);
                field.AddComponentParameter(13, "Label", LanguageFiletypes.Dialog.AddEditFiletypeCommon.STEP.Spline_Fit_Accuracy);
                field.AddComponentParameter(14, "Value", SplineFitAccuracy);
                field.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<decimal>(this, (decimal value) => { SplineFitAccuracy = value; }));
                // A zero-width space makes the helper text non-empty while showing no visible
                // characters.
                field.AddComponentParameter(16, "HelperText", "\u200B");
                field.AddComponentParameter(17, "AdornmentText", "mm");
                field.AddComponentParameter(18, "Step", 0.0001m);
                field.AddComponentParameter(19, "Min", 0.0001m);
                field.AddComponentParameter(20, "Max", 0.01m);
                field.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CfFormField>(21);
            builder.AddComponentParameter(22, "ChildContent", (RenderFragment)(field =>
            {
                field.OpenComponent<MarginBox>(23);
                // The negative margin pulls the checkbox 14px outward on every side.
                field.AddComponentParameter(24, "All", "-14px");
                field.AddComponentParameter(25, "ChildContent", (RenderFragment)(margin =>
                {
                    margin.OpenComponent<MudCheckBox<bool>>(26);
                    margin.AddComponentParameter(27, "Label", LanguageFiletypes.Dialog.AddEditFiletypeCommon.Checkbox.Include_Sketches);
                    margin.AddComponentParameter(28, "Value", IncludeSketches);
                    margin.AddComponentParameter(29, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IncludeSketches = value; }));
                    margin.CloseComponent();
                }));
                field.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<CfFormField>(30);
            builder.AddComponentParameter(31, "SpaceAfter", false);
            builder.AddComponentParameter(32, "ChildContent", (RenderFragment)(field =>
            {
                field.OpenComponent<MudTextField<string>>(33);
                field.AddComponentParameter(34, "HelperText", "\u200B");
                field.AddComponentParameter(35, "Label", LanguageFiletypes.Dialog.AddEditFiletypeCommon.Author);
                field.AddComponentParameter(36, "Value", Author);
                field.AddComponentParameter(37, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { Author = value; }));
                field.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds the selected protocol to the radio group and lays the three options out in a
        /// column. Their labels are fixed strings rather than language texts.
        /// </summary>
        private void RenderApplicationProtocolGroup(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudRadioGroup<FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols>>(0);
            builder.AddComponentParameter(1, "Value", ApplicationProtocol);
            builder.AddComponentParameter(2, "ValueChanged", EventCallback.Factory.Create<FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols>(this, (FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols value) => { ApplicationProtocol = value; }));
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<FlexBox>(4);
                group.AddComponentParameter(5, "Direction", FlexDirection.Column);
                group.AddComponentParameter(6, "ChildContent", (RenderFragment)(box =>
                {
                    RenderApplicationProtocolOption(box, 7, FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols.AP203, "203 - Configuration Controlled Design");
                    RenderApplicationProtocolOption(box, 8, FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols.AP214, "214 - Automative Design");
                    RenderApplicationProtocolOption(box, 9, FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols.AP242, "242 - Managed Model Based 3D Engineering");
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps each option in its own region so the inner sequence numbers can restart at 0 on
        /// every call. The caller only has to give each call a distinct outer sequence (7, 8, 9)
        /// for the renderer to tell the options apart.
        /// </summary>
        private static void RenderApplicationProtocolOption(RenderTreeBuilder builder, int sequence, FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols option, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudRadio<FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols>>(0);
            builder.AddComponentParameter(1, "Value", option);
            builder.AddComponentParameter(2, "Color", MudBlazor.Color.Secondary);
            builder.AddComponentParameter(3, "Class", "dense");
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(radio =>
            {
                radio.AddContent(5, text);
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Working copy of the settings that the inputs edit. ApplySettingsToForm fills it and
        /// GetSettingsFromForm reads it.
        /// </summary>
        private FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols ApplicationProtocol { get; set; }
        private decimal SplineFitAccuracy { get; set; }
        private bool IncludeSketches { get; set; }
        private string Author { get; set; }

        /// <summary>
        /// Copies every setting into the form and turns a null Author into an empty string, so a
        /// null author that is loaded here is saved back as "". StateHasChanged is needed because
        /// this is reached through the public setters rather than an input callback; without it the
        /// inputs would keep showing their old values.
        /// </summary>
        private void ApplySettingsToForm(FileTypeSettings_Assembly_STEP_v1 settings)
        {
            this.ApplicationProtocol = settings.ApplicationProtocol;
            this.SplineFitAccuracy = settings.SplineFitAccuracy;
            this.IncludeSketches = settings.IncludeSketches;
            this.Author = settings.Author ?? "";

            ValidateForm();
            StateHasChanged();
        }
        /// <summary>
        /// Sets Valid to true unconditionally, so every loaded settings object counts as valid.
        /// </summary>
        private void ValidateForm()
        {
            this.Valid = true;
        }

        /// <summary>
        /// Builds a new settings object from the current property values, so the returned object
        /// shares no state with the one that was loaded.
        /// </summary>
        private FileTypeSettings_Assembly_STEP_v1 GetSettingsFromForm()
        {
            var formDataSettings = new FileTypeSettings_Assembly_STEP_v1
            {
                ApplicationProtocol = this.ApplicationProtocol,
                SplineFitAccuracy = SplineFitAccuracy,
                IncludeSketches = IncludeSketches,
                Author = this.Author,
            };
            return formDataSettings;
        }
        public string GetSettingsData()
        {
            var formDataSettings = GetSettingsFromForm();
            return FileTypeSettingsSerializer.Serialize(formDataSettings);
        }
        public void SetSettingsData(string settingsData)
        {
            // The as cast yields null both when the result is null and when it is another settings
            // type. Either case throws before anything is applied, leaving the form unchanged.
            var settings = FileTypeSettingsSerializer.Deserialize(settingsData) as FileTypeSettings_Assembly_STEP_v1;
            if (settings != null)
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
            // Resets the form to the GetDefault values, validating and re-rendering just as a load
            // does.
            var defaultSettings = FileTypeSettings_Assembly_STEP_v1.GetDefault();
            this.ApplySettingsToForm(defaultSettings);
        }

        [Inject]
        private Services.ILanguageService Language { get; set; }
        [Inject]
        private Server.Api.Admin.FileTypes.IAdminFileTypesApi AdminFileTypesApi { get; set; }
        /// <summary>
        /// Resolved from the injected language service on each access, so it works only after
        /// injection.
        /// </summary>
        private ILanguageTexts.IAdmin.IFiletypes LanguageFiletypes => Language.Texts.Admin.Filetypes;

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
        /// Starts as true, so the form counts as valid before any settings are loaded.
        /// </summary>
        private ParameterValue<bool> valid = new ParameterValue<bool>(true);
    }
}
