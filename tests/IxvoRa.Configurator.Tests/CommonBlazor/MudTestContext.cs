using Bunit;
using MudBlazor.Services;

namespace IxvoRa.Configurator.Tests.CommonBlazor;

/// <summary>bunit context with MudBlazor's services; MudBlazor's own JS calls answer their defaults.</summary>
public abstract class MudTestContext : BunitContext, IAsyncLifetime
{
    protected MudTestContext()
    {
        Services.AddMudServices();
        JSInterop.Mode = JSRuntimeMode.Loose;
        DefaultWaitTimeout = TimeSpan.FromSeconds(10); // the default second is too short on a loaded machine
    }

    // MudBlazor registers services that can only be disposed asynchronously.
    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;
    /// <summary>
    /// Forwards to the context's DisposeAsync so xUnit awaits it after each test.
    /// </summary>
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();
}
