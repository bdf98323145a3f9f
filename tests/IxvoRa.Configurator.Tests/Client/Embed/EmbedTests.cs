/*
 * Drives the embed service as a host page would. The constructor lets the host origin embed, logs
 * in anonymously, attaches the service, and takes the EmbedApiService instance out of the object
 * reference passed to the recorded "attach" call. Call hands that instance an invoke request and
 * polls the recorded window.jsapi calls for the response with the same id. Start connects before
 * rendering the page in embedded mode and waits for the startup event. Events come from the same
 * recording, so a test can assert their full order.
 */
using System.Text.Json;
using Bunit;
using IxvoRa.Configurator.Client.EmbedApi;
using IxvoRa.Configurator.Client.EmbedApi.Models;
using IxvoRa.Configurator.Client.Pages.Configurator;
using IxvoRa.Configurator.Client.Services;
using MELDERIA.Configurator.DataFormats.Forms;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using MudBlazor;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Tests.Client.Embed;

/// <summary>
/// The embed API as a host page drives it: the client's EmbedApiService attached at start (as Program does), the
/// viewer page's API behind it, and the host's messages handed to the service as app.js's window.jsapi hands them
/// (the origin checked first, each argument JSON-encoded on its own); the answers and events are the window.jsapi
/// calls that the test's browser records.
/// </summary>
public class EmbedTests : ServerFixture
{
    /// <summary>
    /// Stored with a trailing slash in the embedding domains, yet checked without it in Call, so
    /// the test relies on the match ignoring that slash.
    /// </summary>
    private const string Host = "http://host.example";
    private readonly EmbedApiService embed;
    /// <summary>
    /// Gives each invoke request of a test a distinct id, so responses can be matched to their
    /// requests.
    /// </summary>
    private int requests;

    public EmbedTests()
    {
        Store.Settings.EmbeddingDomains.Add(Host + "/");
        // Constructors cannot await, so the login and Attach are blocked on.
        Assert.True(Services.GetRequiredService<IAuthenticationService>().TryAnonymousLogin("Default").Result);
        Services.GetRequiredService<IEmbedApiService>().Attach().Wait();
        // Args[0] of the single attach call is the .NET object reference given to the browser; its
        // Value is the service the host's messages reach.
        embed = ((DotNetObjectReference<EmbedApiService>)Browser.JsApiCalls.Single(c => c.Function == "attach").Args[0]!).Value;
        Render<MudPopoverProvider>();
    }

    private List<(string Function, object?[] Args)> JsApiCalls()
    {
        // Copies the recorded calls under a lock on the list, so tests read a snapshot while the
        // client keeps appending to it.
        lock (Browser.JsApiCalls)
            return [.. Browser.JsApiCalls];
    }

    /// <summary>
    /// Event names in the order they were sent; each is the first argument of a sendEvent call.
    /// </summary>
    private List<string> Events => JsApiCalls().Where(c => c.Function == "sendEvent").Select(c => (string)c.Args[0]!).ToList();

    private static async Task Until(Func<bool> condition)
    {
        // Polls at most 400 times, 25 ms apart, about ten seconds, before the final assert fails.
        for (var i = 0; i < 400 && !condition(); i++)
            await Task.Delay(25);
        Assert.True(condition());
    }

    /// <summary>An "invoke" message from the host: its answer, as success and the result's JSON or the error.</summary>
    private async Task<(bool Success, string? Text)> Call(string method, params object?[] args)
    {
        // Ids run "1", "2", … in call order.
        var requestId = (++requests).ToString();
        Assert.True(embed.IsAllowedOrigin(Host));
        // Each argument is serialized on its own and the resulting strings are serialized as an
        // array: (1, null) becomes ["1","null"].
        embed.OnInvokeRequest(requestId, method, JsonSerializer.Serialize(args.Select(a => JsonSerializer.Serialize(a))));
        bool Answered(out (string Function, object?[] Args) call) =>
            (call = JsApiCalls().SingleOrDefault(c => c.Function.StartsWith("invokeResponse") && (string)c.Args[0]! == requestId)).Function != null;
        await Until(() => Answered(out _));
        Answered(out var response);
        // Args[1] is the result's JSON on success and the error text otherwise.
        return (response.Function == "invokeResponseSuccess", (string?)response.Args[1]);
    }

    private async Task<IRenderedComponent<ConfiguratorViewerPage>> Start()
    {
        // Connecting first matters: without OnConnect the page sends no events at all, as the
        // origins test shows.
        embed.OnConnect();
        Services.GetRequiredService<NavigationManager>().NavigateTo("configurator?embedded=true");
        var page = Render<ConfiguratorViewerPage>();
        await Until(() => Events.Contains("Configurator.onStartupSuccess"));
        return page;
    }

    [Fact]
    public async Task AHost_LoadsAModel_SetsTwoControls_Configures_ReadsTheState_LocksTheUi_AndSeesEachEvent()
    {
        // Gives the controls ids in the parameter and property style, which the host still
        // addresses by short names.
        var form = Store.Versions[0].Form!; // the ids that Inventor's parameters and properties give their controls
        (form.TryGetControl("width")!.ControlId, form.TryGetControl("material")!.ControlId) = ("Parameter:width", "Property:{TABLE}.material");
        var page = await Start();

        Assert.Equal((true, "null"), await Call("Configurator.LoadModel", 1, null));
        Assert.Equal((true, "null"), await Call("Configurator.SetControlValue", "width", "1800"));
        // "table.material" reaches the control whose id is "Property:{TABLE}.material".
        Assert.Equal((true, "null"), await Call("Configurator.SetControlValue", "table.material", "steel"));
        Assert.Equal((true, "null"), await Call("Configurator.ConfigureModel"));
        // Index 1 is the second stored configuration, the one made from the set values.
        var configured = Deserialize(Store.Configurations[1].FormJson)!; // after the defaults' configuration
        Assert.Equal(1800m, ((NumericControl)configured.TryGetControl("Parameter:width")!).Value);
        Assert.Equal("steel", ((SingleSelectControl<string>)configured.TryGetControl("Property:{TABLE}.material")!).Value);

        var state = JsonSerializer.Deserialize<ApiConfiguratorState>((await Call("Configurator.GetConfiguratorState")).Text!)!;
        // The state reports configuration id 2 with no unsaved form changes, and its form state is
        // the stored form JSON.
        Assert.Equal((1, 1, 2, false, Store.Configurations[1].FormJson), (state.ModelId, state.VersionId, state.ConfigurationId, state.HasFormChanges, state.FormState));
        Assert.Equal((true, JsonSerializer.Serialize(Services.GetRequiredService<IAuthenticationService>().AccessToken)), await Call("Configurator.GetWebApiToken"));

        Assert.Equal((true, "null"), await Call("Configurator.LockUi", "Saving the order"));
        page.WaitForAssertion(() => Assert.Contains("Saving the order", page.Markup));
        Assert.Equal((true, "null"), await Call("Configurator.UnlockUi"));
        page.WaitForAssertion(() => Assert.DoesNotContain("Saving the order", page.Markup));
        // Embedded mode hides the menus and the bookmarks tooltip.
        Assert.Empty(page.FindComponents<MudMenu>()); // embedded: no account menu, no bookmarks
        Assert.DoesNotContain(page.FindComponents<MudTooltip>(), t => t.Instance.Text == "Bookmarks");

        // Disposing the page produces the final onClose event.
        await DisposeComponentsAsync();
        string[] working = ["onWorkingBegin", "onWorkingEnd"], controlSet = [.. working, "onFormStateChanged"];
        // Loading emits one working pair plus a configuration and form change; each of the two
        // SetControlValue calls emits its own working pair and a form change.
        Assert.Equal(["onStartupSuccess", .. working, "onConfigurationChanged", "onFormStateChanged", .. controlSet, .. controlSet,
            "onWorkingBegin", "onConfigurationBegin", "onWorkingEnd", "onConfigurationChanged", "onFormStateChanged", "onClose"],
            Events.Select(e => e["Configurator.".Length..]));
        // The last onConfigurationChanged event carries the configuration id and its form JSON as
        // one JSON array.
        Assert.Equal(JsonSerializer.Serialize(new object[] { 2, Store.Configurations[1].FormJson }), JsApiCalls().Last(c => c.Args[0] is "Configurator.onConfigurationChanged").Args[1]);
    }

    [Fact]
    public async Task OnlyTheAllowedOriginsAreServed_AndEventsGoOnlyToAConnectedHost_AStartUpErrorToo()
    {
        Assert.True(embed.IsAllowedOrigin("http://localhost:5001")); // seed.json's
        Assert.False(embed.IsAllowedOrigin("http://other.example"));
        Render<ConfiguratorViewerPage>();
        // Without OnConnect the page still answers invoke requests, but no event is sent.
        await Until(() => Call("Configurator.GetConfiguratorState").Result.Success);
        Assert.Empty(Events);

        embed.OnConnect();
        // An unknown site makes startup fail, and the error reaches the connected host as an event
        // with its message.
        Services.GetRequiredService<NavigationManager>().NavigateTo("configurator?embedded=true&site=Nowhere");
        Render<ConfiguratorViewerPage>();
        await Until(() => Events.Contains("Configurator.onStartupError"));
        Assert.Equal("[\"The requested object was not found.\"]", (string)JsApiCalls().Single(c => c.Args[0] is "Configurator.onStartupError").Args[1]!);
    }

    [Fact]
    public async Task AnUnknownMethod_AnUnknownControl_ABadValue_AndACallWhileWorking_AreAnsweredWithTheirErrors_AFailedConfigureIsAnEvent()
    {
        await Start();
        // A method name without the "Configurator." prefix is answered as unavailable, not as
        // unknown.
        Assert.Equal((false, "The method 'LoadModel' not available in the current state."), await Call("LoadModel", 1, null)); // no "Configurator."
        Assert.Equal((false, "Unknown method 'Open'"), await Call("Configurator.Open"));
        await Call("Configurator.LoadModel", 1, null);
        Assert.Equal((false, "Control 'depth' not found."), await Call("Configurator.SetControlValue", "depth", "700"));
        Assert.Equal((false, "Invalid value for NumericControl."), await Call("Configurator.SetControlValue", "width", "wide"));
        // Values are parsed by control type: a toggle takes "True" or "False", a numeric control a
        // number.
        Assert.Equal((false, "Invalid value for ToggleControl."), await Call("Configurator.SetControlValue", "drawer", "yes"));

        Assert.Equal((true, "null"), await Call("Configurator.SetControlValue", "drawer", "True"));
        using ManualResetEventSlim held = new(), release = new();
        // held signals that the lock on Store is taken before ConfigureModel is called; release
        // lets it go, and the test expects configuring to wait for it.
        _ = Task.Run(() => { lock (Store) { held.Set(); release.Wait(); } }); // the server is slow to configure
        held.Wait();
        var configuring = Call("Configurator.ConfigureModel");
        await Until(() => Events.Contains("Configurator.onConfigurationBegin"));
        // While the configurator is working, LockUi is refused with "working".
        Assert.Equal((false, "working"), await Call("Configurator.LockUi", "Wait"));
        release.Set();
        Assert.Equal((true, "null"), await configuring);

        // Clearing the versions makes the next configure fail on the server side.
        Store.Versions.Clear(); // the version is gone before it is configured again
        await Call("Configurator.SetControlValue", "drawer", "False");
        // The invoke call itself still succeeds; the failure reaches the host only as the
        // onConfigurationError event.
        Assert.Equal((true, "null"), await Call("Configurator.ConfigureModel"));
        Assert.Equal("Configurator.onConfigurationError", Events[^1]);
    }
}
