using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using static IxvoRa.Configurator.Client.Shared.DialogBaseContent;

namespace IxvoRa.Configurator.Client.Pages.Configurator.Bookmarks
{
    public partial class EditBookmarkDialog : DialogBase
    {
        private string name = "";
        private string note = "";
        /// <summary>
        /// Save is allowed only when the name has non-whitespace text, for example "  " gives
        /// false, so OnSave can never return a bookmark with a blank name.
        /// </summary>
        private bool saveEnabled = false;

        [CascadingParameter] MudDialogInstance MudDialog { get; set; }
        [Parameter] public BookmarkData InputData { get; set; }

        [Inject] ILanguageService Language { get; set; }

        private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;
        private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;
        private ILanguageTexts.IConfigurator.IModel.IDialog.IDownload LanguageDialog => Language.Texts.Configurator.Model.Dialog.Download;

        /// <summary>
        /// Recomputes the save flag and calls StateHasChanged so the save control re-renders; it
        /// must run after each change to name.
        /// </summary>
        private void UpdateEnabling()
        {
            saveEnabled = !string.IsNullOrWhiteSpace(name);
            StateHasChanged();
        }

        /// <summary>
        /// Copies InputData into local fields, so edits leave the caller's object untouched until a
        /// new BookmarkData is returned; InputData must be non-null.
        /// </summary>
        protected override async Task OnInitializeDialogAsync()
        {
            name = InputData.Name;
            note = InputData.Note;

            UpdateEnabling();
        }

        private void OnCancel()
        {
            MudDialog.Close(DialogResult.Cancel());
        }

        /// <summary>
        /// Opens the dialog with data as InputData and waits for it to close; returns null on
        /// cancel, otherwise the new BookmarkData built by OnSave.
        /// </summary>
        public static async Task<BookmarkData> Show(IDialogService dialogService, ILanguageService languageService, BookmarkData data)
        {
            ILanguageTexts.IConfigurator.IModel.IDialog.IBookmarks.IEditBookmarkDialog dialogTexts = languageService.Texts.Configurator.Model.Dialog.Bookmarks.EditBookmarkDialog;
            
            DialogParameters parameters = new()
            {
                { "InputData", data },
            };

            // The first await yields the dialog reference and the second waits on its Result,
            // which completes only when the dialog closes.
            DialogResult result = await (await dialogService.ShowAsync<EditBookmarkDialog>(dialogTexts.Title, parameters, new DialogOptions
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                BackdropClick = false
            })).Result;
            
            if (result.Canceled)
                return null;

            return (BookmarkData)result.Data;
        }

        private async Task OnSave()
        {
            // The dialog stays open if the name is blank.
            if (saveEnabled)
            {
                MudDialog.Close(DialogResult.Ok(new BookmarkData
                {
                    Name = name,
                    Note = note
                }));
            }
        }

        public sealed class BookmarkData
        {
            public required string Name { get; init; }
            public required string Note { get; init; }
        }
    }

}
