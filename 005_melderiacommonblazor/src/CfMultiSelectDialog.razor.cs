/*
 * A MudBlazor dialog lets the user choose several values from a list of options that can be
 * narrowed by search text. The static Show converts its inputs to immutable collections, opens the
 * dialog and awaits the chosen set, which is null when the user cancels.
 */
using System.Collections.Immutable;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace MELDERIA.Configurator.Common.Blazor;

public partial class CfMultiSelectDialog<T>
{
	[CascadingParameter]
	private MudDialogInstance MudDialog { get; set; }

	[Parameter]
	public ImmutableList<CfSelectOption<T>> Options { get; set; }

	[Parameter]
	public ImmutableHashSet<T> SelectedOptions { get; set; }

	[Parameter]
	public ImmutableHashSet<T> LockedOptions { get; set; }

	private string searchText = "";


	private void OnCancel()
	{
		// Cancel still closes with an Ok result, so callers can tell a cancel only by the null
		// data.
		MudDialog.Close(DialogResult.Ok<ImmutableHashSet<T>>(null)); //Null geben wenn Cancel geklickt wurde
	}

	private void OnSave()
	{
		// An empty set replaces a missing selection, so null stays reserved for cancel.
		MudDialog.Close(DialogResult.Ok(SelectedOptions ?? ImmutableHashSet<T>.Empty));
	}

	public static async Task<ImmutableHashSet<T>> Show(IDialogService dialogService, IEnumerable<CfSelectOption<T>> options, IEnumerable<T> selectedOptions, IEnumerable<T> lockedOptions = null)
	{
		var parameters = new DialogParameters
		{
			["Options"] = options.ToImmutableList(),
			["SelectedOptions"] = selectedOptions.ToImmutableHashSet(),
			["LockedOptions"] = lockedOptions?.ToImmutableHashSet(),
		};

		var dialog = await dialogService.ShowAsync<CfMultiSelectDialog<T>>("", parameters, GetDialogOptions());

		var result = await dialog.Result;

		// Yields null after cancel, so callers must check before use.
		return (ImmutableHashSet<T>)result.Data;
	}

	private static DialogOptions GetDialogOptions()
	{
		var dialogOptions = new DialogOptions()
		{
			CloseButton = false,
			Position = DialogPosition.Center,
			FullWidth = true,
			MaxWidth = MaxWidth.Small,
			BackdropClick = false,
			NoHeader = true
		};

		return dialogOptions;
	}

	private bool OptionsFilter(CfSelectOption<T> option)
	{
		if (string.IsNullOrWhiteSpace(searchText))
			return true;

		// Trimming makes a search of " abc " match the title "ABCdef", ignoring case.
		return option.Title.Contains(searchText.Trim(), StringComparison.OrdinalIgnoreCase);
	}
}
