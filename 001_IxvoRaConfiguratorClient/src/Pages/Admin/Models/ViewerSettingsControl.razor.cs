/*
 * Backs a Blazor admin component that edits viewer settings through a view model and builds
 * localized choice lists for its selects. The ViewModel parameter setter moves the PropertyChanged
 * subscription from the old view model to the new one and requests a re-render. Every later
 * property change on the current view model re-renders the component too. Three methods pair each
 * viewer type, model display mode and Inventor model placement value with its label from the
 * language service's dialog texts.
 */
using BlazorRpc.Core;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using static MELDERIA.Configurator.DataFormats.Config.Models.ViewerSettings_1_0_0;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Language;

namespace IxvoRa.Configurator.Client.Pages.Admin.Models
{
    public partial class ViewerSettingsControl : ComponentBase
    {
        #region FIELDS ########################################################

        /// <summary>
        /// Supplies every option label, reached through LanguageDialog.
        /// </summary>
        [Inject] private ILanguageService Language { get; set; } = null!;

        private ViewerSettingsViewModel? viewModel;

        #endregion ####################################################################

        #region PROPERTIES ########################################################

        /// <summary>
        /// Setting a new instance swaps the change subscription; setting null only unsubscribes and
        /// re-renders.
        /// </summary>
        [Parameter] public ViewerSettingsViewModel? ViewModel { get => viewModel; 
            set 
            { 
                // Assigning the same instance again does nothing, so the handler is never attached
                // twice to one view model.
                if (viewModel != value)
                {
                    if (viewModel != null)
                    {
                        // Detaching first stops a replaced view model from still triggering
                        // renders of this component.
                        viewModel.PropertyChanged -= ViewModel_PropertyChanged;
                    }
                    viewModel = value;
                    if (viewModel != null)
                    {
                        viewModel.PropertyChanged += ViewModel_PropertyChanged;
                    }
                    // Re-renders after any real swap, including a swap to null.
                    StateHasChanged();
                }
            } 
        }

        #endregion ####################################################################

        #region METHODS ############################################################

        /// <summary>
        /// Ignores e.PropertyName, so a change to any property re-renders the whole component.
        /// </summary>
        private void ViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            StateHasChanged();
        }

        /// <summary>
        /// Builds a new array on every call, and the array order is the order the choices are
        /// listed in.
        /// </summary>
        private IReadOnlyList<CfSelectOption<ViewerTypes>> GetViewerTypeOptions()
        {
            return new[]
            {
                new CfSelectOption<ViewerTypes>(ViewerTypes.Forge, LanguageDialog.ExpansionPanels.Viewer.ViewerTypes.Forge),
                new CfSelectOption<ViewerTypes>(ViewerTypes.Configurator, LanguageDialog.ExpansionPanels.Viewer.ViewerTypes.Configurator),
            };
        }

        private IReadOnlyList<CfSelectOption<ModelDisplayModes>> GetModelDisplayModesOptions()
        {
            return new[]
            {
                new CfSelectOption<ModelDisplayModes>(ModelDisplayModes.Inventor, LanguageDialog.ExpansionPanels.Viewer.ModelDisplayModes.Inventor),
                new CfSelectOption<ModelDisplayModes>(ModelDisplayModes.Sketch, LanguageDialog.ExpansionPanels.Viewer.ModelDisplayModes.Sketch),
                new CfSelectOption<ModelDisplayModes>(ModelDisplayModes.Hybrid, LanguageDialog.ExpansionPanels.Viewer.ModelDisplayModes.Hybrid),
            };
        }

        /// <summary>
        /// Offers four placements, with ground plane settings listed first.
        /// </summary>
        private IReadOnlyList<CfSelectOption<InventorModelPlacements>> GetInventorModelPlacementOptions()
        {
            return new[]
            {
                new CfSelectOption<InventorModelPlacements>(InventorModelPlacements.GroundPlaneSettings, LanguageDialog.ExpansionPanels.Viewer.InventorModelPlacements.GroundPlaneSettings),
                new CfSelectOption<InventorModelPlacements>(InventorModelPlacements.PlaceOnGround, LanguageDialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceOnGround),
                new CfSelectOption<InventorModelPlacements>(InventorModelPlacements.PlaceAtOrigin, LanguageDialog.ExpansionPanels.Viewer.InventorModelPlacements.PlaceAtOrigin),
                new CfSelectOption<InventorModelPlacements>(InventorModelPlacements.InventorCoordinateSystem, LanguageDialog.ExpansionPanels.Viewer.InventorModelPlacements.InventorCoordinateSystem),
            };
        }

        #endregion #####################################################################

        #region ACCESSORS #############################################################

        /// <summary>
        /// Reads Language.Texts again on each access instead of caching it, so lists built later
        /// use whatever texts the service returns at that time.
        /// </summary>
        private ILanguageTexts.IAdmin.IModels.IVersions.IDialog LanguageDialog => Language.Texts.Admin.Models.Versions.Dialog;

        #endregion ####################################################################
    }
}
