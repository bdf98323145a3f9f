/*
 * Code-behind for a MudBlazor dialog that lists items under the given columns and lets the user
 * pick one or many. Show packs the arguments into dialog parameters, opens the dialog and awaits
 * its close. It returns null when the dialog is cancelled, or the array that OnSave passes from
 * SelectedItems.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared
{
    public partial class CheckListBoxDialog<TTag>
    {
        [Inject]
        private ILanguageService Language { get; set; } = default!;
        private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;

        /// <summary>
        /// Set by MudBlazor when the dialog is opened through the dialog service; OnCancel and
        /// OnSave end the dialog through it.
        /// </summary>
        [CascadingParameter]
        MudDialogInstance MudDialog { get; set; } = default!;

        [Parameter]
        public string[]? Columns { get; set; }

        [Parameter]
        public bool SingleSelect { get; set; }

        [Parameter]
        public CheckedListBox<TTag>.Item[] Items { get; set; } = default!;

        [Parameter]
        public HashSet<CheckedListBox<TTag>.Item> SelectedItems { get; set; } = default!;

        /// <summary>
        /// Static method to avoid casting boilerplate when using this dialog. 
        /// </summary>
        public static async Task<CheckedListBox<TTag>.Item[]?> Show(
            IDialogService dialogService,
            string dialogTitle,
            string[] columns,
            IEnumerable<CheckedListBox<TTag>.Item> items,
            IEnumerable<CheckedListBox<TTag>.Item> selectedItems,
            bool singleSelect = false)
        {
            // The selection goes in as a new HashSet, so changes made in the dialog do not alter
            // the caller's collection.
            var parameters = new DialogParameters
            {
                { nameof(Columns), columns },
                { nameof(Items), items.ToArray() },
                { nameof(SelectedItems), new HashSet<CheckedListBox<TTag>.Item>(selectedItems) },
                { nameof(SingleSelect), singleSelect }
            };

            // Hides the close button and ignores clicks outside, so the dialog is not dismissed
            // those ways.
            var options = new DialogOptions
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Medium,
                BackdropClick = false
            };

            var result = await dialogService.Show<CheckListBoxDialog<TTag>>(dialogTitle, parameters, options).Result;

            if (result.Canceled)
                return null;

            // Data is the array OnSave passes, so this cast matches it.
            return (CheckedListBox<TTag>.Item[])result.Data!;
        }

        private void OnCancel() => MudDialog.Cancel();

        private void OnSave()
        {
            // The array follows the set's enumeration order, which need not match the order of
            // Items.
            MudDialog.Close(DialogResult.Ok(SelectedItems.ToArray()));
        }
    }
}
