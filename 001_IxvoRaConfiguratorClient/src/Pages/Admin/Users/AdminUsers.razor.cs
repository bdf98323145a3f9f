/*
 * Renders an admin page that lists users in a filterable, multi-select table, built by hand with
 * RenderTreeBuilder calls. On initialization the page runs RefreshUsersFromServer through
 * AdminPage.InitializePageTask. That method fills the shared users list from the server and
 * restores the selection by user id. The toolbar creates users and activates or deactivates the
 * selected users. Its checkbox reloads the list with or without inactive users. Each row opens an
 * edit dialog or resets that user's password, and the one-time password appears in a snackbar with
 * a copy action. The list reload, activation and password reset calls all run inside
 * AdminPage.LoadingOrSavingTask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using MudBlazor;

namespace IxvoRa.Configurator.Client.Pages.Admin.Users;

[Authorize]
[Layout(typeof(AdminPageBase))]
[Route("/admin/users")]
public class AdminUsers : ComponentBase
{
    /// <summary>
    /// Row model for the table, with init-only properties. A new instance is built for every user
    /// on each refresh, so table selection, which tracks these instances, has to be carried over by
    /// UserId rather than by reference.
    /// </summary>
    private class UserViewModel
    {
        public int UserId { get; init; }
        public bool Active { get; init; }
        public string UserName { get; init; }
        public string EMail { get; init; }
        public string FirstName { get; init; }
        public string LastName { get; init; }
    }

    /// <summary>
    /// SVG path markup passed as the Icon of each row's password reset button.
    /// </summary>
    private const string RenewPasswordIcon =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 6v3l4-4-4-4v3c-4.42 0-8 3.58-8 8 0 1.57.46 3.03 1.24 4.26L6.7 14.8c-.45-.83-.7-1.79-.7-2.8 0-3.31 2.69-6 6-6zm6.76 1.74L17.3 9.2c.44.84.7 1.79.7 2.8 0 3.31-2.69 6-6 6v-3l-4 4 4 4v-3c4.42 0 8-3.58 8-8 0-1.57-.46-3.03-1.24-4.26z\"/>";

    [Inject] ILanguageService Language { get; set; }
    [Inject] private IClipboardService ClipboardService { get; set; }
    [Inject] private ISnackbar Snackbar { get; set; }
    [Inject] private IWebImageResourceApi WebImageResourceApi { get; set; }
    [Inject] private IDialogService DialogService { get; set; }
    [Inject] private IAdminUsersApi AdminUsersApi { get; set; }
    [Inject] private NavigationManager NavigationManager { get; set; }

    private ILanguageTexts.IAdmin.IUsers LanguageUsers => Language.Texts.Admin.Users;
    private ILanguageTexts.ICommon LangCommon => Language.Texts.Common;
    [CascadingParameter] private AdminPageBase AdminPage { get; set; }

    /// <summary>
    /// The same list instance is passed as the table's Items and is cleared and refilled in place
    /// by RefreshUsersFromServer, so the table sees new data without a new reference.
    /// </summary>
    private readonly List<UserViewModel> users = new(0);
    /// <summary>
    /// Replaced by the table through SelectedItemsChanged and cleared and refilled by
    /// RefreshUsersFromServer. An empty set disables the Activate and Deactivate buttons on the
    /// next render.
    /// </summary>
    private HashSet<UserViewModel> selectedItems = new();
    private bool showInactive;

    /// <summary>
    /// Two-way bound to the container's search box and read by SearchFilter. An empty value lets
    /// every row through.
    /// </summary>
    private string searchString = "";

    /// <summary>
    /// The setter stores the value before starting the reload because RefreshUsersFromServer passes
    /// ShowInactive to GetUsers. Swapping the two steps would query with the old value.
    /// </summary>
    private bool ShowInactive
    {
        get => showInactive;
        set
        {
            showInactive = value;
            InvokeAsync(ShowInactiveChanged);
        }
    }

    /// <summary>
    /// Lays out the page title, then a table container that receives the search text binding, the
    /// toolbar fragment and the table fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AdminPageTitle>(0);
        builder.AddComponentParameter(1, "Title", LanguageUsers.Title);
        builder.CloseComponent();
        builder.AddMarkupContent(2, "\r\n");
        builder.OpenComponent<AdminTableContainer>(3);
        builder.AddComponentParameter(4, "SearchText", searchString);
        // An EventCallback created with this component as receiver re-renders the component after
        // the assignment, so the table filter runs again with the new search text.
        builder.AddComponentParameter(5, "SearchTextChanged",
            EventCallback.Factory.Create<string>(this, value => searchString = value));
        builder.AddAttribute(6, "ButtonsContent", (RenderFragment)BuildButtons);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)BuildTable);
        builder.CloseComponent();
    }

    private void BuildButtons(RenderTreeBuilder builder)
    {
        AddToolbarButton(builder, 0, "users-add", OnCreateUser, LangCommon.Buttons.Add);
        builder.AddMarkupContent(1, "\r\n        ");
        builder.OpenComponent<ButtonBarSpace>(2);
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n        ");
        // The Disabled flag is computed at render time from the current selection count. It
        // updates after the table reports a selection change or after a refresh.
        AddToolbarButton(builder, 4, "users-activate", OnActivate, LangCommon.Buttons.Activate, selectedItems.Count == 0);
        builder.AddMarkupContent(5, "\r\n        ");
        builder.OpenComponent<ButtonBarSpace>(6);
        builder.CloseComponent();
        builder.AddMarkupContent(7, "\r\n        ");
        AddToolbarButton(builder, 8, "users-deactivate", OnDeactivate, LangCommon.Buttons.Deactivate, selectedItems.Count == 0);
        builder.AddMarkupContent(9, "\r\n        ");
        builder.OpenComponent<ButtonBarSpace>(10);
        builder.CloseComponent();
        builder.AddMarkupContent(11, "\r\n        ");
        builder.OpenComponent<MudCheckBox<bool>>(12);
        builder.AddComponentParameter(13, "UserAttributes", CypressUtils.AddId("users-show-inactive"));
        builder.AddComponentParameter(14, "Dense", true);
        builder.AddComponentParameter(15, "Label", LanguageUsers.ShowInactive);
        builder.AddComponentParameter(16, "Value", ShowInactive);
        builder.AddComponentParameter(17, "ValueChanged",
            EventCallback.Factory.Create<bool>(this, value => ShowInactive = value));
        builder.CloseComponent();
    }

    /// <summary>
    /// The region gives the button its own sequence numbers 0 to 6, so each caller spends only one
    /// sequence slot per button. Disabled is added only when a value is passed, so the Add button
    /// leaves MudButton's default.
    /// </summary>
    private void AddToolbarButton(RenderTreeBuilder builder, int sequence, string id, Func<Task> onClick, string text, bool? disabled = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId(id));
        builder.AddComponentParameter(2, "Color", Color.Primary);
        builder.AddComponentParameter(3, "Variant", Variant.Filled);
        if (disabled.HasValue)
        {
            builder.AddComponentParameter(4, "Disabled", disabled.Value);
        }
        builder.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Selection happens through the multi-select checkboxes only, because SelectOnRowClick is off.
    /// Rows are filtered by SearchFilter on each render.
    /// </summary>
    private void BuildTable(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTable<UserViewModel>>(0);
        builder.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId("elements-table"));
        builder.AddComponentParameter(2, "Items", users);
        builder.AddComponentParameter(3, "Hover", true);
        builder.AddComponentParameter(4, "MultiSelection", true);
        builder.AddComponentParameter(5, "Elevation", 0);
        builder.AddComponentParameter(6, "SelectOnRowClick", false);
        builder.AddComponentParameter(7, "Filter", new Func<UserViewModel, bool>(SearchFilter));
        builder.AddComponentParameter(8, "SelectedItems", selectedItems);
        builder.AddComponentParameter(9, "SelectedItemsChanged",
            EventCallback.Factory.Create<HashSet<UserViewModel>>(this, value => selectedItems = value));
        builder.AddAttribute(10, "HeaderContent", (RenderFragment)BuildTableHeader);
        // Builds one row per user, and each row's click handlers capture that row's view model.
        builder.AddAttribute(11, "RowTemplate", (RenderFragment<UserViewModel>)(user => row => BuildTableRow(row, user)));
        builder.AddAttribute(12, "PagerContent", (RenderFragment)BuildTablePager);
        builder.CloseComponent();
    }

    /// <summary>
    /// The leading empty header cell sits above the per-row Edit link column. The headers then
    /// match the eight cells that BuildTableRow emits.
    /// </summary>
    private void BuildTableHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTh>(0);
        builder.CloseComponent();
        AddHeaderCell(builder, 1, LangCommon.Generic_words.Id);
        AddHeaderCell(builder, 2, LangCommon.Generic_words.Username);
        AddHeaderCell(builder, 3, LangCommon.Generic_words.Email);
        AddHeaderCell(builder, 4, LangCommon.Generic_words.Firstname);
        AddHeaderCell(builder, 5, LangCommon.Generic_words.Lastname);
        AddHeaderCell(builder, 6, LangCommon.Generic_words.Active);
        AddHeaderCell(builder, 7, LanguageUsers.List.Columns.Renew_password);
    }

    private static void AddHeaderCell(RenderTreeBuilder builder, int sequence, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTh>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Emits eight cells: the Edit link, six text cells and the password reset button. The lambdas
    /// capture user, so clicks act on the row they were rendered for.
    /// </summary>
    private void BuildTableRow(RenderTreeBuilder builder, UserViewModel user)
    {
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId("col-edit"));
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<ActionLink>(0);
            content.AddComponentParameter(1, "OnClick",
                EventCallback.Factory.Create(this, new Func<Task>(() => OnEditUser(user.UserId))));
            content.AddComponentParameter(2, "Text", "Edit");
            content.AddComponentParameter(3, "ShowToolTip", false);
            content.CloseComponent();
        }));
        builder.CloseComponent();

        // Each text cell is a region at its own outer sequence (3 to 8), which keeps the inner
        // numbering of AddTextCell separate from the renew cell at 9 to 11.
        AddTextCell(builder, 3, "user-id", user.UserId.ToString());
        AddTextCell(builder, 4, "col-user-name", user.UserName);
        AddTextCell(builder, 5, "col-email", user.EMail);
        AddTextCell(builder, 6, "col-first-name", user.FirstName);
        AddTextCell(builder, 7, "col-last-name", user.LastName);
        // Shows the localized Yes or No text instead of the boolean.
        AddTextCell(builder, 8, "col-active", user.Active ? LangCommon.Generic_words.Yes : LangCommon.Generic_words.No);

        builder.OpenComponent<MudTd>(9);
        builder.AddComponentParameter(10, "UserAttributes", CypressUtils.AddId("renew"));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIconButton>(0);
            content.AddComponentParameter(1, "onclick",
                EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(() => ConfirmResetPassword(user))));
            content.AddComponentParameter(2, "Icon", RenewPasswordIcon);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Same region pattern as AddHeaderCell, plus a test id attribute on the cell.
    /// </summary>
    private static void AddTextCell(RenderTreeBuilder builder, int sequence, string id, string text)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudTd>(0);
        builder.AddComponentParameter(1, "UserAttributes", CypressUtils.AddId(id));
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The check uses the unfiltered list, so the pager still appears when a search hides every
    /// row, and it disappears only when the server returned no users.
    /// </summary>
    private void BuildTablePager(RenderTreeBuilder builder)
    {
        if (users.Count > 0)
        {
            builder.OpenComponent<AdminTablePager>(0);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Lets the admin layout handle the initial load through InitializePageTask.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await AdminPage.InitializePageTask(async () => await RefreshUsersFromServer());
    }

    private async Task ConfirmResetPassword(UserViewModel user)
    {
        // User id 1 is refused with a warning snackbar, before any dialog or server call.
        if (user.UserId == 1)
        {
            Snackbar.Add(LanguageUsers.List.Snackbar.DenyResetOnAdminMessage, Severity.Warning);
            return;
        }

        // The reset request is sent only when the user answers yes to the confirmation dialog.
        if (await StandardDialogHelpers.ShowYesNo(DialogService, Language, LanguageUsers.List.Snackbar.ConfirmResetOnUserMessage(user.UserName)))
        {
            await AdminPage.LoadingOrSavingTask(async () =>
            {
                ResetUserPasswordResponse response =  await AdminUsersApi.ResetUserPassword(new ResetUserPasswordRequest { UserId = user.UserId });
                
                // The generated password is appended to the localized message. RequireInteraction
                // keeps the snackbar open until the user dismisses it, and its Copy action copies
                // the same password and reports success or failure in a second snackbar.
                Snackbar.Add(LanguageUsers.Common.Snackbar.OneTimePasswordForUserMessage(user.UserName) + response.AutoGeneratedPassword , Severity.Normal, config =>
                {
                    config.RequireInteraction = true;
                    config.ActionVariant = Variant.Text;
                    config.Action = "Copy";
                    config.Onclick = async (snackbar) =>
                    {
                        string text = response.AutoGeneratedPassword;
                        
                        if (await ClipboardService.CopyTextToClipboard(text))
                        {
                            Snackbar.Add(LanguageUsers.Common.Snackbar.PasswordCopySuccessMessage, Severity.Normal);
                        }
                        else
                        {
                            Snackbar.Add(LanguageUsers.Common.Snackbar.PasswordCopyFailedMessage, Severity.Error);
                        }
                    };
                });
            });
        }
    }
    
    /// <summary>
    /// Reloads the list only when the edit dialog returns true. Otherwise the table keeps its
    /// current rows and selection.
    /// </summary>
    private async Task OnEditUser(int userId)
    {
        if (await UserDialog.ShowAsEdit(DialogService, LanguageUsers.Dialog.Edit_User.Title, userId))
        {
            await RefreshUsersFromServer();
        }
    }

    /// <summary>
    /// Same pattern as OnEditUser, but the dialog is in create mode, so no user id is passed.
    /// </summary>
    private async Task OnCreateUser()
    {
        if (await UserDialog.ShowAsCreate(DialogService, LanguageUsers.Dialog.New_User.Title))
        {
            await RefreshUsersFromServer();
        }
    }

    private async Task ShowInactiveChanged()
    {
        await RefreshUsersFromServer();
    }

    /// <summary>
    /// Clears users before the server call and collects the selected ids before clearing the same
    /// selection set. Each returned user is then re-added, and re-selected if its id was selected.
    /// Example: ids {3, 7} are selected and the server returns users 3 and 5, so the new selection
    /// holds only the new view model for 3.
    /// </summary>
    private async Task RefreshUsersFromServer()
    {
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            users.Clear();
            List<GetUserResponse> serverItems = await AdminUsersApi.GetUsers(ShowInactive);

            // The ids must be read before selectedItems.Clear, because the old view model
            // instances are the only record of what was selected.
            HashSet<int> idsSelected =
                selectedItems.Select(i => i.UserId).ToHashSet();

            selectedItems.Clear();

            foreach (GetUserResponse textureListItem in serverItems)
            {
                UserViewModel item = new()
                {
                    UserId = textureListItem.UserId,
                    Active = textureListItem.Active,
                    UserName = textureListItem.UserName,
                    EMail = textureListItem.EMail,
                    FirstName = textureListItem.FirstName,
                    LastName = textureListItem.LastName,
                };

                users.Add(item);

                if (idsSelected.Contains(item.UserId))
                {
                    selectedItems.Add(item);
                }
            }
        });
    }

    /// <summary>
    /// Matches the search text as a case-insensitive substring of the user name, email, first name
    /// or last name. Null fields are skipped, and UserId and Active are never searched. Example:
    /// "smi" matches a last name "Smith" but not an id of 42.
    /// </summary>
    private bool SearchFilter(UserViewModel user)
    {
        if (string.IsNullOrEmpty(searchString))
            return true;

        if (user.UserName?.Contains(searchString, StringComparison.InvariantCultureIgnoreCase) == true)
            return true;

        if (user.EMail?.Contains(searchString, StringComparison.InvariantCultureIgnoreCase) == true)
            return true;

        if (user.FirstName?.Contains(searchString, StringComparison.InvariantCultureIgnoreCase) == true)
            return true;

        if (user.LastName?.Contains(searchString, StringComparison.InvariantCultureIgnoreCase) == true)
            return true;

        return false;
    }

    private async Task OnActivate()
    {
        await SetActiveForSelected(true);
    }

    private async Task OnDeactivate()
    {
        await SetActiveForSelected(false);
    }

    /// <summary>
    /// Sends the ids of all selected users together with the target state. On Success it shows a
    /// saved snackbar and reloads the list, which starts its own LoadingOrSavingTask inside this
    /// one. On ErrorIsSelf it shows a message dialog and does not reload. Any other result produces
    /// no message.
    /// </summary>
    private async Task SetActiveForSelected(bool active)
	{
        await AdminPage.LoadingOrSavingTask(async () =>
        {
            SetUsersActiveResponse response = await AdminUsersApi.SetUsersActive(selectedItems.Select(u => u.UserId).ToArray(), active);

            if (response.Result == SetUsersActiveResponse.Results.Success)
            {
                Snackbar.Add(Language.Texts.Common.Snackbar.Changes_has_been_saved, Severity.Success);
                await RefreshUsersFromServer();
            }
            else if (response.Result == SetUsersActiveResponse.Results.ErrorIsSelf)
            {
                await StandardDialogHelpers.ShowMessage(DialogService, Language,
                    LanguageUsers.ActivateMessages.ErrorIsSelf, Language.Texts.Common.Buttons.OK);
            }
        });
	}
}
