/*
 * Admin page that lists API app registrations fetched from the server and lets the user add, edit,
 * activate, deactivate and delete the selected rows. Every server call is wrapped in the cascaded
 * admin page's LoadingOrSavingTask, and each action finishes by calling RefreshElementsFromServer.
 * That method rebuilds the shared elements list and restores the selection by id. The first load
 * goes through AdminPage.InitializePageTask, so the cascading AdminPage must already be set when
 * initialization runs.
 */
using LanguageApiAppRegistrations = IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IApi_App_Registrations;
using LanguageCommon = IxvoRa.Configurator.Language.ILanguageTexts.ICommon;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace IxvoRa.Configurator.Client.Pages.Admin.ApiAppRegistrations;

[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/api-app-registrations")]
public partial class AdminApiAppRegistrations
{
  #region Properties

  private LanguageApiAppRegistrations LanguageApiAppRegistrations => Language.Texts.Admin.Api_App_Registrations;
  private LanguageCommon LanguageCommon => Language.Texts.Common;

  [CascadingParameter]
  private AdminPageBase AdminPage { get; set; } = null!;

  private bool ShowInactive
  {
    get { return showInactive; }
    set
    {
      showInactive = value;
      // The reload is dispatched through InvokeAsync and its task is discarded, so the setter
      // returns before the new list has arrived.
      InvokeAsync(ShowInactiveChanged);
    }
  }

  #endregion

  #region Methods

  #region Overrides


  /// <summary>
  /// Loads the list once, inside the admin page's initialization wrapper rather than the loading
  /// wrapper used elsewhere.
  /// </summary>
  protected override async Task OnInitializedAsync()
  {
    await AdminPage.InitializePageTask(async () =>
    {
      await RefreshElementsFromServer();
    });
  }

  #endregion

  #region Button events

  private async Task OnAddButton()
  {
    await ApiAppRegistrationDialog.ShowAsAdd(DialogService, Language.Texts.Admin.Api_App_Registrations.Dialog.Add_Title);
    // Refreshes after the dialog closes whatever its outcome, so a newly added row appears.
    await RefreshElementsFromServer();
  }

  private async Task OnEdit(int apiAppRegistrationId)
  {
    await ApiAppRegistrationDialog.ShowAsEdit(DialogService, Language.Texts.Admin.Api_App_Registrations.Dialog.Edit_Title, apiAppRegistrationId);
    await RefreshElementsFromServer();
  }

  private async Task OnActivate()
  {
    await SetActiveForSelected(true);
  }

  private async Task OnDeactivate()
  {
    await SetActiveForSelected(false);
  }

  private async Task OnDelete()
  {
    // The order of these ids matters: the confirmation results below are matched to them by
    // position.
    int[] ids = [.. selectedElements.Select(apiAppRegistration => apiAppRegistration.Id)];

    // Check with the server to make sure that we can delete these.
    var confirmDeleteInfo = await AdminPage.LoadingOrSavingTask(async () =>
      {
        return await ApiAppRegistrationsApi.GetConfirmDeleteInfoForApiAppRegistrations(ids);
      });

    // Show the confirmation dialog.
    var confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, confirmDeleteInfo);

    // Process the result.
    ids = [.. ids.Where((_, index) => confirmResult[index])];

    // Each confirmResult entry is read as applying to the id at the same index. For example, ids
    // [4, 7, 9] with results [true, false, true] leave [4, 9]. If nothing is confirmed, no delete
    // request is sent.
    if (ids.Length > 0) // Do the deletion if at least one item is selected.
    {
      await AdminPage.LoadingOrSavingTask(async () =>
      {
        await ApiAppRegistrationsApi.DeleteApiAppRegistrations(ids);
        // One id gives "App registration"; three give "3 app registrations".
        string xWasDeleted = ids.Length == 1 ? "App registration" : $"{ids.Length} app registrations";
        Snackbar.Add(Language.Texts.Common.Snackbar.X_was_deleted(xWasDeleted), Severity.Success, null, "");
        await RefreshElementsFromServer();
      });
    }
  }

  private async Task SetActiveForSelected(bool active)
  {
    await AdminPage.LoadingOrSavingTask(async () =>
    {
      // Sends the ids of whatever is currently selected; with nothing selected, an empty array is
      // sent.
      await ApiAppRegistrationsApi.SetApiAppRegistrationsActive([.. selectedElements.Select(apiAppRegistration => apiAppRegistration.Id)], active);
      Snackbar.Add(Language.Texts.Common.Snackbar.Changes_has_been_saved, Severity.Success, null, "");
      await RefreshElementsFromServer();
    });
  }

  #endregion

  #region Other events

  private async Task ShowInactiveChanged()
  {
    await RefreshElementsFromServer();
  }

  #endregion

  #region Other methods

  private async Task RefreshElementsFromServer()
  {
    await AdminPage.LoadingOrSavingTask(async () =>
    {
      // The inactive filter is applied by the server, not on the client.
      GetApiAppRegistrationsResponse apiAppRegistrationsResponse = await ApiAppRegistrationsApi.GetApiAppRegistrations(ShowInactive);

      // Store the selected items
      var oldSelectedItemIds = selectedElements.Select(e => e.Id).ToHashSet();

      // Both collections are emptied before the rebuild because each refresh creates new Element
      // instances. Old selections would no longer match them, so the selection is rebuilt from the
      // saved ids.
      elements.Clear();
      selectedElements.Clear();

      // Update the elements with the new data
      foreach (GetApiAppRegistrationsResponse.ApiAppRegistration apiAppRegistration in apiAppRegistrationsResponse.ApiAppRegistrations)
      {
        var newElement =
          new Element
          {
            Id = apiAppRegistration.Id,
            Name = apiAppRegistration.Name,
            Active = apiAppRegistration.Active,
            Note = apiAppRegistration.Note
          };
        elements.Add(newElement);
        if (oldSelectedItemIds.Contains(newElement.Id)) // Ensure that still have the old items selected
          selectedElements.Add(newElement);
      }
    });
  }

  /// <summary>
  /// An empty search shows every row. Otherwise it is a case-insensitive substring match on Name
  /// only, so "port" matches "Reporting" but Note is never searched.
  /// </summary>
  private bool SearchFilter(Element element)
  {
    if (string.IsNullOrEmpty(searchString))
      return true;
    return element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
  }

  #endregion

  #endregion

  #region Inner classes

  /// <summary>
  /// Client-side row model, copied field by field from each server response entry.
  /// </summary>
  public class Element
  {
    public int Id { get; set; }
    public string Name { get; set; } = null!;
    public bool Active { get; set; }
    public string Note { get; set; } = null!;
  }

  #endregion

  #region Fields

  private string searchString = "";
  private readonly List<Element> elements = [];
  /// <summary>
  /// Element does not override equality, so this set matches rows by object reference, not by Id.
  /// </summary>
  private HashSet<Element> selectedElements = [];
  /// <summary>
  /// Defaults to true, so the first load includes inactive registrations.
  /// </summary>
  private bool showInactive = true;

  #endregion

  #region Injects

  [Inject]
  private ISnackbar Snackbar { get; set; } = null!;

  [Inject]
  private IAdminApiAppRegistrationsApi ApiAppRegistrationsApi { get; set; } = null!;

  [Inject]
  private IDialogService DialogService { get; set; } = null!;

  [Inject]
  private ILanguageService Language { get; set; } = null!;

  [Inject]
  private NavigationManager NavigationManager { get; set; } = null!;

  #endregion
}
