/*
 * Admin settings page that lists custom environment maps in a single-select dropdown and offers
 * Add, Delete and Rename buttons, with the markup built by hand in BuildRenderTree. RefreshList
 * pulls the maps from the admin settings API into the option list and the selected id, and the
 * render tree reads both. Each button handler runs a dialog, calls the API if needed, then reloads
 * through RefreshList, so the list and selection are rebuilt from server data after a change. The
 * loading flag drives the progress container, which blocks the form while a reload is running.
 */
using BlazorRpc.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.Common.Blazor.Flex;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Shared.StandardDialogs;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin;
using IxvoRa.Configurator.Server.Api.Admin.Settings;

namespace IxvoRa.Configurator.Client.Pages.Admin.Settings
{
    public class EnvironmentMaps : ComponentBase
    {
        [Inject] IDialogService DialogService { get; set; } = null!;
        private ILanguageTexts.ICommon.IButtons LanguageCommonButtons => Language.Texts.Common.Buttons;
        /// <summary>
        /// Starts true so the first render shows the blocked progress state before the initial
        /// fetch completes.
        /// </summary>
        private bool loading = true;
        private List<CfSelectOption<int>> environmentMapOptions = new();
        /// <summary>
        /// Zero means nothing is selected. It disables Delete and Rename, and it is the fallback
        /// when the list is empty.
        /// </summary>
        private int selectedEnvironmentMapId = 0;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers are fixed literals because Blazor diffs by source position.
            // Each call must keep its own constant number when this tree is edited.
            builder.OpenComponent<ProgressContainer>(0);
            builder.AddComponentParameter(1, "Progress", loading);
            builder.AddComponentParameter(2, "Blocked", loading);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<CfFormField>(4);
                content.AddComponentParameter(5, "ChildContent", (RenderFragment)(selectField =>
                {
                    selectField.OpenComponent<CfSingleSelect<int>>(6);
                    // With no maps there is nothing to pick, so the dropdown is disabled.
                    selectField.AddComponentParameter(7, "Disabled", environmentMapOptions.Count == 0);
                    selectField.AddComponentParameter(8, "Label", "Environment Maps");
                    selectField.AddComponentParameter(9, "Options", environmentMapOptions);
                    selectField.AddComponentParameter(10, "Value", selectedEnvironmentMapId);
                    // Creating the callback with this component as receiver makes the component
                    // re-render after the value changes. That refreshes the Disabled state of the
                    // Delete and Rename buttons.
                    selectField.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { selectedEnvironmentMapId = value; }));
                    selectField.CloseComponent();
                }));
                content.CloseComponent();

                content.OpenComponent<Space>(12);
                content.AddComponentParameter(13, "Height", "8px");
                content.CloseComponent();

                content.OpenComponent<CfFormField>(14);
                content.AddComponentParameter(15, "ChildContent", (RenderFragment)(buttonField =>
                {
                    buttonField.OpenComponent<FlexBox>(16);
                    buttonField.AddComponentParameter(17, "Direction", FlexDirection.Row);
                    buttonField.AddComponentParameter(18, "JustifyContent", FlexJustifyContent.FlexEnd);
                    buttonField.AddComponentParameter(19, "ChildContent", (RenderFragment)(buttons =>
                    {
                        buttons.OpenComponent<MudButton>(20);
                        buttons.AddComponentParameter(21, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnAddButton));
                        buttons.AddComponentParameter(22, "Variant", Variant.Filled);
                        buttons.AddComponentParameter(23, "Color", Color.Primary);
                        buttons.AddComponentParameter(24, "ChildContent", (RenderFragment)(text => text.AddContent(25, LanguageCommonButtons.Add)));
                        buttons.CloseComponent();

                        buttons.OpenComponent<Space>(26);
                        buttons.AddComponentParameter(27, "Width", "8px");
                        buttons.CloseComponent();

                        buttons.OpenComponent<MudButton>(28);
                        buttons.AddComponentParameter(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnDeleteButton));
                        buttons.AddComponentParameter(30, "Variant", Variant.Filled);
                        buttons.AddComponentParameter(31, "Color", Color.Secondary);
                        // Disabled at id 0, for example after RefreshList loads an empty list,
                        // because OnDeleteButton would otherwise send 0 to the API.
                        buttons.AddComponentParameter(32, "Disabled", selectedEnvironmentMapId == 0);
                        buttons.AddComponentParameter(33, "ChildContent", (RenderFragment)(text => text.AddContent(34, LanguageCommonButtons.Delete)));
                        buttons.CloseComponent();

                        buttons.OpenComponent<Space>(35);
                        buttons.AddComponentParameter(36, "Width", "8px");
                        buttons.CloseComponent();

                        buttons.OpenComponent<MudButton>(37);
                        buttons.AddComponentParameter(38, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnRenameButton));
                        buttons.AddComponentParameter(39, "Variant", Variant.Filled);
                        buttons.AddComponentParameter(40, "Color", Color.Secondary);
                        buttons.AddComponentParameter(41, "Disabled", selectedEnvironmentMapId == 0);
                        buttons.AddComponentParameter(42, "ChildContent", (RenderFragment)(text => text.AddContent(43, LanguageCommonButtons.Rename)));
                        buttons.CloseComponent();
                    }));
                    buttonField.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            // Loads the list once when the page first initializes.
            await RefreshList();
        }

        private async Task RefreshList()
        {
            // Set before the fetch so the overlay blocks input while the request is in flight.
            loading = true;
            try
            {
                GetEnvironmentMapsResponse resp = await AdminSettingsApi.GetCustomEnvironmentMaps();
                // Each map becomes an option whose value is its Id and whose title is its Name.
                // OnRenameButton relies on those titles.
                environmentMapOptions = resp.EnvironmentMaps.Select(m => new CfSelectOption<int>(m.Id, m.Name)).ToList();
                // The selection always resets to the first option, even after a rename. An empty
                // list yields 0.
                selectedEnvironmentMapId = environmentMapOptions.FirstOrDefault()?.Value ?? 0;
            }
            finally
            {
                // Runs in finally so a failed API call cannot leave the page blocked. The
                // exception still propagates to the caller.
                loading = false;
                StateHasChanged();
            }
        }

        private async Task OnAddButton()
        {
            // The list is reloaded after the dialog closes whatever the dialog's outcome.
            await EnvironmentMapUploadDialog.ShowDialog(DialogService);
            await RefreshList();
        }

        private async Task OnDeleteButton()
        {
            // Fetches details about the selected map, which are passed to the confirmation dialog.
            var info = await AdminSettingsApi.ConfirmDeleteEnvironmentMap(selectedEnvironmentMapId);
            var doDelete = await ConfirmDeleteDialog.Show(DialogService, info);
            // Only the first element of the dialog result is checked. False returns without
            // deleting or refreshing.
            if (!doDelete[0]) return;

            await AdminSettingsApi.DeleteEnvironmentMap(selectedEnvironmentMapId);
            await RefreshList();
        }

        private async Task OnRenameButton()
        {
            // First throws if no option matches. The selection normally comes from the option
            // list, and Rename is disabled at 0.
            string oldName = environmentMapOptions.First(m => m.Value == selectedEnvironmentMapId).Title;

            string? result = await PromptDialog.Show(
                DialogService,
                "Rename Environment Map",
                oldName,
                async tryName =>
                {
                    // The validator returns an error message to show, or null to accept the name.
                    if (string.IsNullOrWhiteSpace(tryName))
                        return "Name cannot be empty";
                    // The current map is excluded from the comparison. With maps "Studio" and
                    // "Beach", renaming Beach to "studio" is rejected case-insensitively, but
                    // renaming it to "BEACH" is accepted.
                    if (environmentMapOptions.Any(m => m.Value != selectedEnvironmentMapId && m.Title.Equals(tryName, StringComparison.OrdinalIgnoreCase)))
                        return "Name is already in use";

                    return null;
                });

            // A null result skips both the update and the refresh.
            if (result != null)
            {
                // The request carries the selected id and the validated new name, and the list is
                // reloaded afterwards to show it.
                var req = new UpdateEnvironmentMapRequest() { Id = selectedEnvironmentMapId, Name = result };
                await AdminSettingsApi.UpdateEnvironmentMap(req);
                await RefreshList();
            }
        }

        [Inject]
        ILanguageService Language { get; set; } = null!;
        [Inject] IAdminSettingsApi AdminSettingsApi { get; set; } = null!;
    }
}
