/*
 * Edits or creates a site in a MudBlazor dialog that is opened through ShowAsAdd or ShowAsEdit
 * with a SiteId, where 0 means a new site. On initialization it loads the available model filter
 * tags and, for an existing site, copies the stored site settings into local fields that the
 * markup binds to. OnSave packs those fields into one UpdateSiteRequest and sends it as a create
 * or an update, depending on SiteId. A successful save closes the dialog with true, and a failure
 * maps the returned error onto the name field. Choosing an anonymous access user triggers a lookup
 * that flags whether that user is an administrator.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using IxvoRa.Configurator.Server.Api.Admin.Sites;
using IxvoRa.Configurator.Server.Api.Admin.Users;
using IxvoRa.Configurator.Server.Api.Common;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Pages.Admin.Sites
{
    public partial class SiteDialog : DialogBase
    {
        private ILanguageTexts.IAdmin.ISites.IDialog LanguageDialog
        {
            get => Language.Texts.Admin.Sites.Dialog;
        }

        private ILanguageTexts.ICommon LanguageCommon
        {
            get => Language.Texts.Common;
        }

        [Inject] private ILanguageService Language { get; set; }
        [Inject] private IDialogService DialogService { get; set; }
        [Inject] private IAdminUsersApi UsersApi { get; set; }
        [Inject] private IAdminSitesApi SitesApi { get; set; }
        [Inject] private IAdminModelsApi ModelsApi { get; set; } = default!;

        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

        /// <summary>
        /// The value 0 selects create mode in both OnInitializeDialogAsync and OnSave, and any
        /// other value is read as the id of an existing site.
        /// </summary>
        [Parameter] public int SiteId { get; set; }


        private string name = "";
        /// <summary>
        /// A null value means no error is shown under the name field. ApplyValidation sets it and
        /// ClearValidation resets it.
        /// </summary>
        private string nameError = null;
        private bool nameEditEnabled = true;

        private bool ShowTopBar { get; set; } = true;
        private bool ShowParameterBar { get; set; } = true;
        private bool ShowConfigureButton { get; set; } = true;
        private bool ShowBomButton { get; set; } = true;
        private bool ShowDrawingsButton { get; set; } = true;
        private bool ShowDownloadButton { get; set; } = true;
        private bool ShowShareButton { get; set; } = true;
        private bool ShowRequestForQuoteButton { get; set; } = true;
        private bool ShowBookmarkButtons { get; set; } = true;

        private bool enableModelsFilter;
        private bool enableAnonymousAccess;
        private int? anonymousAccessUserId;
        /// <summary>
        /// Set only by UpdateAdminUserWarning, and true when the chosen anonymous access user is an
        /// administrator.
        /// </summary>
        private bool anonymousAccessAdminWarning;

        private bool EnableGroundReflection { get; set; } = false;
        private bool EnableEnvironmentMap { get; set; } = true;

        /// <summary>
        /// The option values 0 to 19 are the integers stored in LightPreset and sent with the
        /// request.
        /// </summary>
        private readonly List<CfSelectOption<int>> lightPresetOptions = new()
        {
            new(0, "Simple Grey"),
            new(1, "Sharp Highlights"),
            new(2, "Dark Sky"),
            new(3, "Grey Room"),
            new(4, "Photo Booth"),
            new(5, "Tranquility"),
            new(6, "Infinity Pool"),
            new(7, "Simple White"),
            new(8, "Riverbank"),
            new(9, "Contrast"),
            new(10, "Rim Highlights"),
            new(11, "Cool Light"),
            new(12, "Warm Light"),
            new(13, "Soft Light"),
            new(14, "Grid Light"),
            new(15, "Plaza"),
            new(16, "Snow Field"),
            new(17, "Field"),
            new(18, "Boardwalk"),
            new(19, "Flat Shading")
        };

        /// <summary>
        /// The default of 18 selects "Boardwalk" for a new site, and editing a site replaces it
        /// with the stored preset.
        /// </summary>
        private int LightPreset { get; set; } = 18;

        /// <summary>
        /// Filled during initialization, using each tag string as both the option value and its
        /// label.
        /// </summary>
        private ImmutableList<CfSelectOption<string>> availableFilterTags = ImmutableList<CfSelectOption<string>>.Empty;

		public ImmutableHashSet<string> selectedFilterTags { get; set; } = ImmutableHashSet<string>.Empty;

		/// <summary>
		/// The setter acts only on a real change. It re-renders at once and then queues the
		/// administrator check without awaiting it, so the warning may appear a moment later.
		/// </summary>
		private int? AnonymousAccessUserId
        {
            get => anonymousAccessUserId;
            set
            {
                if (anonymousAccessUserId != value)
                {
                    anonymousAccessUserId = value;
                    StateHasChanged();

                    _ = InvokeAsync(UpdateAdminUserWarning);
                }
            }
        }

        /// <summary>
        /// Both buttons are disabled while LoadingOrSaving is true, so neither can be pressed
        /// during a load or a save.
        /// </summary>
        private bool SaveEnabled()
        {
            return !LoadingOrSaving;
        }

        private bool CancelEnabled()
        {
            return !LoadingOrSaving;
        }

        /// <summary>
        /// Returns true only when the dialog was closed by a successful save, because OnSave closes
        /// it with DialogResult.Ok(true). A cancel returns false.
        /// </summary>
        public static async Task<bool> ShowAsAdd(IDialogService dialogService, string title)
        {
            DialogParameters dialogParameters = new()
            {
                { "SiteId", 0 }
            };
            DialogResult result = await dialogService.Show<SiteDialog>(title, dialogParameters, GetDialogOptions()).Result;

            if (result.Canceled)
            {
                return false;
            }
            return (bool)result.Data;
        }

        public static async Task<bool> ShowAsEdit(IDialogService dialogService, string title, int siteId)
        {
            DialogParameters dialogParameters = new()
            {
                { "SiteId", siteId }
            };
            DialogResult result = await dialogService.Show<SiteDialog>(title, dialogParameters, GetDialogOptions()).Result;

            if (result.Canceled)
            {
                return false;
            }
            return (bool)result.Data;
        }

        /// <summary>
        /// With the close button and backdrop click both turned off, the dialog ends only through
        /// OnCancel or a successful save.
        /// </summary>
        private static DialogOptions GetDialogOptions()
        {
            return new()
            {
                CloseButton = false,
                Position = DialogPosition.Center,
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                BackdropClick = false
            };
        }

        protected override async Task OnInitializeDialogAsync()
        {
            // The tags are fetched in both modes, so the filter selector has options even for a
            // new site.
            var filterTags = await ModelsApi.GetAvailableModelFilterTags();
			availableFilterTags = filterTags.Select(g => new CfSelectOption<string>(g, g)).ToImmutableList();

			// For a new site this block is skipped, and the fields keep their initializer
			// defaults.
			if (SiteId != 0)
            {
                GetSiteResponse siteResponse = await SitesApi.GetSite(SiteId);
                name = siteResponse.Name;
                ShowTopBar = siteResponse.ShowTopBar;
                ShowParameterBar = siteResponse.ShowParameterBar;
                ShowConfigureButton = siteResponse.ShowConfigureButton;
                ShowBomButton = siteResponse.ShowBomButton;
                ShowDrawingsButton = siteResponse.ShowDrawingsButton;
                ShowDownloadButton = siteResponse.ShowDownloadButton;
                ShowShareButton = siteResponse.ShowShareButton;
                ShowRequestForQuoteButton = siteResponse.ShowRequestForQuoteButton;
                ShowBookmarkButtons = siteResponse.ShowBookmarkButtons;
                nameError = null;

                enableModelsFilter = siteResponse.UseModelsFilter;
				selectedFilterTags = siteResponse.ModelFilterTags.ToImmutableHashSet();

				// Anonymous access counts as enabled exactly when the stored user id is non-null.
				// The backing field is written directly, so the setter's render and lookup do not
				// run during loading.
				enableAnonymousAccess = (siteResponse.AnonymousAccessUserId != null);
                anonymousAccessUserId = siteResponse.AnonymousAccessUserId;
                
                EnableGroundReflection = siteResponse.EnableGroundReflection;
                EnableEnvironmentMap = siteResponse.EnableEnvironmentMap;
                LightPreset = siteResponse.LightPreset;
            }

            // For example, editing a site whose stored name equals the localized "Default" word
            // disables the name field.
            nameEditEnabled = (name != Language.Texts.Common.Generic_words.Default);

            // The setter was bypassed above, so the warning for the loaded user is computed here
            // once.
            await UpdateAdminUserWarning();
        }

        private void OnCancel()
        {
            MudDialog.Cancel();
        }

        /// <summary>
        /// Callers that re-render later pass false, so one StateHasChanged covers several changes.
        /// </summary>
        private void ClearValidation(bool stateHasChanged = true)
        {
            nameError = null;

            if (stateHasChanged)
            {
                StateHasChanged();
            }
        }

        /// <summary>
        /// The error clears first, so an error value other than the two handled here leaves the
        /// name field without a message.
        /// </summary>
        private void ApplyValidation(UpdateSiteErrors error)
        {
            ClearValidation(false);

            if (error == UpdateSiteErrors.NameAlreadyInUse)
            {
                nameError = LanguageCommon.Dialog.Validators.Name_already_exists;
            }
			else if (error == UpdateSiteErrors.NameInvalid)
			{
				nameError = LanguageCommon.Dialog.Validators.InvalidName;
			}

			StateHasChanged();
        }

        /// <summary>
        /// The previous name error clears before the request, so an old message does not stay up
        /// while the new save runs inside LoadingOrSavingTask.
        /// </summary>
        private async void OnSave()
        {
            ClearValidation(false);

            await LoadingOrSavingTask(async () =>
            {
                UpdateSiteRequest request;

                // When anonymous access is off, the request sends null even if a user is still
                // selected. Turning the switch off and on in the dialog keeps the selection, but
                // it is saved only while the switch is on.
                request = new UpdateSiteRequest()
                {
                    Name = name,
                    ShowTopBar = ShowTopBar,
                    ShowParameterBar = ShowParameterBar,
                    ShowConfigureButton = ShowConfigureButton,
                    ShowBomButton = ShowBomButton,
                    ShowDrawingsButton = ShowDrawingsButton,
                    ShowDownloadButton = ShowDownloadButton,
					ShowShareButton = ShowShareButton,
                    ShowRequestForQuoteButton = ShowRequestForQuoteButton,
                    ShowBookmarkButtons = ShowBookmarkButtons,
                    UseModelFilterTags = enableModelsFilter,
					ModelFilterTags = selectedFilterTags.ToList(),
					AnonymousAccessUserId = (!enableAnonymousAccess ? null : anonymousAccessUserId),
                    EnableGroundReflection = EnableGroundReflection,
                    EnableEnvironmentMap = EnableEnvironmentMap,
                    LightPreset = LightPreset
                };

                StatusResponseVoid<UpdateSiteErrors> updateSiteResult;

                // The same SiteId rule as in initialization decides between CreateSite and
                // UpdateSite.
                if (SiteId == 0)
                {
                    updateSiteResult = await SitesApi.CreateSite(request);

                    if (updateSiteResult.Success)
                    {
                        Snackbar.Add(LanguageDialog.Snackbar.CreateSuccess, Severity.Success);
                    }
                }
                else
                {
                    updateSiteResult = await SitesApi.UpdateSite(request, SiteId);

                    if (updateSiteResult.Success)
                    {
                        Snackbar.Add(LanguageDialog.Snackbar.UpdateSuccess, Severity.Success);
                    }
                }

                // Success closes the dialog with true, and that value becomes the return value of
                // ShowAsAdd or ShowAsEdit.
                if (updateSiteResult.Success)
                {
                    MudDialog.Close(DialogResult.Ok(true));
                }
                else
                {
                    // On failure the dialog stays open with the error shown, so the user can
                    // correct the name and save again.
                    ApplyValidation(updateSiteResult.Error);
                }
            });
        }

        /// <summary>
        /// With no user selected the warning is cleared. Otherwise the user is fetched and checked
        /// for administrator rights.
        /// </summary>
        private async Task UpdateAdminUserWarning()
        {
            bool showWarning = false;

            if (anonymousAccessUserId != null)
            {
                var userResponse = await UsersApi.GetUser(anonymousAccessUserId.Value);

                if (userResponse.IsAdministrator)
                {
                    showWarning = true;
                }
            }

            // The component re-renders only when the flag actually flips, which avoids redundant
            // renders when the setter and initialization both call this method.
            if (showWarning != anonymousAccessAdminWarning)
            {
                anonymousAccessAdminWarning = showWarning;
                StateHasChanged();
            }
        }
    }
}
