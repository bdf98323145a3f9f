/*
 * Drives the sites admin page and its site dialog, then checks the saved site through the
 * configurator API, the Store and an anonymous login. This traces each setting from the form to
 * the server. The dialog's controls are reached by label text and position, since several of them
 * share a label.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Sites;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Configurator;
using Microsoft.Extensions.DependencyInjection;

namespace IxvoRa.Configurator.Tests.Client.Admin;

/// <summary>/admin/sites: the list, the site dialog and deleting.</summary>
public class SitesTests : AdminPageTests
{
    /// <summary>
    /// Labels with the same text are told apart by their order, with index 0 being the first on the
    /// dialog. Changing the input inside the label sets the switch or checkbox that the label
    /// wraps.
    /// </summary>
    private void Check(string label, bool value, int index = 0) =>
        Dialogs.FindAll("label").Where(l => l.TextContent.Trim() == label).ElementAt(index).QuerySelector("input")!.Change(value);

    [Fact]
    public async Task CreateASite_WithLayoutFilterTagsAndAnonymousUser_ServesTheConfigurator()
    {
        var page = RenderPage<AdminSites>();
        Click(page, "button", "Add");
        WaitForIdle(Dialogs, "input");
        // The first input of the dialog is the site name.
        Dialogs.Find("input").Input("Shop");
        Check("Show top bar", false);
        Check("Enable", true);
        // The picker button is waited for rather than found at once, because it appears only after
        // the re-render that follows turning on the first Enable switch.
        Dialogs.WaitForElement("button.mud-icon-button-size-small").Click(); // the filter tags' picker
        // A second dialog container after the first means the tag picker has opened over the site
        // dialog.
        Dialogs.WaitForElement(".mud-dialog-container + .mud-dialog-container");
        Dialogs.FindAll("label").Single(l => l.TextContent.Trim() == "Outdoor").QuerySelector("input")!.Change(true);
        Click(Dialogs, "button", "OK");
        // The second Enable switch, index 1, comes before the anonymous user's picker.
        Check("Enable", true, 1);
        Dialogs.WaitForElement(".mud-input-adornment button").Click(); // the anonymous user's picker
        Dialogs.WaitForElement("tr td:not(:empty)");
        Dialogs.FindAll("tr").First(tr => tr.TextContent.Contains("anonymous")).Click();
        Click(Dialogs, "button", "OK");
        // The field shows the picked user as id, name and user name: the seeded anonymous user
        // with id 2.
        Dialogs.WaitForAssertion(() => Assert.Contains("#2 Anonymous (anonymous)", Dialogs.Markup));
        Click(Dialogs, "button", "Save");

        page.WaitForAssertion(() => Assert.Equal(["Default", "Shop"], page.FindAll("td a").Select(a => a.TextContent)));
        // The new site is found under its name in lower case, so the server matches site names
        // regardless of case.
        var options = await Services.GetRequiredService<IConfiguratorApi>().GetSiteOptions("shop");
        Assert.False(options.Layout.ShowTopBar);
        // The Bom button was left alone and keeps its default of shown.
        Assert.True(options.Layout.ShowBomButton);
        // Sites[1] is the new site, after Default. The Store keeps the tag's id, not its name.
        Assert.Equal([2], Store.Sites[1].ModelFilterTagIds); // Outdoor
        // An anonymous login to the new site succeeds only because the site was saved with its
        // anonymous user.
        Assert.True(await Services.GetRequiredService<IAuthenticationService>().TryAnonymousLogin("Shop"));
    }

    [Fact]
    public void EditASite_ATakenOrInvalidNameIsShownInTheDialog_ANewOneIsSaved()
    {
        Store.Sites.Add(new Store.Site { Id = 2, Name = "Shop" });
        // The expected messages are read from the language service's texts, so the assertions
        // follow that wording whatever it is.
        var validators = Services.GetRequiredService<ILanguageService>().Texts.Common.Dialog.Validators;
        var page = RenderPage<AdminSites>();
        page.FindAll("td a")[1].Click();
        WaitForIdle(Dialogs, "input[value=Shop]");
        // An upper-case copy of Default counts as taken, and a name with a space counts as
        // invalid. Each refused save leaves the dialog open for the next try.
        foreach (var (name, says) in new[] { ("DEFAULT", validators.Name_already_exists), ("two words", validators.InvalidName) })
        {
            Dialogs.Find("input").Input(name);
            Click(Dialogs, "button", "Save");
            Dialogs.WaitForAssertion(() => Assert.Contains(says, Dialogs.Markup));
        }
        Dialogs.Find("input").Input("Outlet");
        Click(Dialogs, "button", "Save");
        page.WaitForAssertion(() => Assert.Equal(["Default", "Outlet"], page.FindAll("td a").Select(a => a.TextContent)));
    }

    [Fact]
    public void DeleteSites_TheDefaultSiteStays()
    {
        Store.Sites.Add(new Store.Site { Id = 2, Name = "Shop" });
        var page = RenderPage<AdminSites>();
        // With a second site present, ticking every body row's checkbox selects both Default and
        // Shop.
        foreach (var box in page.FindAll("tbody input[type=checkbox]").ToList())
            box.Change(true);
        Click(page, "button", "Delete");
        // The confirm dialog says Default stays, and confirming deletes only Shop.
        Dialogs.WaitForAssertion(() => Assert.Contains("The Default site can't be deleted.", Dialogs.Markup));
        Click(Dialogs, "button", "Delete");
        page.WaitForAssertion(() => Assert.Equal(["Default"], page.FindAll("td a").Select(a => a.TextContent)));
    }
}
