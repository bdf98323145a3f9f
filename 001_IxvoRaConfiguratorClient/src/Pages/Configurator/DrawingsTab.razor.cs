/*
 * Shows the drawings of one configuration as a selectable list and builds a PDF URL for the
 * drawing the user picks. When ConfigurationId changes, the list is fetched from the configurator
 * API, and the previous selection is found again by its path. Server work runs through
 * LoadingOrSavingTask, which keeps a busy counter and turns exceptions into snackbar messages. A
 * disposed flag stops late async results from being applied after the component is gone.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Client.Pages.Configurator
{
    public partial class DrawingsTab : ComponentBase, IDisposable
    {
        [Parameter] public int ConfigurationId { get; set; }

        /// <summary>
        /// Rebuilt from the server response on every configuration change; activeDrawingIndex
        /// indexes into it, with -1 meaning no selection.
        /// </summary>
        private List<ListItem> listItems = new List<ListItem>();

        private int activeDrawingIndex = -1;
        /// <summary>
        /// Zero means nothing loaded, so a ConfigurationId of 0 never triggers a fetch.
        /// </summary>
        private int loadedConfigurationId = 0;

        /// <summary>
        /// A counter rather than a bool, so overlapping or nested tasks keep the busy state until
        /// the last one ends.
        /// </summary>
        private int loadingOrSaving = 0;
        private bool disposedFlag = false;

        private string drawingUrl;

        // ********************************************************************************************************
        // general

        public async Task LoadingOrSavingTask(Func<Task> work)
        {
            loadingOrSaving++;
            // Re-renders only on the 0 to 1 transition; inner tasks don't cause extra renders.
            if (loadingOrSaving == 1)
            {
                StateHasChanged();
            }
            try
            {
                await work();
            }
            catch (RpcUnauthorizedException)
            {
                Snackbar.Add("The current session has timed out.", Severity.Error);
                NavigationManager.NavigateTo("login", false);
            }
            catch (Exception ex)
            {
                Snackbar.Add("An unexpected error occurred.", Severity.Error);
                Console.WriteLine(ex.ToString());
            }
            finally
            {
                loadingOrSaving--;
                if (loadingOrSaving == 0)
                {
                    StateHasChanged();
                }
            }
        }

        // ********************************************************************************************************
        // lifecycle

        protected override async Task OnParametersSetAsync()
        {
            await RefreshDrawingsFromServer();
        }

        private async Task RefreshDrawingsFromServer()
        {
            // The path is captured before the list is cleared, because an index would point at a
            // different item in the new list.
            var activeDrawingPath = (string)null;
            if (activeDrawingIndex >= 0)
            {
                activeDrawingPath = listItems[activeDrawingIndex].PathInAssembly;
            }
            if (ConfigurationId != loadedConfigurationId)
            {
                await LoadingOrSavingTask(async () =>
                {
                    // Loops because ConfigurationId can change while the fetch is awaited; for
                    // example, if 5 is loading and 7 arrives, a second pass loads 7.
                    while (ConfigurationId != loadedConfigurationId)
                    {
                        var loadingConfigurationId = ConfigurationId;

                        listItems.Clear();

                        if (loadingConfigurationId != 0)
                        {
                            var response = await ConfiguratorApi.GetConfigurationDrawings(loadingConfigurationId);
                            // Leaves loadedConfigurationId unchanged, so nothing is marked as
                            // loaded after disposal.
                            if (disposedFlag) return;

                            foreach (var drawing in response.Drawings)
                            {
                                listItems.Add(new ListItem(this) { Title = drawing.Title, PathInAssembly = drawing.PathInAssembly });
                            }
                        }

                        loadedConfigurationId = loadingConfigurationId;

                        StateHasChanged();
                    }
                });

                if (activeDrawingPath != null)
                {
                    // Becomes -1 when the new configuration has no drawing with the old path.
                    activeDrawingIndex = listItems.FindIndex(i => i.PathInAssembly == activeDrawingPath);
                }
                else
                {
                    activeDrawingIndex = -1;
                }

                await RefreshDrawingFromSelectedIndex();
            }
        }

        /// <summary>
        /// Clicking the item that is already active does nothing.
        /// </summary>
        private async Task OnClickItem(int index)
        {
            if (activeDrawingIndex != index)
            {
                activeDrawingIndex = index;

                if (activeDrawingIndex >= 0)
                {
                    await RefreshDrawingFromSelectedIndex();
                }
                
                StateHasChanged();
            }
        }

        private async Task RefreshDrawingFromSelectedIndex()
        {
            if (disposedFlag) return;

            if (loadedConfigurationId > 0 && activeDrawingIndex >= 0)
            {
                await LoadingOrSavingTask(async () =>
                {
                    // The URL is the selected drawing's path with ".pdf" appended, for the
                    // configuration actually loaded, not the one requested.
                    drawingUrl = DisplayFilesService.GetDrawingPdfUrl(loadedConfigurationId, listItems[activeDrawingIndex].PathInAssembly + ".pdf");
                });
            }
            else
            {
                // Clears the shown drawing when nothing is loaded or selected.
                drawingUrl = null;
            }

            StateHasChanged();
        }

        public void Dispose()
        {
            disposedFlag = true;
        }


        private class ListItem
        {
            private DrawingsTab owner;
            public ListItem(DrawingsTab owner)
            {
                this.owner = owner;
            }

            public string Title { get; set; }
            public string PathInAssembly { get; set; }
        }
    }
}
