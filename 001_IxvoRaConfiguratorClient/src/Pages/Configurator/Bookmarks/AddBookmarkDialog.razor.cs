/*
 * Lets the user save the given configuration as a bookmark. The render tree is built by hand with
 * a name field, a note field and a folder tree, and the entered values are mirrored into private
 * fields. The Save button is enabled only when the tree reports a selected folder and the name is
 * not blank. On start the name is prefilled with a name suggested by the server for this
 * configuration. Saving sends the folder id, name, note and configuration id to the API, shows a
 * success snackbar and closes the dialog. Show opens the dialog centred and small, and waits until
 * it closes.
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

public class AddBookmarkDialog : DialogBase {

    [Inject]
    private ILanguageService Language { get; set; } = default!;

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    /// <summary>
    /// Set by Show through DialogParameters under this property's name, and sent with the new
    /// bookmark on save.
    /// </summary>
    [Parameter]
    public int ConfigurationId { get; set; }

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
    /// Mirrors the name field and starts empty until the suggested name arrives; a blank or
    /// whitespace value keeps Save disabled.
    /// </summary>
    private string name = "";
    private string note = "";
    /// <summary>
    /// Starts at -1 before the tree reports any selection; OnSave sends it as the target folder id.
    /// </summary>
    private int selectedNodeId = -1;
    /// <summary>
    /// Recomputed only by UpdateEnabling; it gates both the Save button's Disabled state and the
    /// body of OnSave.
    /// </summary>
    private bool saveEnabled;
    /// <summary>
    /// Filled by the component reference capture once the tree renders; while it is null,
    /// UpdateEnabling treats the dialog as having no selected folder.
    /// </summary>
    private BookmarksTreeView? bookmarksTreeView;

    /// <summary>
    /// Sequence numbers are fixed literals so Blazor's diff can match frames between renders, and
    /// each nested RenderFragment has its own numbering.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenComponent<DialogBaseContent>(0);
        builder.AddAttribute(1, "Blocked", LoadingOrSaving);
        builder.AddAttribute(2, "Progress", LoadingOrSaving);
        builder.AddAttribute(3, "DialogContent", (RenderFragment)(content => {
            content.OpenComponent<CfFormField>(10);
            content.AddAttribute(11, "ChildContent", (RenderFragment)(field => {
                field.OpenComponent<MudTextField<string>>(0);
                field.AddAttribute(1, "Label", LanguageCommon.Generic_words.Name);
                field.AddAttribute(2, "HelperText", "\u200B");
                field.AddAttribute(3, "Immediate", true);
                field.AddAttribute(4, "AutoFocus", true);
                field.AddAttribute(5, "Value", name);
                // With Immediate on, every keystroke updates name and re-evaluates Save, so
                // clearing the field disables Save at once.
                field.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => {
                    name = value;
                    UpdateEnabling();
                }));
                field.CloseComponent();
            }));
            content.CloseComponent();

            content.OpenComponent<CfFormField>(20);
            content.AddAttribute(21, "ChildContent", (RenderFragment)(field => {
                field.OpenComponent<MudTextField<string>>(0);
                field.AddAttribute(1, "Label", LanguageCommon.Generic_words.Note);
                field.AddAttribute(2, "HelperText", "\u200B");
                field.AddAttribute(3, "Variant", Variant.Outlined);
                field.AddAttribute(4, "Lines", 3);
                field.AddAttribute(5, "MaxLength", 4000);
                field.AddAttribute(6, "Value", note);
                // The note plays no part in enabling Save and may stay empty; MaxLength caps it at
                // 4000 characters in the field.
                field.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<string>(this, value => {
                    note = value;
                }));
                field.CloseComponent();
            }));
            content.CloseComponent();

            content.OpenComponent<CfFormField>(30);
            content.AddAttribute(31, "Label", Lang.SelectFolder);
            content.AddAttribute(32, "ChildContent", (RenderFragment)(field => {
                field.OpenComponent<BookmarksTreeView>(0);
                field.AddAttribute(1, "AlwaysShowAddFolder", true);
                field.AddAttribute(2, "ShowManageButton", true);
                field.AddAttribute(3, "CanOpenBookmarks", false);
                field.AddAttribute(4, "CanSelectNodes", true);
                field.AddAttribute(5, "SelectedNodeId", selectedNodeId);
                // A change of tree selection is written back here, and UpdateEnabling then asks
                // the tree itself through HasSelectedFolder instead of inspecting this id.
                field.AddAttribute(6, "SelectedNodeIdChanged", EventCallback.Factory.Create<int>(this, value => {
                    selectedNodeId = value;
                    UpdateEnabling();
                }));
                field.AddComponentReferenceCapture(7, value => bookmarksTreeView = (BookmarksTreeView)value);
                field.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.AddAttribute(4, "DialogActions", (RenderFragment)(actions => {
            actions.OpenComponent<MudButton>(10);
            actions.AddAttribute(11, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnSave));
            actions.AddAttribute(12, "Color", Color.Primary);
            // Save is disabled while the base class reports loading or saving, as well as when the
            // inputs are incomplete.
            actions.AddAttribute(13, "Disabled", LoadingOrSaving || !saveEnabled);
            actions.AddAttribute(14, "Variant", Variant.Filled);
            actions.AddAttribute(15, "ChildContent", (RenderFragment)(button => {
                button.AddContent(0, LanguageCommonButtons.Save);
            }));
            actions.CloseComponent();

            actions.OpenComponent<ButtonBarSpace>(20);
            actions.CloseComponent();

            actions.OpenComponent<MudButton>(30);
            actions.AddAttribute(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnCancel));
            actions.AddAttribute(32, "Disabled", LoadingOrSaving);
            actions.AddAttribute(33, "Variant", Variant.Filled);
            actions.AddAttribute(34, "ChildContent", (RenderFragment)(button => {
                button.AddContent(0, LanguageCommonButtons.Close);
            }));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Example: name "Draft" with a folder selected gives true; name "   " gives false whatever the
    /// folder. StateHasChanged re-renders the dialog so the button reflects the new flag.
    /// </summary>
    private void UpdateEnabling() {
        bool hasSelectedFolder = bookmarksTreeView?.HasSelectedFolder() ?? false;
        saveEnabled = hasSelectedFolder && !string.IsNullOrWhiteSpace(name);
        StateHasChanged();
    }

    #region StaticElements

    private ILanguageTexts.ICommon.IButtons LanguageCommonButtons
        => Language.Texts.Common.Buttons;

    private ILanguageTexts.ICommon LanguageCommon
        => Language.Texts.Common;

    private ILanguageTexts.IConfigurator.IModel.IDialog.IAddBookmark Lang
        => Language.Texts.Configurator.Model.Dialog.AddBookmark;

    #endregion

    /// <summary>
    /// The server suggestion overwrites name, so enabling is recomputed afterwards.
    /// </summary>
    protected override async Task OnInitializeDialogAsync() {
        name = await ConfiguratorApi.SuggestBookmarkName(ConfigurationId);
        UpdateEnabling();
    }

    private void OnCancel() {
        MudDialog.Close(DialogResult.Cancel());
    }

    /// <summary>
    /// The result of the dialog is awaited and then dropped, so callers only learn that the dialog
    /// has closed.
    /// </summary>
    public static async Task Show(IDialogService dialogService, ILanguageService languageService, int configurationId) {

        var lang = languageService.Texts.Configurator.Model.Dialog.AddBookmark;

        var paramsDialog = new DialogParameters {
            { nameof(ConfigurationId), configurationId },
        };

        var info = await dialogService.ShowAsync<AddBookmarkDialog>(
            lang.Title,
            paramsDialog,
            new DialogOptions() {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                BackdropClick = false,
            });

        await info.Result;
    }

    /// <summary>
    /// saveEnabled is checked again here, so a click cannot create a bookmark unless a folder is
    /// selected and the name is not blank.
    /// </summary>
    private async Task OnSave() {
        if (saveEnabled) {

            // The API call and the snackbar run inside the base class's LoadingOrSavingTask, and
            // the snackbar is added only after CreateBookmark has completed.
            await LoadingOrSavingTask(async () => {
                await ConfiguratorApi.CreateBookmark(
                    selectedNodeId, 
                    name,
                    note, 
                    ConfigurationId
                    );
                Snackbar.Add(
                    Lang.BookmarkAddedSnackbar,
                    Severity.Success
                    );
            });

            // The dialog closes with a cancel result, which Show never reads.
            MudDialog.Close(DialogResult.Cancel());

        }
    }

}
