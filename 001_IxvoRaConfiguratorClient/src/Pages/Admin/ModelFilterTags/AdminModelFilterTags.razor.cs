/*
 * Shows the model filter tags from the server as a searchable list, with add, edit and delete
 * actions. Every change goes through a dialog or the API and then reloads the whole list from the
 * server. The reload keeps the user's selection by matching tag ids. Server calls run inside the
 * cascaded admin page's loading/saving wrapper, and the page is already needed during
 * initialization. Deleting has two steps: the server first returns confirmation info for the
 * selected ids, and then only the ids confirmed in the dialog are deleted.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags;

namespace IxvoRa.Configurator.Client.Pages.Admin.ModelFilterTags
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/model-filter-tags")]
    public partial class AdminModelFilterTags
    {
        [Inject] private ISnackbar Snackbar { get; set; } = default!;

        [Inject] private IDialogService DialogService { get; set; } = default!;

        [Inject] private IAdminModelFilterTagsApi AdminModelFilterTagsApi { get; set; } = default!;

        [Inject] private ILanguageService Language { get; set; } = default!;

        /// <summary>
        /// An empty string turns the filter off; any other value is matched against Name by
        /// SearchFilter.
        /// </summary>
        private string searchString = "";

        private ILanguageTexts.IAdmin.IModelFilterTags LanguageModelFilterTags => Language.Texts.Admin.ModelFilterTags;

        private ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = default!;

        protected override async Task OnInitializedAsync()
        {
            await AdminPage.InitializePageTask(async () => await RefreshElementsFromServer());
        }

        private readonly List<Element> elements = [];

        public class Element
        {
            public int Id { get; set; }

            public string Name { get; set; } = default!;

        }

        /// <summary>
        /// Element does not override equality, so this set matches entries by reference. After a
        /// refresh, it must be rebuilt from the new Element instances rather than keep the old
        /// ones.
        /// </summary>
        private HashSet<Element> selectedElements = new(0);

        private async Task RefreshElementsFromServer()
        {
            await AdminPage.LoadingOrSavingTask(async () =>
            {
                //Get from backend api
                var responseFromApi = await AdminModelFilterTagsApi.GetModelFilterTags();

                //To remember selected elements
                var idsToSelectAfterUpdate = selectedElements.Select(e => e.Id).ToHashSet();

                //Reset collection
                elements.Clear();
                // The selection is cleared together with the list because every Element is
                // recreated below. The ids captured above are used to restore it.
                selectedElements.Clear();

                //Add from backend api data to collection
                foreach (var item in responseFromApi.Tags)
                {
                    var element = new Element { Id = item.Id, Name = item.Name };
                    elements.Add(element);

                    // For example, if ids {3, 7} were selected and the server now returns tags 3
                    // and 5, only the new element 3 ends up selected.
                    if (idsToSelectAfterUpdate.Contains(element.Id))
                    {
                        selectedElements.Add(element);
                    }
                }
            });
        }

        private async Task OnAddButton()
        {
            // A false result from the dialog skips the reload, so the list and selection stay as
            // they are.
            if (await ModelFilterTagDialog.ShowAsAdd(DialogService, Language.Texts.Admin.ModelFilterTags.Dialog.Add_Tag.Title))
            {
                await RefreshElementsFromServer();
            }
        }

        private async Task OnDeleteButton()
        {
            //Pre-delete-check api
            var modelFilterTagIds = selectedElements.Select(e => e.Id).ToArray();

            var response = await AdminPage.LoadingOrSavingTask(() =>
                AdminModelFilterTagsApi.GetConfirmDeleteInfoForModelFilterTags(modelFilterTagIds)
            );

            var isConfirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, response);

            // Keeps each id whose confirmation flag at the same index is true. For example, ids
            // [4, 9, 12] with flags [true, false, true] give [4, 12]. If no ids are left, nothing
            // is deleted and no message is shown.
            modelFilterTagIds = modelFilterTagIds.Where((_, index) => isConfirmResult[index]).ToArray();

            //Dialog confirm and api delete
            if (modelFilterTagIds.Length > 0)
            {
                await AdminPage.LoadingOrSavingTask(async () =>
                {
                    //Delete api
                    await AdminModelFilterTagsApi.DeleteModelFilterTags(modelFilterTagIds);

                    //update view
                    Snackbar.Add(Language.Texts.Admin.ModelFilterTags.Dialog.Delete.SnackBar.Success(modelFilterTagIds.Length.ToString()), Severity.Success);
                    // The reload runs inside the delete's loading/saving call, and the reload
                    // wraps itself in another one.
                    await RefreshElementsFromServer();
                });
            }
        }

        private async Task OnEdit(int tagId)
        {
            if (await ModelFilterTagDialog.ShowAsEdit(DialogService, Language.Texts.Admin.ModelFilterTags.Dialog.Edit_Tag.Title, tagId))
            {
                await RefreshElementsFromServer();
            }
        }

        private bool SearchFilter(Element element)
        {
            if (string.IsNullOrEmpty(searchString))
                return true;
            // Substring match that ignores case. For example, the search "oak" matches "Dark Oak".
            return element.Name.Contains(searchString, StringComparison.InvariantCultureIgnoreCase);
        }

    }
}
