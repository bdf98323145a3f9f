/*
 * Wraps the page body in an AdminPageFrame and gives pages three wrappers that run async work
 * under one shared error handling scheme. Two counters track overlapping work, and the frame sees
 * their greater-than-zero state as the InitialLoading and LoadingOrSaving flags. Each wrapper
 * catches failures and shows a snackbar message. On unauthorized errors it waits and then forces a
 * reload at the login route. Not-found errors send the user to /admin. The page passes itself down
 * to its body as a cascading value, so nested components can call these wrappers.
 */
using BlazorRpc.Core;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Client.Layouts;
using IxvoRa.Configurator.Server.Api;
using System.Net;

namespace IxvoRa.Configurator.Client.Pages.Admin.Shared;

[Layout(typeof(AdminLayout))]
public class AdminPageBase : LayoutComponentBase
{
    /// <summary>
    /// Counts InitializePageTask calls still in flight. It is a count rather than a bool so that
    /// one overlapping call finishing cannot clear the flag while another is still running.
    /// </summary>
    int initializePage = 0;
    /// <summary>
    /// Counts LoadingOrSavingTask calls still in flight, in the same way as initializePage.
    /// </summary>
    int loadingOrSaving = 0;
    string? title;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<AdminPageFrame>(0);
        __builder.AddComponentParameter(1, "InitialLoading", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((initializePage > 0)));
        __builder.AddComponentParameter(2, "LoadingOrSaving", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((loadingOrSaving > 0)));
        __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<CascadingValue<AdminPageBase>>(4);
            // Passes this instance down as a cascading value, so descendants typed as
            // AdminPageBase can reach the wrapper methods.
            __builder2.AddComponentParameter(5, "Value", this);
            __builder2.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.AddContent(7, Body);
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    [Inject]
    NavigationManager NavigationManager { get; set; }

    [Inject] 
    ISnackbar Snackbar { get; set; }

    async Task HandleUnknownError(Exception ex)
    {
        Snackbar.Add("An unexpected error occurred.", Severity.Error);
        Console.WriteLine(ex.ToString());
    }

    async Task HandleHttpUnknownError(BlazorRpcHttpStatusException ex)
    {
        Snackbar.Add("Error communicating with the server.", Severity.Error);
        Console.WriteLine(ex.ToString());
    }

    async Task HandleUnauthorized()
    {
        Snackbar.Add("The current session has timed out.", Severity.Error);
        // Waits two seconds so the message stays on screen before the forced load at the login
        // route reloads the app and discards it.
        await Task.Delay(2000);
        NavigationManager.NavigateTo("login", true);
    }

    async Task HandleObjectNotFound()
    {
        Snackbar.Add("The requested object was not found.", Severity.Error);
        // Navigates to /admin without a forced reload and without replacing the history entry, so
        // Back returns to the missing object's URL.
        NavigationManager.NavigateTo("/admin", false, replace: false);
    }

    /// <summary>
    /// Uses the same error mapping as the other wrappers but touches no counter, so the frame shows
    /// no busy state. Errors thrown by work are handled here and not rethrown.
    /// </summary>
    public async Task BackgroundTask(Func<Task> work)
    {
        try
        {
            await work();
        }
        catch (BlazorRpcHttpStatusException ex)
        {
            // An HTTP 401 takes the same session-timeout path as RpcUnauthorizedException. Any
            // other status shows the generic server error.
            if (ex.StatusCode == HttpStatusCode.Unauthorized)
                await HandleUnauthorized();
            else
                await HandleHttpUnknownError(ex);
        }
        catch (RpcObjectNotFoundException)
        {
            await HandleObjectNotFound();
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

    /// <summary>
    /// The result is captured through the closure. If work throws, the handler runs and
    /// default(TResult) comes back, which is null for reference types, so callers must check it.
    /// </summary>
    public async Task<TResult?> LoadingOrSavingTask<TResult>(Func<Task<TResult>> work)
    {
        var result = default(TResult);
        await LoadingOrSavingTask(async () =>
        {
            result = await work();
        });
        return result;
    }

    public async Task LoadingOrSavingTask(Func<Task> work)
    {
        loadingOrSaving++;
        // Only the change from 0 to 1 re-renders. For example, with two overlapping saves, the
        // first renders, the second does not, and the finally block renders again only when the
        // count is back to 0.
        if (loadingOrSaving == 1)
            StateHasChanged();

        try
        {
            try
            {
                await work();
            }
            catch (BlazorRpcHttpStatusException ex)
            {
                if (ex.StatusCode == HttpStatusCode.Unauthorized)
                    await HandleUnauthorized();
                else
                    await HandleHttpUnknownError(ex);
            }
            catch (RpcObjectNotFoundException)
            {
                await HandleObjectNotFound();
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
            // Being in finally, the decrement also runs if an error handler itself throws, so the
            // busy flag cannot stay set.
            loadingOrSaving--;
            if (loadingOrSaving == 0)
                StateHasChanged();
        }
    }

    /// <summary>
    /// Same pattern as LoadingOrSavingTask, but it drives the InitialLoading flag of the frame
    /// instead.
    /// </summary>
    public async Task InitializePageTask(Func<Task> work)
    {
        initializePage++;
        if (initializePage == 1)
            StateHasChanged();

        try
        {
            try
            {
                await work();
            }
            catch (BlazorRpcHttpStatusException ex)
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
            catch (RpcObjectNotFoundException)
            {
                await HandleObjectNotFound();
            }
            catch (Exception ex)
            {
                await HandleUnknownError(ex);
            }
        }
        finally
        {
            initializePage--;
            if (initializePage == 0)
                StateHasChanged();
        }
    }
}
