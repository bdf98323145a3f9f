/*
 * Reports a background task's exception through a snackbar. An unauthorized response, in either of
 * its exception forms, sends the user to the login page after a pause. Any other failure only
 * shows a message and writes the exception to the console.
 */
using System.Net;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using IxvoRa.Configurator.Server.Api;

namespace IxvoRa.Configurator.Client.Services;

/// <summary>
/// Shows an exception of a background task to the user, as DialogBase does; scoped, as it uses ISnackbar.
/// </summary>
public class ExceptionHandlerService : IExceptionHandlerService
{
    private readonly ISnackbar snackbar;
    private readonly NavigationManager navigationManager;

    public ExceptionHandlerService(ISnackbar snackbar, NavigationManager navigationManager)
    {
        this.snackbar = snackbar;
        this.navigationManager = navigationManager;
    }

    public async Task HandleExceptionAsync(Exception exception)
    {
        if (exception is RpcUnauthorizedException
            || exception is BlazorRpc.Core.BlazorRpcHttpStatusException { StatusCode: HttpStatusCode.Unauthorized })
        {
            snackbar.Add("The current session has timed out.", Severity.Error);
            // The two-second pause lets the user read the message before the forced reload to the
            // login page discards it.
            await Task.Delay(2000);
            navigationManager.NavigateTo("login", true);
            return;
        }

        snackbar.Add(exception is BlazorRpc.Core.BlazorRpcHttpStatusException
            ? "Error communicating with the server."
            : "An unexpected error occurred.", Severity.Error);
        Console.WriteLine(exception.ToString());
    }
}
