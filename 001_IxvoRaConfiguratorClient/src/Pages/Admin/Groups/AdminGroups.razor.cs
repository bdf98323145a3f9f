/*
 * Admin page that lists user groups fetched from the server and lets the user add, edit or delete
 * them, with a name search. Every server call runs inside the layout's AdminPage wrappers. After
 * each successful add, edit or delete, the whole list is reloaded from the server rather than
 * patched locally. Deletion first asks the server for confirmation details, then sends only the
 * groups the user confirmed.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Groups;

namespace IxvoRa.Configurator.Client.Pages.Admin.Groups
{
    [Authorize]
    [Route("/admin/groups")]
    [Layout(typeof(AdminPageBase))]
    public partial class AdminGroups
    {
        /// <summary>
        /// Raw SVG element markup, the form MudBlazor icon parameters accept.
        /// </summary>
        private const string LockIcon = "<g fill=\"none\"><path d=\"M0 0h24v24H0V0z\"/><path d=\"M0 0h24v24H0V0z\" opacity=\".87\"/></g><path d=\"M18 8h-1V6c0-2.76-2.24-5-5-5S7 3.24 7 6v2H6c-1.1 0-2 .9-2 2v10c0 1.1.9 2 2 2h12c1.1 0 2-.9 2-2V10c0-1.1-.9-2-2-2zM9 6c0-1.66 1.34-3 3-3s3 1.34 3 3v2H9V6zm9 14H6V10h12v10zm-6-3c1.1 0 2-.9 2-2s-.9-2-2-2-2 .9-2 2 .9 2 2 2z\"/>";

        [Inject] private ILanguageService Language { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private IAdminGroupsApi GroupsApi { get; set; } = default!;
        [Inject] private NavigationManager NavigationManager { get; set; } = default!;

        private IxvoRa.Configurator.Language.ILanguageTexts.IAdmin.IUser_Groups LanguageUserGroups => Language.Texts.Admin.User_Groups;
        private IxvoRa.Configurator.Language.ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        [CascadingParameter]
        private AdminPageBase AdminPage { get; set; } = default!;

        private string searchString = "";
        /// <summary>
        /// The list is refilled in place on every reload, so the same instance stays bound to the
        /// page.
        /// </summary>
        private readonly List<Element> elements = [];

        /// <summary>
        /// Element does not override equality, so this set matches rows by reference.
        /// </summary>
        private HashSet<Element> selectedElements = [];

        protected override async Task OnInitializedAsync()
        {
            // The initial load goes through AdminPage.InitializePageTask rather than being awaited
            // directly.
            await AdminPage.InitializePageTask((async () =>
            {
                await RefreshElementsFromServer();
            }));
        }

        private async Task RefreshElementsFromServer()
        {
            await AdminPage.LoadingOrSavingTask((async () =>
            {
                GetGroupsResponse response = await GroupsApi.GetGroups();

                elements.Clear();
                // The selection is cleared together with the rows. Otherwise the set would keep
                // references to Element instances that are no longer in the list.
                selectedElements.Clear();

                foreach (GetGroupsResponse.Group data in response.Groups)
                {
                    elements.Add(new()
                    {
                        Id = data.Id,
                        Name = data.Name,
                        MemberUsersCount = data.MemberUsersCount,
                        MemberGroupsCount = data.MemberGroupsCount,
                        MemberOfGroupsCount = data.MemberOfGroupsCount,
                        Locked = data.Locked
                    });
                }
            }));
        }

        private async Task OnAddGroup()
        {
            if (await EditGroupDialog.ShowAsAdd(DialogService, LanguageUserGroups.Dialog.Add_Group.Title))
            {
                await RefreshElementsFromServer();
            }
        }

        private async Task OnEditGroup(int groupId)
        {
            if (await EditGroupDialog.ShowAsEdit(DialogService, LanguageUserGroups.Dialog.Edit_Group.Title, groupId))
            {
                await RefreshElementsFromServer();
            }
        }

        private async Task OnDeleteGroups()
        {
            // This id order fixes the order of the indices that the confirmation results are
            // matched against below.
            int[] groupsToDelete = selectedElements.Select(e => e.Id).ToArray();

            ConfirmDeleteInfoResponse? response = await AdminPage.LoadingOrSavingTask((async () =>
            {
                return await GroupsApi.GetConfirmDeleteInfoForGroups(groupsToDelete, Language.LanguageCode);
            }));

            // A null result ends the delete with no dialog shown.
            if (response == null)
            {
                return;
            }

            bool[] confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, response);

            // Keeps the ids whose confirmation flag at the same index is true. For example, ids
            // [4, 7, 9] with flags [true, false, true] become [4, 9]. This assumes one flag per id
            // in the same order.
            groupsToDelete = groupsToDelete.Where((_, index) => confirmResult[index]).ToArray();

            // If nothing was confirmed, no delete request is sent.
            if (groupsToDelete.Length == 0)
            {
                return;
            }

            await AdminPage.LoadingOrSavingTask((async () =>
            {
                await GroupsApi.DeleteGroups(groupsToDelete);

                // The count reported is the number of confirmed ids sent to the server, not the
                // original selection size.
                Snackbar.Add(Language.Texts.Admin.User_Groups.Dialog.Delete.SnackBar.Success(groupsToDelete.Length.ToString()), Severity.Success);

                // The reload runs its own LoadingOrSavingTask nested inside this one.
                await RefreshElementsFromServer();
            }
            ));
        }

        private bool SearchFilter(Element element)
        {
            // An empty or null search string shows every row.
            if (string.IsNullOrEmpty(searchString))
            {
                return true;
            }

            // Matches a substring ignoring case under the invariant culture, so "adm" matches
            // "Admins".
            return element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Row model for the table, built in RefreshElementsFromServer from each group in the
        /// server response.
        /// </summary>
        public class Element
        {
            public int Id { get; set; }
            public string Name { get; set; } = default!;
            public int MemberUsersCount { get; set; }
            public int MemberGroupsCount { get; set; }
            public int MemberOfGroupsCount { get; set; }
            public bool Locked { get; set; }
        }
    }
}
