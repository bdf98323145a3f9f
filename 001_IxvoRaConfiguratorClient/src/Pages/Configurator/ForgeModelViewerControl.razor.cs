/*
 * Loads the 3D model of the current configuration into a ForgeViewer whenever ConfigurationId
 * differs from the loaded one. A single background task does the loading, and the loading flag
 * stops a second one from starting. The task re-reads ConfigurationId after each load, so changes
 * that arrive during a load are picked up. A failed load sets errorState, which blocks further
 * loads until ResetErrorState is called. IsLoadingChanged is raised when loading starts and when
 * it ends.
 */
using MELDERIA.Configurator.Forms.BlazorUI.Components;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Configurator;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace IxvoRa.Configurator.Client.Pages.Configurator
{
    public partial class ForgeModelViewerControl : ComponentBase, IModelViewerControl, IDisposable
    {
        [Parameter] public string Style { get; set; }
        [Parameter] public ForgeViewerStartupOptions StartupOptions { get; set; }
        [Parameter] public int ModelId { get; set; }
        [Parameter] public int VersionId { get; set; }
        [Parameter] public int? ConfigurationId { get; set; }

        [Parameter] public Action IsLoadingChanged { get; set; }
        public bool IsLoading => loading;

        [Inject] private IConfiguratorApi ConfiguratorApi { get; set; }
        [Inject] private IDisplayFilesService DisplayFilesService { get; set; }

        private ForgeViewer forgeViewer;

        /// <summary>
        /// Null together with a null ConfigurationId counts as already loaded, so no load starts.
        /// </summary>
        private int? loadedConfigurationId;
        private bool loading = false;
        private bool disposed = false;
        private bool errorState = false;

        protected override Task OnInitializedAsync()
        {
            EnsureLoading();

            return base.OnInitializedAsync();
        }

        protected override Task OnParametersSetAsync()
        {
            EnsureLoading();

            return base.OnParametersSetAsync();
        }

        /// <summary>
        /// Does nothing until forgeViewer is set, while a load is running, after an error, or when
        /// the requested configuration is already loaded.
        /// </summary>
        private void EnsureLoading()
        {
            if (forgeViewer == null)
            {
                return;
            }
            if (loading)
            {
                return;
            }
            if (errorState)
            {
                return;
            }
            if (ConfigurationId == loadedConfigurationId)
            {
                return;
            }

            loading = true;
            IsLoadingChanged?.Invoke();

            // Fire-and-forget; any exception is caught inside, so the discarded task never faults.
            _ = Task.Run(async () =>
            {
                try
                {
                    while (ConfigurationId != loadedConfigurationId)
                    {
                        if (disposed) break;

                        var loadingId = ConfigurationId;
                        // A null or zero id loads nothing but is still recorded as loaded.
                        if (loadingId.GetValueOrDefault() != 0)
                        {
                            // The fit-to-view choice is asked from the server for each
                            // configuration before its SVF URL is given to the viewer.
                            var useFitToView = await ConfiguratorApi.TEMP_UseFitToView(loadingId.Value);
                            await forgeViewer.LoadModel(DisplayFilesService.GetSvfUrl(loadingId.Value), useFitToView);
                        }

                        loadedConfigurationId = loadingId;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    errorState = true;
                }
                finally
                {
                    // Runs on success, error and disposal, so loading never stays stuck at true.
                    loading = false;
                    IsLoadingChanged?.Invoke();
                }
            });
        }
        
        public void Dispose()
        {
            disposed = true;
        }

        public void ResetErrorState()
        {
            errorState = false;
        }

        public void ZoomToModel()
        {
        }
    }
}
