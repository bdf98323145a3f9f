/*
 * Gives dialog components async wrappers that count the work in progress, re-render before and
 * after it, and turn failures into snackbar messages. Initialization is sealed: OnInitializedAsync
 * runs the subclass's OnInitializeDialogAsync inside InitializeTask, then adds a scroll-locked
 * class to the document body. A 401 status or RpcUnauthorizedException shows a timeout message
 * and, two seconds later, forces a full reload of the login page. Other errors show a generic
 * message and are written to the console. No wrapper rethrows, so callers carry on after a failed
 * task.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api;
using System.Net;

namespace IxvoRa.Configurator.Client.Shared;

public abstract class DialogBase : ComponentBase
{
    /// <summary>
    /// These are counters rather than flags, so overlapping tasks keep the busy state set until the
    /// last of them finishes.
    /// </summary>
    private int initializing;
    private int loadingOrSaving;

    [Inject] public NavigationManager NavigationManager { get; set; }
    [Inject] public ISnackbar Snackbar { get; set; }
    [Inject] public ILanguageService Language { get; set; }
    [Inject] public IJSInProcessRuntime JsRuntime { get; set; }

    protected bool Initializing => initializing > 0;
    /// <summary>
    /// Initialization also counts here, so this one property is true during either kind of work.
    /// </summary>
    protected bool LoadingOrSaving => initializing > 0 || loadingOrSaving > 0;

    private async Task HandleUnknownError(Exception ex)
    {
        Snackbar.Add("An unexpected error occurred.", Severity.Error);
        Console.WriteLine(ex.ToString());
    }

    private async Task HandleHttpUnknownError(BlazorRpc.Core.BlazorRpcHttpStatusException ex)
    {
        Snackbar.Add("Error communicating with the server.", Severity.Error);
        Console.WriteLine(ex.ToString());
    }

    private async Task HandleUnauthorized()
    {
        Snackbar.Add("The current session has timed out.", Severity.Error);

        // The delay keeps the message on screen before forceLoad reloads the whole app, which
        // would clear the snackbar.
        await Task.Delay(2000);
        NavigationManager.NavigateTo("login", true);
    }

    /// <summary>
    /// Unlike the other wrappers it changes no counter, so the work never shows as loading; it only
    /// re-renders and handles errors.
    /// </summary>
    protected async Task BackgroundTask(Func<Task> work)
    {
        StateHasChanged();
        try
        {
            try
            {
                await work();
            }
            catch (BlazorRpc.Core.BlazorRpcHttpStatusException ex)
            {
                if (ex.StatusCode == HttpStatusCode.Unauthorized)
                    await HandleUnauthorized();
                else
                    await HandleHttpUnknownError(ex);
            }
            catch (RpcUnauthorizedException)
            {
                await HandleUnauthorized();
            }
            catch (Exception ex)
            {
                await HandleUnknownError(ex);
            }
        }
        finally
        {
            StateHasChanged();
        }
    }

    protected async Task<TResult?> LoadingOrSavingTask<TResult>(Func<Task<TResult>> work)
    {
        var value = default(TResult);
        // The lambda writes into the captured value; if work throws, the error is handled inside,
        // and the caller gets default(TResult), for example null.
        await LoadingOrSavingTask(async () => { value = await work(); });
        return value;
    }

    protected async Task LoadingOrSavingTask(Func<Task> work)
    {
        // The increment comes before the render so the busy state is visible while work runs; the
        // decrement in finally keeps the count balanced even on failure.
        loadingOrSaving++;
        StateHasChanged();
        try
        {
            try
            {
                await work();
            }
            catch (BlazorRpc.Core.BlazorRpcHttpStatusException ex)
            {
                if (ex.StatusCode == HttpStatusCode.Unauthorized)
                    await HandleUnauthorized();
                else
                    await HandleHttpUnknownError(ex);
            }
            catch (RpcUnauthorizedException)
            {
                await HandleUnauthorized();
            }
            catch (Exception ex)
            {
                await HandleUnknownError(ex);
            }
        }
        finally
        {
            loadingOrSaving--;
            StateHasChanged();
        }
    }

    protected async Task InitializeTask(Func<Task> work)
    {
        initializing++;
        StateHasChanged();
        try
        {
            try
            {
                await work();
            }
            catch (BlazorRpc.Core.BlazorRpcHttpStatusException ex)
            {
                if (ex.StatusCode == HttpStatusCode.Unauthorized)
                    await HandleUnauthorized();
                else
                    await HandleHttpUnknownError(ex);
            }
            catch (RpcUnauthorizedException)
            {
                await HandleUnauthorized();
            }
            catch (Exception ex)
            {
                await HandleUnknownError(ex);
            }
        }
        finally
        {
            initializing--;
            StateHasChanged();
        }
    }

    protected sealed override async Task OnInitializedAsync()
    {
        // Errors here are already handled inside InitializeTask, so the scroll lock below is
        // applied even when loading failed.
        await InitializeTask(OnInitializeDialogAsync);

        // This function needs to be ran after initialize.
        // It doesn't need to be ran when the parameters change, so we don't put this function in OnParametersSetAsync.
        JsRuntime.EvalVoid("document.body.classList.add('scroll-locked')");
    }

    /// <summary>
    /// Subclasses do their loading here; any exception is reported by InitializeTask and does not
    /// propagate.
    /// </summary>
    protected abstract Task OnInitializeDialogAsync();
}
