/*
 * Exercises the configurator as the Default site's anonymous user, covering the model list page,
 * the viewer page with its form controls, and the configurator API. Some tests change the Store
 * mid-test to hide models, add a version or remove all versions. The constructor logs in before
 * anything renders. Open renders the viewer and runs a load on the renderer's dispatcher, and
 * Control reads a control's value straight from the form model, so values are asserted rather than
 * markup. The same form values give back the same configuration id, so a new configuration is
 * counted only when values change.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Configurator;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Configurator;
using MELDERIA.Configurator.DataFormats.Forms;
using MELDERIA.Configurator.Forms.BlazorUI.FormControls;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Tests.Client.Configurator;

/// <summary>
/// The configurator jobs as the Default site's user: the model list, the form, configure and the 3D view stand-ins,
/// through the client's pages over the in-process stand-in server. The viewer page loads its URL's model in a
/// Task.Run, which bunit's renderer doesn't take, so the tests load through the page's own LoadModel and
/// LoadConfiguration (as its embedding API does).
/// </summary>
public class ConfiguratorTests : ServerFixture
{
    private NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();
    private IConfiguratorApi Api => Services.GetRequiredService<IConfiguratorApi>();
    private IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    public ConfiguratorTests()
    {
        // Result blocks on the login because a constructor can't await, and the login must succeed
        // before any page renders.
        Assert.True(Services.GetRequiredService<IAuthenticationService>().TryAnonymousLogin("Default").Result);
        // Gives MudBlazor's select and date picker in the form a provider for their popovers.
        Render<MudPopoverProvider>();
    }

    /// <summary>
    /// InvokeAsync runs the load on the renderer's dispatcher, as one of the component's own events
    /// would, and awaits it before the test inspects the page.
    /// </summary>
    private async Task<IRenderedComponent<ConfiguratorViewerPage>> Open(Func<ConfiguratorViewerPage, Task> load)
    {
        var page = Render<ConfiguratorViewerPage>();
        await page.InvokeAsync(() => load(page.Instance));
        return page;
    }

    /// <summary>
    /// Looks the control up by id in the form held by FormRootControl. The casts fail if the id is
    /// missing or names another control type.
    /// </summary>
    private static T Control<T>(IRenderedComponent<ConfiguratorViewerPage> page, string id) where T : Control =>
        (T)page.FindComponent<FormRootControl>().Instance.Form!.TryGetControl(id)!;

    [Fact]
    public void List_ShowsTheSitesModelsWithTheirPreviewImages_AndAClickOpensOne()
    {
        var list = Render<ConfiguratorListPage>();
        // These are the Default site's two models in their listed order. The preview image's URL
        // carries the model's image key.
        list.WaitForAssertion(() => Assert.Equal(["Table", "Shelf"], list.FindAll(".mud-card-header").Select(h => h.TextContent.Trim())));
        Assert.Contains("WebImageResource/Image/shelf", list.Markup);
        list.FindAll(".mud-card")[1].Click();
        // The second card is Shelf, model 2.
        list.WaitForAssertion(() => Assert.EndsWith("/configurator/2", Navigation.Uri));
    }

    [Fact]
    public async Task List_AnInvalidSiteSaysSo_TheSitesFilterTagsAndTheModelsPolicyHideModels()
    {
        Navigation.NavigateTo("configurator?site=Nowhere");
        var list = Render<ConfiguratorListPage>();
        list.WaitForAssertion(() => Assert.Contains("The requested site doesn't exist.", list.Markup));

        (Store.Sites[0].UseModelsFilter, Store.Sites[0].ModelFilterTagIds, Store.Models[1].FilterTagIds) = (true, [7], [7]);
        Assert.Equal(["Shelf"], (await Api.GetAvailableModels(1)).Models.Select(m => m.Title));
        Store.Models[1].ModelAccessPolicyId = null; // only administrators
        // Without an access policy, the anonymous user loses Shelf both in the list and when
        // loading it directly.
        Assert.Empty((await Api.GetAvailableModels(1)).Models);
        Assert.False((await Api.LoadModel(2, null)).Success);
    }

    [Fact]
    public async Task Viewer_AnOpenedModelIsConfiguredWithItsDefaults_OnceForTheSameValues()
    {
        var page = await Open(p => p.LoadModel(1, null));
        // Opening the model configures it with its default values, and the URL ends with the
        // model, version and configuration ids, each 1.
        page.WaitForAssertion(() => Assert.EndsWith("/configurator/1/1/1", Navigation.Uri));
        page.WaitForAssertion(() => Assert.Contains("Inventor model: Files/Model/1/1/", page.Markup));
        // Loading again with the same default values returns configuration 1 and adds no new
        // configuration.
        Assert.Equal(1, (await Api.LoadModel(1, null)).Value!.ConfigurationId);
        Assert.Single(Store.Configurations);
    }

    [Fact]
    public async Task Viewer_AnUnknownOrHiddenModelOpensThePage_AndSaysSo()
    {
        var page = Render<ConfiguratorViewerPage>(p => p.Add(x => x.UrlModelId, 999));
        // An unknown model id in the URL must still let the page finish its start-up and show a
        // status that isn't busy.
        page.WaitForAssertion(() => Assert.Contains("\"busy\":false", page.Find("[cy-id=status]").GetAttribute("cy-data")));
        Assert.False(Renderer.UnhandledException.IsCompleted); // its start-up went through
        await page.InvokeAsync(() => page.Instance.LoadModel(999, null));
        page.WaitForAssertion(() => Assert.Contains("The model 999 has no such version, doesn't exist, or you may not see it.", Snackbars));

        Store.Models[0].ModelAccessPolicyId = null; // only administrators
        // For a model the user may not see, the view info carries only the model id, with version
        // 0, no Inventor model and no viewer settings.
        var info = await Api.GetModelViewInfo(1, null, null);
        Assert.Equal((1, 0, false), (info.ModelId, info.VersionId, info.HasInventorModel));
        Assert.Null(info.ViewerSettings.ConfiguratorViewer); // not the version's
    }

    [Fact]
    public async Task Viewer_EachControlChangesTheForm_AnOutOfRangeNumberShowsItsError_ConfigureGivesTheUrl_WhichLoadsTheSameValues()
    {
        var page = await Open(p => p.LoadModel(1, null));
        page.WaitForAssertion(() => Assert.Contains("configurator-status-frame ok", page.Markup));

        // The first input with an inputmode attribute is the width. 3000 is above its maximum of
        // 2400 mm, so the error shows and the refresh button is disabled.
        page.Find("input[inputmode]").Change("3000");
        page.WaitForAssertion(() => Assert.Contains("The value must be at most 2400 mm.", page.Markup));
        Assert.True(page.Find("[cy-id=refresh-button]").HasAttribute("disabled"));

        page.Find("input[inputmode]").Change("1800");
        page.WaitForAssertion(() => Assert.Equal(1800m, Control<NumericControl>(page, "width").Value));
        page.Find("input[type=checkbox]").Change(true);
        page.WaitForAssertion(() => Assert.True(Control<ToggleControl>(page, "drawer").Value));
        // The select and the date picker are driven through their components' callbacks, which a
        // pick in their popovers would invoke. Select value 2 gives the material steel.
        await page.InvokeAsync(() => page.FindComponent<MudSelect<int>>().Instance.ValueChanged.InvokeAsync(2));
        page.WaitForAssertion(() => Assert.Equal("steel", Control<SingleSelectControl<string>>(page, "material").Value));
        await page.InvokeAsync(() => page.FindComponent<MudDatePicker>().Instance.DateChanged.InvokeAsync(new DateTime(2026, 7, 1)));
        page.WaitForAssertion(() => Assert.Equal(new DateTime(2026, 7, 1), Control<DateControl>(page, "delivery").GetValueAsObject()));
        // Values changed without a configure show the warning frame, and the view shows a sketch
        // until the configure runs.
        Assert.Contains("configurator-status-frame warning", page.Markup);
        page.WaitForAssertion(() => Assert.Contains("Sketch: Files/Sketch/1/lod2.sketch", page.Markup));

        // Configure makes configuration 2, and the view goes back to the Inventor model, now with
        // a camera position and an ok frame.
        page.Find("[cy-id=refresh-button]").Click();
        page.WaitForAssertion(() => Assert.EndsWith("/configurator/1/1/2", Navigation.Uri));
        page.WaitForAssertion(() => Assert.Contains("Inventor model: Files/Model/1/1/; camera at 0, -5, 1", page.Markup));
        Assert.Contains("configurator-status-frame ok", page.Markup);
        // Asking again with configuration 2's stored form JSON returns that id instead of creating
        // a third configuration.
        Assert.Equal(2, (await Api.GetOrCreateConfiguration(1, Store.Configurations[1].FormJson, false)).Value!.ConfigurationId);

        // Loading configuration 2 into a new page restores all four values.
        var reloaded = await Open(p => p.LoadConfiguration(2));
        reloaded.WaitForAssertion(() => Assert.Equal(1800m, Control<NumericControl>(reloaded, "width").Value));
        Assert.True(Control<ToggleControl>(reloaded, "drawer").Value);
        Assert.Equal("steel", Control<SingleSelectControl<string>>(reloaded, "material").Value);
        Assert.Equal(new DateTime(2026, 7, 1), Control<DateControl>(reloaded, "delivery").GetValueAsObject());
        Assert.Equal(2, Store.Configurations.Count); // the defaults' and these values'

    }

    [Fact]
    public async Task Viewer_ANonOperatingVersionWarns_AndGoingToTheOperatingVersionCarriesTheValuesOver()
    {
        // A configuration with width 2000 is made on version 1. A third version with the same form
        // and viewer settings is then made the operating one.
        var form = Store.Versions[0].Form!.Clone();
        form.SetControlValueAsDotNetString("width", "2000");
        var configurationId = (await Api.GetOrCreateConfiguration(1, form.Serialize(), false)).Value!.ConfigurationId;
        Store.Versions.Add(new Store.Version { Id = 3, ModelId = 1, Form = Store.Versions[0].Form, ViewerSettings = Store.Versions[0].ViewerSettings });
        Store.Models[0].OperatingVersionId = 3;

        var page = await Open(p => p.LoadConfiguration(configurationId));
        page.WaitForAssertion(() => Assert.Contains("This is no longer the operating version.", page.Markup));
        page.FindAll("button").Single(b => b.TextContent == "Go to operating version").Click();
        // Going to the operating version creates a configuration for version 3 with the id one
        // past the loaded one, and the width of 2000 carries over.
        page.WaitForAssertion(() => Assert.EndsWith($"/configurator/1/3/{configurationId + 1}", Navigation.Uri));
        page.WaitForAssertion(() => Assert.DoesNotContain("This is no longer the operating version.", page.Markup));
        Assert.Equal(2000m, Control<NumericControl>(page, "width").Value);
    }

    [Fact]
    public async Task Viewer_AConfigurationThatDoesntExistSaysSo_AndAFailedConfigureShowsTheErrorFrame()
    {
        // A configuration that doesn't exist is reported in a snackbar, and the page stays usable
        // for the next load.
        var page = await Open(p => p.LoadConfiguration(99));
        page.WaitForAssertion(() => Assert.Contains("The configuration 99 doesn't exist, or you may not see it.", Snackbars));

        await page.InvokeAsync(() => page.Instance.LoadModel(1, null));
        page.Find("input[type=checkbox]").Change(true);
        page.WaitForAssertion(() => Assert.Contains("configurator-status-frame warning", page.Markup));
        Store.Versions.Clear(); // the version is gone before it is configured
        page.Find("[cy-id=refresh-button]").Click();
        // With no version left, the configure fails and the page shows the error frame with its
        // Refresh Error text.
        page.WaitForAssertion(() => Assert.Contains("configurator-status-frame error", page.Markup));
        Assert.Contains("Refresh Error", page.Markup);
    }
}
