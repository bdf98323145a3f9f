/*
 * Extension methods on IDialogService that open the standard one- and two-button dialogs, filling
 * button captions from the language service, wait for the user to close them, and turn the outcome
 * into a bool. The delete confirmation is handed on to ConfirmDeleteDialog.
 */
using BlazorRpc.Core;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin;
using System;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Shared.StandardDialogs;

public static class StandardDialogHelpers
{
	public static async Task ShowMessage(this IDialogService dialogService, ILanguageService languageService, string message, string? buttonText = null, string? title = null)
	{
		var parameters = new DialogParameters()
			{
				{ "ButtonText", buttonText ?? languageService.Texts.Common.Buttons.OK},
				{ "ContentText", message}
			};

		// A null title is replaced by an empty string.
		var dialog = await dialogService.ShowAsync<OneButtonDialog>(title ?? "", parameters);
		// Awaiting the result makes the returned task finish only after the dialog closes, though
		// the result itself is ignored.
		var result = await dialog.Result;
	}

	public static async Task<bool> ShowYesNo(this IDialogService dialogService, ILanguageService languageService, string message, string? title = null)
	{
		var parameters = new DialogParameters()
			{
				{ "LeftButtonText", languageService.Texts.Common.Buttons.Yes},
				{ "RightButtonText", languageService.Texts.Common.Buttons.No},
				{ "ContentText", message}
			};

		var dialog = await dialogService.ShowAsync<TwoButtonsDialog>(title ?? "", parameters);
		var result = await dialog.Result;
		// Only a press of the left button, labelled Yes, gives true, and a null result or any
		// other data gives false.
		return result?.Data is TwoButtonsDialog.Button.Left;
	}

	public static async Task<bool> ShowOkCancel(this IDialogService dialogService, ILanguageService languageService, string message, string? title = null)
	{
		var parameters = new DialogParameters()
			{
				{ "LeftButtonText", languageService.Texts.Common.Buttons.OK},
				{ "RightButtonText", languageService.Texts.Common.Buttons.Cancel},
				{ "ContentText", message}
			};

		var dialog = await dialogService.ShowAsync<TwoButtonsDialog>(title ?? "", parameters);
		var result = await dialog.Result;
		// OK is the left button, so a cancel or any other way of closing returns false.
		return result?.Data is TwoButtonsDialog.Button.Left;
	}
	/// <summary>
	/// Shows confirm delete dialog
	/// </summary>
	public static async Task<bool[]> ShowConfirmDeleteDialog(this IDialogService dialogService, ILanguageService languageService, ConfirmDeleteInfoResponse confirmDeleteInfo)
	{
		// Forwards to ConfirmDeleteDialog.Show and returns the array of flags that call produces.
		return await ConfirmDeleteDialog.Show(dialogService, confirmDeleteInfo);
	}

}
