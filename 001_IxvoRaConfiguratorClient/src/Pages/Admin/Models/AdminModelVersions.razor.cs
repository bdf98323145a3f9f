/*
 * Shows the versions of one model in an admin table and lets the user add, edit and delete
 * versions, toggle whether a version is operating, and open a version in the configurator. On
 * first load and after every action that changes data on the server, the list is fetched again:
 * all rows are rebuilt as new Element objects, and the selection is restored by matching version
 * ids. The elements list, the selectedElements set and the refreshing flag are shared by all
 * handlers. DeleteEnabled and SetOperatingEnabled decide, from the selection and each row's
 * processing state, whether those actions are allowed.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Models;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    [Authorize]
    [Layout(typeof(AdminPageBase))]
    [Route("/admin/models/{ModelId:int}")]
    public partial class AdminModelVersions
    {
        /// <summary>
        /// Stays true until the first fetch in OnInitializedAsync finishes without throwing.
        /// </summary>
        private bool loading = true;

        /// <summary>
        /// Marked readonly, so the same list instance is cleared and refilled on each refresh
        /// rather than replaced.
        /// </summary>
        private readonly List<Element> elements = new();
        /// <summary>
        /// Holds Element instances taken from elements, so it must be rebuilt whenever elements is
        /// rebuilt.
        /// </summary>
        private HashSet<Element> selectedElements = new(0);

        /// <summary>
        /// Set while a fetch is running so that an overlapping refresh is dropped rather than
        /// queued.
        /// </summary>
        private bool refreshing;

        private Language.ILanguageTexts.IAdmin.IModels.IVersions LanguageModelVersions => Language.Texts.Admin.Models.Versions;
        private Language.ILanguageTexts.ICommon LanguageCommon => Language.Texts.Common;

        [CascadingParameter] private AdminPageBase AdminPage { get; set; } = default!;
        [Parameter] public int ModelId { get; set; }

        private bool DeleteEnabled()
        {
            // Deletion needs at least one selected row.
            if (selectedElements.Count == 0) return false;

            // No deleting when something is in process
            if (selectedElements.Any(e => e.Processing == GetModelVersionsResponse.ProcessingStates.Processing)) return false;

            return true;
        }

        /// <summary>
        /// Enabled only for exactly one selected row whose state is neither Processing nor
        /// ProcessingFailed.
        /// </summary>
        private bool SetOperatingEnabled()
        {
            // Only when one is selected
            if (selectedElements.Count != 1) return false;

            // Only if it is neither processing nor failed
            Element element = selectedElements.FirstOrDefault()!; // For sure it's not null because of the check above
            if (element.Processing == GetModelVersionsResponse.ProcessingStates.Processing) return false;
            if (element.Processing == GetModelVersionsResponse.ProcessingStates.ProcessingFailed) return false;

            return true;
        }

        #region Initialize

        /// <summary>
        /// The loading flag is cleared inside the wrapped task, so it only turns false after the
        /// fetch returns normally.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await AdminPage.InitializePageTask(async () =>
            {
                await RefreshElementsFromServer(false);
                loading = false;
            });
        }

        /// <summary>
        /// A manual refresh runs through AdminPage.BackgroundTask; every other refresh uses the
        /// loading/saving wrapper.
        /// </summary>
        private async Task RefreshElementsFromServer(bool isBackgroundRefresh)
        {
            if (isBackgroundRefresh)
            {
                await AdminPage.BackgroundTask(RefreshElementsFromServerNoLock);
            }
            else
            {
                await AdminPage.LoadingOrSavingTask(RefreshElementsFromServerNoLock);
            }
        }

        private async Task RefreshElementsFromServerNoLock()
        {
            // A second call made while a fetch is still running returns at once and changes
            // nothing.
            if (refreshing) return;
            refreshing = true;
            try
            {
                var response = await ModelsApi.GetModelVersions(ModelId);
                // Ids are captured before clearing because every row is a new object. For example,
                // if ids 3 and 7 were selected and the server now returns 3 and 5, only 3 stays
                // selected.
                HashSet<int> oldSelected = selectedElements.Select(e => e.Id).ToHashSet();

                elements.Clear();
                selectedElements.Clear();

                foreach (var version in response.Versions)
                {
                    Element element = new()
                    {
                        Id = version.Id,
                        Title = "Version " + version.VersionIndex,
                        PreviewUrl = version.PreviewImageId != null ? WebImageResourceApi.GetImageUrl(version.PreviewImageId) : null,
                        Operating = version.Operating,
                        Version = version.VersionIndex,
                        Processing = version.Processing,
                        Note = version.Note ?? "None",
                        AddedBy = version.AddedBy,
                        Added = version.AddedTimestamp,
                        ErrorCount = version.ErrorCount,
                        WorkItemCount = version.WorkItemCount,
                        ConfigurationCount = version.ConfigurationCount
                    };
                    elements.Add(element);

                    if (oldSelected.Contains(element.Id)) selectedElements.Add(element);
                }
            }
            finally
            {
                // Runs even when the API call throws, so the flag cannot stay stuck and the page
                // still re-renders.
                refreshing = false;
                StateHasChanged();
            }
        }

        #endregion

        #region Version explorer

        private async Task ShowVersionSettings(int versionId)
        {
            await VersionDialog.ShowExisting(
                DialogService,
                ModelId,
                versionId,
                "Edit version");
            // Reloads once the dialog returns, whatever the user chose in it.
            await RefreshElementsFromServer(false);
        }

        private async Task OnNewVersion()
        {
            // Check if one is already in process first
            if (elements.Any(e => e.Processing == GetModelVersionsResponse.ProcessingStates.Processing))
            {
                await StandardDialogHelpers.ShowMessage(
                    DialogService, Language, LanguageModelVersions.Dialog.Add_Version.ProcessingStates.Already_one_in_process);
                return;
            }

            await VersionDialog.ShowNew(DialogService, ModelId, LanguageModelVersions.Dialog.Add_Version.Title);
            await RefreshElementsFromServer(false);
        }

        private async Task OnDeleteSelected()
        {
            int[] versionsToDelete = selectedElements
                .Select(e => e.Id)
                .ToArray();

            // Get info
            ConfirmDeleteInfoResponse? infoResponse = await AdminPage.LoadingOrSavingTask(() => ModelsApi.GetConfirmDeleteInfoForModelVersions(versionsToDelete));
            // A null response ends the delete before any confirm dialog is shown.
            if (infoResponse == null) return;

            // Show confirm dialog
            bool[] confirmResult = await StandardDialogHelpers.ShowConfirmDeleteDialog(DialogService, Language, infoResponse);

            // Reject versions that are not confirmed
            versionsToDelete = versionsToDelete.Where((_, index) => confirmResult[index]).ToArray();
            // confirmResult is read by position against versionsToDelete. For example, ids [4, 9,
            // 12] with results [true, false, true] leave [4, 12]. If nothing is confirmed, no
            // delete request is sent.
            if (versionsToDelete.Length == 0) return;

            await AdminPage.LoadingOrSavingTask(async () => await ModelsApi.Versions_Delete(ModelId, versionsToDelete));
            await RefreshElementsFromServer(false);
        }

        private async Task OnToggleOperating()
        {
            // Assumes exactly one row is selected, as SetOperatingEnabled requires. The new value
            // sent is the negation of the row's current Operating flag.
            Element selectedElement = selectedElements.FirstOrDefault()!;
            await AdminPage.LoadingOrSavingTask(async () =>
            {
                await ModelsApi.Versions_SetOperating(ModelId, selectedElement.Id, !selectedElement.Operating);
                // The list is reloaded inside the same wrapped task, after the operating change
                // has completed.
                await RefreshElementsFromServer(false);
            });
        }

        private void ShowConfigurator(int modelId, int versionId)
        {
            // With forceLoad false, navigation stays inside the running app instead of reloading
            // the page.
            NavigationManager.NavigateTo($"/configurator/{modelId}/{versionId}?ignore_not_operating=true",
                forceLoad: false);
        }

        private async Task OnRefresh()
        {
            // Runs as a background refresh rather than through the loading/saving wrapper.
            await RefreshElementsFromServer(true);
        }

        #endregion

        #region Table

        /// <summary>
        /// One table row per server version. Title is "Version " followed by VersionIndex, Note
        /// falls back to "None", and PreviewUrl is null when the version has no preview image.
        /// </summary>
        public class Element
        {
            public int Id { get; set; }
            public string? Title { get; set; }
            public string? PreviewUrl { get; set; }

            public bool Operating { get; set; }
            public GetModelVersionsResponse.ProcessingStates Processing { get; set; }

            public int Version { get; set; }
            public string? Note { get; set; }
            public string? AddedBy { get; set; }
            public DateTimeOffset Added { get; set; }

            public int ErrorCount { get; set; }
            public int WorkItemCount { get; set; }
            public int ConfigurationCount { get; set; }

        }

        #endregion

        #region Injects

        [Inject] ISnackbar Snackbar { get; set; } = default!;
        [Inject] Services.ILanguageService Language { get; set; } = default!;
        [Inject] IWebImageResourceApi WebImageResourceApi { get; set; } = default!;
        [Inject] IDialogService DialogService { get; set; } = default!;
        [Inject] IAdminModelsApi ModelsApi { get; set; } = default!;
        [Inject] NavigationManager NavigationManager { get; set; } = default!;

        #endregion
    }
}
