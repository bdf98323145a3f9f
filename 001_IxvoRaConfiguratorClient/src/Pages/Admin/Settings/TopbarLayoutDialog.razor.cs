/*
 * Shows a MudBlazor dialog that edits the top bar's display title and logo image. When the dialog
 * opens, OnInitializeDialogAsync loads the current settings from AdminSettingsApi and turns the
 * stored image key into a logo URL. A logo upload through FileUploadButton triggers
 * OnLogoUploadSuccess, which stores a new image key and URL. Save re-validates the form, sends the
 * title and key back, and closes the dialog with true; Cancel closes it with false. The fields
 * title, imageKey, imageUrl, isUploading and formIsValid hold the dialog's state and are bound
 * two-way with the child components.
 */
#nullable enable
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Shared;

namespace IxvoRa.Configurator.Client.Pages.Admin.Settings
{
    /// <summary>
    /// Inherits LoadingOrSaving, LoadingOrSavingTask, Language and the OnInitializeDialogAsync hook
    /// from DialogBase, since none of them is declared here.
    /// </summary>
    public class TopbarLayoutDialog : DialogBase
    {
        public TopbarLayoutDialog()
        {
        }

        /// <summary>
        /// Stays unset until the MudForm renders and the reference capture assigns it, so Validate
        /// calls work only after the first render.
        /// </summary>
        private global::MudBlazor.MudForm form;
        private string title;
        private string imageUrl;
        /// <summary>
        /// Null means no custom logo has been stored, and the dialog then shows the bundled default
        /// icon.
        /// </summary>
        private string? imageKey;
        /// <summary>
        /// Kept in sync with FileUploadButton through two-way binding; while true it blocks the
        /// content and disables Save.
        /// </summary>
        private bool isUploading;

        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::IxvoRa.Configurator.Client.Shared.ProgressContainer>(2);
                // Uploads block input but show no progress indicator, because Progress follows
                // only LoadingOrSaving.
                __builder2.AddComponentParameter(3, "Blocked", LoadingOrSaving || isUploading);
                __builder2.AddComponentParameter(4, "Progress", LoadingOrSaving);
                __builder2.AddComponentParameter(5, "SpacingBeforeContent", true);
                __builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudForm>(7);
                    __builder3.AddComponentParameter(8, "IsValid", FormIsValid);
                    // Two-way binding routes the form's validity through the FormIsValid setter,
                    // which re-renders so the Save button's Disabled state updates.
                    __builder3.AddComponentParameter(9, "IsValidChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => FormIsValid = __value, FormIsValid)));
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::IxvoRa.Configurator.Client.Shared.CfFormField>(11);
                        __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudTextField<string>>(13);
                            __builder5.AddAttribute(14, "Label", this.Language.Texts.Common.Generic_words.DisplayName);
                            __builder5.AddAttribute(15, "Immediate", true);
                            __builder5.AddAttribute(16, "HelperText", "\u200B");
                            __builder5.AddAttribute(17, "Variant", global::MudBlazor.Variant.Text);
                            __builder5.AddAttribute(18, "Required", true);
                            // MudForm calls ValidateNameLength on each change, because Immediate
                            // is true, and treats a null result as valid.
                            __builder5.AddAttribute(19, "Validation", new global::System.Func<string, string?>(ValidateNameLength));
                            __builder5.AddAttribute(20, "Value", title);
                            __builder5.AddAttribute(21, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => title = __value, title)));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(22, "\r\n                ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(23);
                        __builder4.AddAttribute(24, "Style", "font-size: 14px; font-weight: bold");
                        __builder4.AddAttribute(25, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(26, "Logo");
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(27, "\r\n                ");
                        __builder4.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Space>(28);
                        __builder4.AddAttribute(29, "Height", "6px");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(30, "\r\n                ");
                        __builder4.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Flex.FlexBox>(31);
                        __builder4.AddAttribute(32, "Direction", global::MELDERIA.Configurator.Common.Blazor.Flex.FlexDirection.Row);
                        __builder4.AddAttribute(33, "FlexGap", "10px");
                        __builder4.AddAttribute(34, "AlignContent", global::MELDERIA.Configurator.Common.Blazor.Flex.FlexAlignContent.Center);
                        __builder4.AddAttribute(35, "AlignItems", global::MELDERIA.Configurator.Common.Blazor.Flex.FlexAlignItems.Center);
                        __builder4.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudPaper>(37);
                            __builder5.AddAttribute(38, "Elevation", 5);
                            __builder5.AddAttribute(39, "MaxHeight", "52px");
                            __builder5.AddAttribute(40, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenElement(41, "img");
                                __builder6.AddAttribute(42, "src", imageUrl);
                                __builder6.AddAttribute(43, "style", "height: 50px; border: 1px solid gray; box-sizing: content-box");
                                __builder6.CloseElement();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(44, "\r\n                    ");
                            __builder5.OpenComponent<global::MELDERIA.Configurator.Common.Blazor.Space>(45);
                            __builder5.AddAttribute(46, "Width", "7px");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(47, "\r\n                    ");
                            __builder5.OpenComponent<global::IxvoRa.Configurator.Client.Pages.Admin.Shared.FileUploadButton>(48);
                            // Only the second tuple item is used by the handler; the first is
                            // ignored.
                            __builder5.AddAttribute(49, "OnUploadSuccess", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<(string, string)>(this, OnLogoUploadSuccess));
                            __builder5.AddAttribute(50, "Uploading", isUploading);
                            __builder5.AddAttribute(51, "UploadingChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => isUploading = __value, isUploading)));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    // Stores the rendered MudForm in the form field so that
                    // OnInitializeDialogAsync and OnSave can call Validate on it.
                    __builder3.AddComponentReferenceCapture(52, (__value) => {
                        form = (global::MudBlazor.MudForm)__value;
                    }
                    );
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.AddAttribute(53, "DialogActions", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudButton>(54);
                __builder2.AddAttribute(55, "Color", global::MudBlazor.Color.Primary);
                __builder2.AddAttribute(56, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddAttribute(57, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnSave));
                // Evaluated at each render, so the button's state depends on StateHasChanged being
                // called when isUploading or formIsValid changes.
                __builder2.AddAttribute(58, "Disabled", !SaveEnabled());
                __builder2.AddAttribute(59, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(60, LanguageCommonButtons.Save);
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(61, "\r\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudButton>(62);
                __builder2.AddAttribute(63, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnCancel));
                __builder2.AddAttribute(64, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddAttribute(65, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(66, LanguageCommonButtons.Cancel);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Shorthand for the localized button texts used by the Save and Cancel buttons.
        /// </summary>
        IxvoRa.Configurator.Language.ILanguageTexts.ICommon.IButtons LanguageCommonButtons => this.Language.Texts.Common.Buttons;

        [global::Microsoft.AspNetCore.Components.CascadingParameter]
        MudDialogInstance MudDialog { get; set; }

        /// <summary>
        /// Starts as true, so Save is enabled until the first validation reports otherwise.
        /// </summary>
        bool formIsValid = true;

        bool FormIsValid
        {
            get => formIsValid;
            set
            {
                // Returning early on an unchanged value avoids an extra re-render each time the
                // form reports the same validity.
                if (formIsValid == value) return;
                formIsValid = value;
                this.StateHasChanged();
            }
        }

        /// <summary>
        /// Loads the stored title and image key, derives the URL to display, then validates so that
        /// the Save button reflects the loaded values.
        /// </summary>
        protected override async Task OnInitializeDialogAsync()
        {
            var settings = await AdminSettingsApi.GetTopbarLayout();
            this.title = settings.Title;
            this.imageKey = settings.ImageKey;
            // For example, a null key gives "icons/configurator-logo.svg", and any other key gives
            // whatever URL WebImageResourceApi builds for it.
            this.imageUrl = settings.ImageKey != null
                ? WebImageResourceApi.GetImageUrl(settings.ImageKey)
                : "icons/configurator-logo.svg";
            this.StateHasChanged();

            // Validation runs after loading, so an empty stored title disables Save immediately
            // instead of only after the user edits it.
            await this.form.Validate();
        }

        /// <summary>
        /// Returns null for a valid name and an error message otherwise; the required flag handles
        /// the null case.
        /// </summary>
        private string? ValidateNameLength(string arg)
        {
            if (arg is null) return ""; // In this case for no errors. (required arg shows default error)
            const int minimumNameLength = 1;
            if (arg.Length < minimumNameLength)
            {
                // For example, "" has length 0, which is less than 1, so the message is built from
                // the localized "name" word and "0"; "a" has length 1 and returns null.
                return this.Language.Texts.Common.Dialog.Validators.Minimum_length(this.Language.Texts.Common.Generic_words.Name, (minimumNameLength - 1).ToString());
            }

            return null;
        }

        /// <summary>
        /// Wraps the upload in LoadingOrSavingTask so that the dialog shows progress while the
        /// image is registered and a key is returned.
        /// </summary>
        private async Task OnLogoUploadSuccess((string, string) args)
        {
            await LoadingOrSavingTask(async () =>
            {
                // The returned key replaces imageKey, so a later Save persists this new logo; the
                // preview updates through imageUrl.
                var imageKey = await AdminSettingsApi.UploadToImage(args.Item2);
                this.imageKey = imageKey;
                this.imageUrl = WebImageResourceApi.GetImageUrl(imageKey);
            });
        }

        /// <summary>
        /// Save needs both a finished upload and a valid form; either condition alone disables the
        /// button.
        /// </summary>
        private bool SaveEnabled()
        {
            return isUploading == false
                   && formIsValid;
        }

        private async void OnSave()
        {
            // Validates again so that formIsValid reflects the current field values before
            // anything is sent.
            await this.form.Validate();
            if (!formIsValid) return;

            // Only title and imageKey are sent; imageUrl is derived locally for display and is not
            // persisted.
            await LoadingOrSavingTask(async () =>
            {
                var request = new IxvoRa.Configurator.Server.Api.Admin.UpdateTopbarRequest()
                {
                    Title = this.title,
                    ImageKey = this.imageKey
                };

                await AdminSettingsApi.UpdateTopbarLayout(request);
            });

            // Closes with true after the update call returns, which lets a caller tell a save
            // apart from a cancel.
            this.MudDialog.Close(DialogResult.Ok(true));
        }

        private void OnCancel()
        {
            // Closes with false so that a caller can tell this apart from a successful save;
            // nothing is sent.
            this.MudDialog.Close(DialogResult.Ok(false));
        }

        /// <summary>
        /// Opens the dialog with the given caption and waits until it closes; the true/false result
        /// is discarded.
        /// </summary>
        public static async Task ShowAsEdit(IDialogService dialogService, string title)
        {
            await dialogService.Show<TopbarLayoutDialog>(title, GetDialogOptions()).Result;
        }

        /// <summary>
        /// With no close button and backdrop clicks ignored, the dialog is meant to be left through
        /// the Save or Cancel buttons.
        /// </summary>
        private static DialogOptions GetDialogOptions()
        {
            return new DialogOptions()
                   {
                       CloseButton = false,
                       Position = DialogPosition.Center,
                       FullWidth = true,
                       MaxWidth = MaxWidth.Medium,
                       BackdropClick = false,
                   };
        }

        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IxvoRa.Configurator.Server.Api.IWebImageResourceApi WebImageResourceApi { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IxvoRa.Configurator.Server.Api.Admin.Settings.IAdminSettingsApi AdminSettingsApi { get; set; } = default!;
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private IDialogService DialogService { get; set; } = default!;
    }
}
