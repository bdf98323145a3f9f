/*
 * Base for admin error-list components that load their rows once and then reload them every ten
 * seconds. The first load goes through the admin page's InitializePageTask and
 * LoadingOrSavingTask, while timer ticks go through BackgroundTask; both end in RefreshElements,
 * which subclasses override.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using System;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using Microsoft.Extensions.Primitives;
using IxvoRa.Configurator.Server.Api;
using BlazorRpc.Core;
using MudBlazor;
using System.Threading.Tasks;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Admin;
using System.Threading;

namespace IxvoRa.Configurator.Client.Pages.Admin.ErrorLogs;

    public class ErrorListBase : ComponentBase, IDisposable
    {
        [CascadingParameter] protected AdminPageBase AdminPage { get; set; }
        [Inject] protected ISnackbar BaseSnackbar { get; set; }
        [Inject] protected IDialogService BaseDialogService { get; set; }
        [Inject] protected ILanguageService Language { get; set; }

        protected Timer RefreshTimer;
        private bool IsDisposed;
        [Parameter] public string Height { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await AdminPage.InitializePageTask(async () =>
        {
            await RefreshElementsFromServer(false);
        });
        // Dispose may already have run while the first load was awaited, and a timer created then
        // would keep ticking with nothing left to dispose it.
        if (IsDisposed)
        {
            return;
        }
        // The first tick fires 10,000 ms after creation and then every 10,000 ms, on a thread-pool
        // thread.
        RefreshTimer = new Timer(async state =>
        {
            await RefreshElementsFromServer(true);
        }, null, 10_000, 10_000);
    }
    public void Dispose()
    {
        IsDisposed = true;
        if(RefreshTimer != null)
        {
            RefreshTimer.Dispose();
            RefreshTimer = null;
        }
    }

    private async Task RefreshElementsFromServer(bool isBackgroundRefresh)
    {
        if (isBackgroundRefresh)
        {
            await AdminPage.BackgroundTask(RefreshElements);
        }
        else
        {
            await AdminPage.LoadingOrSavingTask(RefreshElements);
        }
    }

    /// <summary>
    /// The default does nothing, so both refresh paths are no-ops unless a subclass overrides this.
    /// </summary>
    protected virtual async Task RefreshElements()
    {
        await Task.CompletedTask;
    }
}
