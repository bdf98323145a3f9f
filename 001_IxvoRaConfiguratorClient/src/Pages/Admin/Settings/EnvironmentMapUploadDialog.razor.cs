/*
 * Lets an admin name an environment map, upload a .hdr file of up to 40 MB, and save the pair
 * through the admin settings API. The render tree is built by hand: a name field and an upload
 * button sit inside a ProgressContainer that blocks input while an upload or save runs, and Save
 * and Cancel sit in the dialog actions. Upload callbacks record the returned file name and id, and
 * fill the name from the file name when it is still empty. Save stays disabled until a non-blank
 * name and a file id exist and no upload is running.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Settings;

namespace IxvoRa.Configurator.Client.Pages.Admin.Settings
{
    public class EnvironmentMapUploadDialog : DialogBase
    {
        /// <summary>
        /// Shared button captions, used as the Save and Cancel labels.
        /// </summary>
        private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;
        [CascadingParameter] public MudDialogInstance Dialog { get; set; } = null!;
        [Inject] ISnackbar Snackbar { get; set; } = null!;
        [Inject] IAdminSettingsApi AdminSettingsApi { get; set; } = null!;

        private string name = "";
        private string? nameError;

        /// <summary>
        /// uploading is bound two-way to the upload button through UploadingChanged, while saving
        /// is set only inside OnSave.
        /// </summary>
        private bool uploading = false;
        private bool saving = false;

        private string? fileName = null;
        /// <summary>
        /// Id returned by the server for the uploaded file. SaveEnabled requires it, and
        /// OnUploadBegin clears it so an earlier file cannot be saved while a new one uploads.
        /// </summary>
        private string? fileId = null;

        /// <summary>
        /// The only extension offered to the picker; AutoFormatName strips this same suffix.
        /// </summary>
        static string[] acceptedExtensions = [".hdr"];

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are literals, unique and in source order, so Blazor's diff can
            // match frames between renders.
            builder.OpenComponent<MudDialog>(0);
            builder.AddComponentParameter(1, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<ProgressContainer>(2);
                // Input is blocked during both operations, but the progress indicator shows only
                // while saving.
                content.AddComponentParameter(3, "Blocked", saving || uploading);
                content.AddComponentParameter(4, "Progress", saving);
                content.AddComponentParameter(5, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenComponent<CfFormField>(6);
                    container.AddComponentParameter(7, "ChildContent", (RenderFragment)(field =>
                    {
                        field.OpenComponent<MudTextField<string>>(8);
                        field.AddComponentParameter(9, "Label", "Name");
                        field.AddComponentParameter(10, "Error", nameError != null);
                        field.AddComponentParameter(11, "ErrorText", nameError);
                        field.AddComponentParameter(12, "Required", true);
                        field.AddComponentParameter(13, "Variant", Variant.Text);
                        field.AddComponentParameter(14, "Placeholder", "Name");
                        field.AddComponentParameter(15, "Immediate", true);
                        field.AddComponentParameter(16, "Value", name);
                        // With Immediate set, the value is written back on each keystroke, so the
                        // Save button's state follows typing.
                        field.AddComponentParameter(17, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { name = value; }));
                        field.CloseComponent();
                    }));
                    container.CloseComponent();

                    container.OpenComponent<FileUploadButton>(18);
                    container.AddComponentParameter(19, "AcceptExtensions", (IReadOnlyList<string>)acceptedExtensions);
                    // 40L * 1024 * 1024 = 41,943,040 bytes; the L keeps the product a long.
                    container.AddComponentParameter(20, "MaxFileSize", 40L * 1024 * 1024);
                    // Recomputed on every render, so the status text switches as soon as uploading
                    // changes.
                    container.AddComponentParameter(21, "Status", UploadStatus());
                    container.AddComponentParameter(22, "OnUploadSuccess", EventCallback.Factory.Create<(string, string)>(this, OnUploadSuccess));
                    container.AddComponentParameter(23, "OnUploadBegin", EventCallback.Factory.Create(this, OnUploadBegin));
                    container.AddComponentParameter(24, "OnUploadError", EventCallback.Factory.Create(this, OnUploadError));
                    container.AddComponentParameter(25, "Uploading", uploading);
                    container.AddComponentParameter(26, "UploadingChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { uploading = value; }));
                    container.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.AddComponentParameter(27, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(28);
                actions.AddComponentParameter(29, "Color", Color.Primary);
                actions.AddComponentParameter(30, "Variant", Variant.Filled);
                actions.AddComponentParameter(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSave));
                // Recomputed on each render from SaveEnabled.
                actions.AddComponentParameter(32, "Disabled", !SaveEnabled());
                actions.AddComponentParameter(33, "ChildContent", (RenderFragment)(text => text.AddContent(34, LanguageCommonButtons.Save)));
                actions.CloseComponent();

                actions.OpenComponent<MudButton>(35);
                actions.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
                actions.AddComponentParameter(37, "Variant", Variant.Filled);
                actions.AddComponentParameter(38, "ChildContent", (RenderFragment)(text => text.AddContent(39, LanguageCommonButtons.Cancel)));
                actions.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private bool SaveEnabled()
        {
            // For example, a name of "  ", an upload still running, or no successful upload yet
            // each leave Save disabled.
            return !string.IsNullOrWhiteSpace(name) && !uploading && fileId != null;
        }

        /// <summary>
        /// The dialog needs no data before it is shown.
        /// </summary>
        protected override async Task OnInitializeDialogAsync()
        {
            return;
        }

        public static async Task ShowDialog(IDialogService dialogService)
        {
            // There is no close button and backdrop clicks are ignored, so the dialog closes only
            // through Save or Cancel. The awaited result is not used.
            var resp = await dialogService.ShowAsync<EnvironmentMapUploadDialog>("Upload Environment Map", new DialogOptions() { CloseButton = false, Position = DialogPosition.Center, FullWidth = true, MaxWidth = MaxWidth.Large, BackdropClick = false });
            var result = await resp.Result;
            return;
        }

        private async Task OnSave()
        {
            try
            {
                // The old field error is cleared and the dialog re-rendered before the await, so
                // the progress overlay appears while the request runs.
                nameError = null;
                saving = true;
                StateHasChanged();

                // fileId is non-null here because the Save button is disabled until SaveEnabled
                // sees a file id.
                var req = new UploadEnvironmentMapRequest()
                {
                    Name = name,
                    UploadFileId = fileId!
                };

                var resp = await AdminSettingsApi.UploadEnvironmentMap(req);

                if (resp.Success)
                {
                    Snackbar.Add("Environment map saved successfully", Severity.Success);
                    Dialog.Close(DialogResult.Ok(true));
                }
                else
                    switch (resp.Error)
                    {
                        case UploadEnvironmentMapErrors.Name_Invalid:
                            nameError = "Invalid name";
                            break;
                        case UploadEnvironmentMapErrors.Name_InUse:
                            nameError = "Name already in use";
                            break;
                    }
            }
            catch (Exception)
            {
                Snackbar.Add("Failed to save environment map", Severity.Error);
            }
            finally
            {
                // The EventCallback re-renders the component after this handler completes, which
                // removes the overlay.
                saving = false;
            }
        }

        private async Task OnCancel()
        {
            // Ok(false) lets the caller tell a cancel apart from a successful save, which closes
            // with Ok(true).
            Dialog.Close(DialogResult.Ok(false));
        }

        private (string status, string? statusIcon, Color statusColor)? UploadStatus()
        {
            if (uploading)
            {
                // No icon and the default colour in either state; only the text changes.
                return ("Uploading...", null, Color.Default);
            }
            else
            {
                return (fileName!, null, Color.Default);
            }
        }

        /// <summary>
        /// The tuple comes from the upload button's OnUploadSuccess callback as (file name, file
        /// id).
        /// </summary>
        private void OnUploadSuccess((string fileName, string fileId) args)
        {
            fileName = args.fileName;
            fileId = args.fileId;
            Snackbar.Add("File uploaded successfully", Severity.Success);

            // Only an exactly empty name is replaced, so a name the user has typed is kept.
            if (name == "")
            {
                name = AutoFormatName(fileName);
            }
            StateHasChanged();
        }

        private void OnUploadBegin()
        {
            // Clearing both fields disables Save until this upload succeeds. After an upload error
            // they stay null, so a new upload is needed.
            fileName = null;
            fileId = null;
            StateHasChanged();
        }

        private void OnUploadError()
        {
            Snackbar.Add("File upload failed", Severity.Error);
            StateHasChanged();
        }

        /// <summary>
        /// Example: "studio_small-04_4k.hdr" loses its suffix, becomes "studio small 04 4k", splits
        /// into four words, and returns "Studio Small 04 (4K)".
        /// </summary>
        private static string AutoFormatName(string name)
        {
            if (name.EndsWith(".hdr", StringComparison.OrdinalIgnoreCase))
            {
                int i = name.LastIndexOf('.');
                // The i > 0 check leaves a bare ".hdr" unchanged, because its dot is at index 0.
                if (i > 0) name = name.Substring(0, i);
            }

            // Replace _ and - by spaces
            name = name.Replace('_', ' ').Replace('-', ' ');

            // split into words
            var parts = name.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // A single word skips capitalization, so "forest.hdr" becomes "forest".
            if (parts.Length > 1)
            {
                string result = "";
                for (int i = 0; i < parts.Length; i++)
                {
                    bool last = i == parts.Length - 1;
                    if (i > 0) result += " ";
                    string part = parts[i];

                    // if last one and ends with numbers and 'k', uppercase it
                    if (last && part.EndsWith("k", StringComparison.OrdinalIgnoreCase))
                    {
                        // The text before the k must parse as an int. "4k" becomes "(4K)", while
                        // "bulk" fails the parse and is capitalized to "Bulk".
                        if (int.TryParse(part.Substring(0, part.Length - 1), out int p))
                        {
                            result += "(" + part.ToUpperInvariant() + ")";
                            continue;
                        }
                    }

                    // capitalize
                    if (part.Length > 1)
                        result += part.Substring(0, 1).ToUpperInvariant() + part.Substring(1);
                    else
                        result += part;
                }

                name = result;
            }

            return name;
        }
    }
}
