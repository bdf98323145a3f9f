/*
 * Shows the bookmarks in a tree view where bookmarks can be opened but nodes cannot be selected.
 * Opening a bookmark closes the dialog with that bookmark's configuration id, and the Close button
 * cancels it. Show opens the dialog and turns the outcome into a nullable id, which is null when
 * the dialog was cancelled.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Configurator.Bookmarks;

public class BookmarksDialog : DialogBase {

    [Inject]
    private ILanguageService Language { get; set; } = default!;

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    /// <summary>
    /// Nullable, and set from Show's argument by property name through DialogParameters.
    /// </summary>
    [Parameter]
    public int? ConfigurationId { get; set; }

    [Inject]
    private ISnackbar Snackbar { get; set; } = default!;

    [Inject]
    private NavigationManager NavigationManager { get; set; } = default!;

    [Inject]
    private IDownloadService DownloadService { get; set; } = default!;

    [Inject]
    private IAdminFileTypesApi FileTypesApi { get; set; } = default!;

    [Inject]
    private IConfiguratorApi ConfiguratorApi { get; set; } = default!;

    /// <summary>
    /// The content is only the tree at a fixed height of 400px; the sole action is Close, which is
    /// disabled while the base class reports loading or saving.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<DialogBaseContent>(0);
        builder.AddAttribute(1, "Blocked", LoadingOrSaving);
        builder.AddAttribute(2, "Progress", LoadingOrSaving);
        builder.AddAttribute(3, "DialogContent", (RenderFragment)(content => {
            content.OpenComponent<BookmarksTreeView>(0);
            content.AddAttribute(1, "CanOpenBookmarks", true);
            content.AddAttribute(2, "CanSelectNodes", false);
            // The tree reports an opened bookmark as an int, which is passed on to OnOpenBookmark.
            content.AddAttribute(3, "OnOpenBookmark", EventCallback.Factory.Create<int>(this, OnOpenBookmark));
            content.AddAttribute(4, "Height", "400px");
            content.CloseComponent();
        }));
        builder.AddAttribute(4, "DialogActions", (RenderFragment)(actions => {
            actions.OpenComponent<MudButton>(0);
            actions.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
            actions.AddAttribute(2, "Disabled", LoadingOrSaving);
            actions.AddAttribute(3, "Variant", Variant.Filled);
            actions.AddAttribute(4, "ChildContent", (RenderFragment)(button => {
                button.AddContent(0, LanguageCommonButtons.Close);
            }));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    #region StaticElements

    private ILanguageTexts.ICommon.IButtons LanguageCommonButtons
        => Language.Texts.Common.Buttons;

    private ILanguageTexts.ICommon.IClipboard LanguageClipboard
        => Language.Texts.Common.Clipboard;

    private ILanguageTexts.IConfigurator.IModel.IDialog.IDownload LanguageDialog
        => Language.Texts.Configurator.Model.Dialog.Download;

    #endregion

    /// <summary>
    /// Empty override: nothing is loaded before the dialog is shown.
    /// </summary>
    protected override async Task OnInitializeDialogAsync() {
    }

    private void OnCancel() {
        MudDialog.Close(DialogResult.Cancel());
    }

    /// <summary>
    /// Returns the configuration id of the opened bookmark, or null when the dialog was cancelled.
    /// </summary>
    public static async Task<int?> Show(
        IDialogService dialogService,
        ILanguageService languageService,
        int? configurationId) {

        var lang = languageService.Texts.Configurator.Model.Dialog.Bookmarks;

        var paramsDialog = new DialogParameters {
            { nameof(ConfigurationId), configurationId },
        };

        var dialog = await dialogService.ShowAsync<BookmarksDialog>(
            lang.Title,
            paramsDialog,
            new DialogOptions() {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                BackdropClick = false,
            });

        var result = await dialog.Result;

        // CloseButton and BackdropClick are both off, so in this dialog a cancel comes from the
        // Close button in the actions.
        if (result.Canceled) {
            return null;
        }
        // Data holds the boxed int passed to DialogResult.Ok. Example: opening a bookmark for
        // configuration 17 gives Ok(17), and Show returns 17.
        return (int?)result.Data;

    }

    /// <summary>
    /// Closes the dialog with an Ok result carrying the id, which becomes Show's return value.
    /// </summary>
    private async Task OnOpenBookmark(int configurationId) {
        MudDialog.Close(DialogResult.Ok(configurationId));
    }

}
