/*
 * Exercises the viewer page's output features as the admin through bUnit. Each test builds
 * configurations through the client API from the first stored version's form, opens the viewer
 * page on one, and drives MudBlazor dialogs, finding buttons by a fragment of their icon's SVG
 * path or by their text. Act waits until an element can be found and then acts on it on the
 * renderer's dispatcher. Outcomes are checked in the rendered markup, in the fixture's Store
 * collections, and in files fetched over HTTP by Get with the access token sent as a cookie. The
 * dialog provider returned by the login in the constructor is the one place where every dialog is
 * searched.
 */
using System.IO.Compression;
using System.Text;
using AngleSharp.Dom;
using BlazorRpc.Core;
using Bunit;
using MELDERIA.Configurator.Common.Blazor;
using IxvoRa.Configurator.Client.Pages.Configurator;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Admin.Boms;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Configurator;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Configurator;

/// <summary>
/// The viewer page's outputs as the admin: bookmarks, share, drawings, BOMs, downloads and requests for quote, through
/// the client's page and dialogs over the in-process stand-in server.
/// </summary>
public class OutputsTests : ServerFixture
{
    // The icons' paths, to find their buttons by.
    private const string AddBookmarkIcon = "M21,7h-2v2h-2V7", BookmarksIcon = "M19 18l2 1V3", NewFolderIcon = "M20 6h-8l-2-2H4",
        MoveHereIcon = "M3,11c0,2.45", DownloadIcon = "M19 9h-4V3H9v6H5l7", RfqIcon = "M14,2H6C4.9,2,4.01,2.9", ShareIcon = "M18 16.08", EditIcon = "M3 17.25V21", DeleteIcon = "M6 19c0 1.1", CloseIcon = "M19 6.41L17.59";

    /// <summary>
    /// The MudDialogProvider rendered by LogInAdmin. Dialogs the page opens render here, not in the
    /// page's own markup, so Button, Row and Prompt all search this component.
    /// </summary>
    private readonly IRenderedComponent<MudDialogProvider> dialogs;

    private NavigationManager Navigation => Services.GetRequiredService<NavigationManager>();
    private IConfiguratorApi Api => Services.GetRequiredService<IConfiguratorApi>();
    /// <summary>
    /// Every snackbar shown so far in the test, so Contains also matches messages from earlier
    /// steps.
    /// </summary>
    private IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    public OutputsTests()
    {
        // Logging in from the constructor means every test runs as the admin unless it logs in
        // again, as the anonymous test does.
        dialogs = LogInAdmin().Dialogs;
    }

    /// <summary>A configuration of the Table with that width.</summary>
    private async Task<int> Configure(string width)
    {
        // Only width differs between configurations made here; every other control keeps the value
        // from the first version's form.
        var form = Store.Versions[0].Form!.Clone();
        form.SetControlValueAsDotNetString("width", width);
        // Value! expects the call to have succeeded; the id returned is what Open loads and what
        // the URL and bookmark assertions compare against.
        return (await Api.GetOrCreateConfiguration(1, form.Serialize(), false)).Value!.ConfigurationId;
    }

    private async Task<IRenderedComponent<ConfiguratorViewerPage>> Open(int configurationId)
    {
        var page = Render<ConfiguratorViewerPage>();
        // Loading before the page reports busy false would race its own initialization; the status
        // element carries that state as JSON in cy-data.
        page.WaitForAssertion(() => Assert.Contains("\"busy\":false", page.Find("[cy-id=status]").GetAttribute("cy-data"))); // initialized
        await page.InvokeAsync(() => page.Instance.LoadConfiguration(configurationId));
        // Callers get the page only once the status frame shows ok, so the configuration has
        // finished loading.
        page.WaitForAssertion(() => Assert.Contains("configurator-status-frame ok", page.Markup));
        return page;
    }

    /// <summary>
    /// First match wins, so each icon fragment has to be distinctive enough not to appear in an
    /// earlier button's SVG.
    /// </summary>
    private static IElement IconButton(IElement within, string icon) => within.QuerySelectorAll("button").First(b => b.InnerHtml.Contains(icon));
    private static IElement IconButton<T>(IRenderedComponent<T> within, string icon) where T : IComponent => within.FindAll("button").First(b => b.InnerHtml.Contains(icon));
    /// <summary>
    /// Last is taken so that, with a prompt open over another dialog, the topmost dialog's button
    /// is the one clicked.
    /// </summary>
    private IElement Button(string text) => dialogs.FindAll("button").Last(b => b.TextContent.Trim() == text);
    /// <summary>The tree row of the bookmark or folder of that name.</summary>
    private IElement Row(string name) => dialogs.FindAll(".mud-treeview-item-content").Last(r => r.TextContent.Contains(name));

    /// <summary>Clicks the element (or does <paramref name="act"/> on it) once it is there, on the renderer's thread, so
    /// that no render comes between finding and acting.</summary>
    private static async Task Act<T>(IRenderedComponent<T> within, Func<IElement> element, Action<IElement>? act = null) where T : IComponent
    {
        act ??= e => e.Click();
        // WaitForAssertion keeps retrying until element() stops throwing, because First, Last and
        // Single throw while nothing matches.
        within.WaitForAssertion(() => element());
        // element() is looked up again inside InvokeAsync because a render after the wait may have
        // replaced the node found then.
        await within.InvokeAsync(() => act(element()));
    }

    /// <summary>Answers the prompt dialog on top.</summary>
    private async Task Prompt(string text)
    {
        // Two dialogs are expected: the one that asked for a name and the prompt above it, whose
        // input is the last one.
        dialogs.WaitForAssertion(() => Assert.Equal(2, dialogs.FindAll(".mud-dialog").Count));
        await Act(dialogs, () => dialogs.FindAll(".mud-dialog input").Last(), e => e.Input(text));
        await Act(dialogs, () => Button("OK"));
    }

    [Fact]
    public async Task Bookmarks_TwoInANewFolder_RenameMoveDeleteOne_AndOpenTheOther()
    {
        // Two configurations with widths 1000 and 2000 give two distinct ids to bookmark.
        var (first, second) = (await Configure("1000"), await Configure("2000"));
        var page = await Open(first);
        await Act(page, () => IconButton(page, AddBookmarkIcon));
        // A new bookmark's name defaults to the model name and the configuration id.
        dialogs.WaitForAssertion(() => Assert.Equal($"Table, configuration {first}", dialogs.Find("input").GetAttribute("value")));
        await Act(dialogs, () => IconButton(Row("Bookmarks"), NewFolderIcon));
        await Prompt("Tables");
        // A newly created folder becomes the selected save target, so Save puts the first bookmark
        // inside it.
        dialogs.WaitForAssertion(() => Assert.Contains("mud-treeview-item-selected", Row("Tables").ClassName));
        await Act(dialogs, () => Button("Save"));
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));

        // Loads the second configuration into the same page instance rather than rendering a new
        // one.
        await page.InvokeAsync(() => page.Instance.LoadConfiguration(second));
        await Act(page, () => IconButton(page, AddBookmarkIcon));
        // Clicking the folder's row picks it as the target before the name is overwritten with
        // "Wide".
        await Act(dialogs, () => Row("Tables"));
        await Act(dialogs, () => dialogs.Find("input"), e => e.Input("Wide"));
        await Act(dialogs, () => Button("Save"));
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));

        await Act(page, () => IconButton(page, BookmarksIcon));
        // The first button inside the folder's row is its expander, and "Wide" can only be found
        // once it is expanded.
        await Act(dialogs, () => Row("Tables").QuerySelector("button")!); // expands it
        dialogs.WaitForAssertion(() => Row("Wide"));
        // The edit, checkbox, delete and move-here controls used below appear only after switching
        // to Manage.
        await Act(dialogs, () => Button("Manage"));
        await Act(dialogs, () => IconButton(Row("Tables"), EditIcon));
        await Prompt("Desks");
        // Bookmarks are picked for delete and move through their row checkboxes; Change(true)
        // raises the change event directly.
        await Act(dialogs, () => Row($"Table, configuration {first}").QuerySelector("input[type=checkbox]")!, e => e.Change(true));
        await Act(dialogs, () => IconButton(dialogs, DeleteIcon));
        await Act(dialogs, () => Button("Yes"));
        dialogs.WaitForAssertion(() => Assert.DoesNotContain($"configuration {first}", dialogs.Markup));
        await Act(dialogs, () => Row("Wide").QuerySelector("input[type=checkbox]")!, e => e.Change(true));
        // Move-here on the root row moves the checked "Wide" out of the renamed folder.
        await Act(dialogs, () => IconButton(Row("Bookmarks"), MoveHereIcon));
        // The folder row's parent element holds its children, so "Wide" no longer being in its
        // text means the move happened.
        dialogs.WaitForAssertion(() => Assert.DoesNotContain("Wide", Row("Desks").ParentElement!.TextContent));
        await Act(dialogs, () => IconButton(dialogs, CloseIcon));
        // Clicking the bookmark's link, after closing manage mode, navigates to its configuration.
        await Act(dialogs, () => dialogs.FindAll(".mud-link").Single(a => a.TextContent.Trim() == "Wide"));
        page.WaitForAssertion(() => Assert.EndsWith($"/configurator/1/1/{second}", Navigation.Uri));
        // The store ends with three nodes: the nameless root (mapped here to the label the tree
        // shows), the renamed folder and the moved bookmark; the deleted bookmark is gone.
        Assert.Equal(["Bookmarks", "Desks", "Wide"], Store.Bookmarks.Select(b => b.Name == "" ? "Bookmarks" : b.Name).Order());
    }

    [Fact]
    public async Task Bookmarks_ANameAlreadyInTheFolderIsRefused()
    {
        var configurationId = await Configure("1000");
        var root = (await Api.GetBookmarks()).RootFolder.NodeId;
        var folder = await Api.CreateBookmarkFolder(root, "Mine");
        await Api.CreateBookmark(root, "Table", "", configurationId);
        // " mine " is refused next to the folder "Mine", so the uniqueness check ignores
        // surrounding spaces and letter case.
        await Assert.ThrowsAsync<BlazorRpcRemoteException>(() => Api.CreateBookmark(root, " mine ", "", configurationId));
        // The check also covers renames and spans folders and bookmarks: the folder cannot take
        // the name of the bookmark "Table".
        await Assert.ThrowsAsync<BlazorRpcRemoteException>(() => Api.RenameBookmarkNode(folder, "TABLE"));
        await Api.CreateBookmark(folder, "Table", "", configurationId); // another folder
        // 4 = root folder + "Mine" + "Table" in the root + "Table" in "Mine", so the same name is
        // allowed in a different folder.
        Assert.Equal(4, Store.Bookmarks.Count);
    }

    [Fact]
    public async Task Share_ShowsTheConfigurationsLink_AndCopiesIt()
    {
        var configurationId = await Configure("1000");
        var page = await Open(configurationId);
        await Act(page, () => IconButton(page, ShareIcon));
        // The shared link is the configurator route on the test host with the configuration id at
        // the end.
        var link = $"http://localhost/configurator/1/1/{configurationId}";
        dialogs.WaitForAssertion(() => Assert.Contains(link, dialogs.Find(".mud-dialog").TextContent));
        // Copying is confirmed only by the snackbar text.
        Assert.Contains($"{link} copied to clipboard", Snackbars);
    }

    [Fact]
    public async Task Drawings_TwoOpen_EachAPdfOfTheConfigurationsValues()
    {
        var configurationId = await Configure("1600");
        var page = await Open(configurationId);
        await Act(page, () => page.FindAll("button").Single(b => b.TextContent.Trim() == "Drawings"));
        // The list shows one item per drawing, in this order; item indexes below rely on it.
        page.WaitForAssertion(() => Assert.Equal(["Table", "Top"], page.FindAll(".drawings-list-item").Select(i => i.TextContent.Trim())));
        foreach (var (item, path) in new[] { (0, "Drawings%2FTable.idw.pdf"), (1, "Drawings%2FTop.idw.pdf") })
        {
            await Act(page, () => page.FindAll(".drawings-list-item")[item]);
            // The iframe source is relative, and the slash inside the drawing's file path is
            // URL-encoded as %2F.
            page.WaitForAssertion(() => Assert.Equal($"Files/Drawing/{configurationId}/{path}", page.Find("iframe").GetAttribute("src")));
            // Latin1 maps each byte to one char, so the PDF's binary parts survive and its text
            // operators can be searched as strings.
            var pdf = Encoding.Latin1.GetString(await Get("http://localhost/api/" + page.Find("iframe").GetAttribute("src")));
            Assert.StartsWith("%PDF-1.4", pdf);
            // The Tj text operator carries the configured width, 1600, so the PDF reflects this
            // configuration's values.
            Assert.Contains("(Width: 1600 mm) Tj", pdf);
        }
    }

    [Fact]
    public async Task Download_AZipOfThePickedModelFilesDrawingsBomsAndDocuments()
    {
        var configurationId = await Configure("1600");
        var page = await Open(configurationId);
        await Act(page, () => IconButton(page, DownloadIcon));
        // Four expandable sections; the last one holds the documents, as its checkbox is picked
        // separately below.
        dialogs.WaitForAssertion(() => Assert.Equal(4, dialogs.FindAll(".mud-expand-panel").Count));
        // Download stays disabled until at least one output is picked.
        Assert.True(Button("Download").HasAttribute("disabled")); // nothing picked
        foreach (var label in new[] { "Inventor", "PDF", "Table", "Top", "CSV", "BOM" })
            await Act(dialogs, () => dialogs.FindAll("label").First(l => l.TextContent.Trim() == label && l.QuerySelector("input[type=checkbox]") != null).QuerySelector("input")!, e => e.Change(true));
        await Act(dialogs, () => dialogs.FindAll(".mud-expand-panel").Last().QuerySelector("input[type=checkbox]")!, e => e.Change(true)); // the document as it is
        await Act(dialogs, () => Button("Download"));
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));

        // Exactly one pending download is expected; its key in Store.Downloads forms the file's
        // URL.
        using var zip = new ZipArchive(new MemoryStream(await Get($"http://localhost/api/Download/{Store.Downloads.Keys.Single()}")));
        // Entry names are sorted before comparing, so the zip's order does not matter; folders in
        // the archive mirror the output's kind.
        Assert.Equal(["Default.csv", "Docs/Care instructions.txt", "Drawings/Table.idw.pdf", "Drawings/Top.idw.pdf", "Parts/Drawer.ipt", "Parts/Leg.ipt", "Parts/Top.ipt", "Table.iam"],
            zip.Entries.Select(e => e.FullName).Order());
        Assert.Contains("(Width: 1600 mm) Tj", new StreamReader(zip.GetEntry("Drawings/Top.idw.pdf")!.Open(), Encoding.Latin1).ReadToEnd());
        // The BOM CSV has a header, one row per part with its quantity, and CRLF line ends; with
        // no encoding given, StreamReader reads UTF-8.
        Assert.Equal("Item,Part Number,QTY\r\n1,Top,1\r\n2,Leg,4\r\n3,Drawer,1\r\n", new StreamReader(zip.GetEntry("Default.csv")!.Open()).ReadToEnd());
        // A request that picks no files is answered with Success false, not an exception.
        Assert.False((await Api.Download(new() { ConfigurationId = configurationId, OutputFiles = [], ZipSingleFiles = true, RequesterDateTime = DateTime.Now })).Success);
    }

    [Fact]
    public async Task Outputs_AreOfferedAsTheModelsPolicyGivesThemToTheUsersGroups_OthersAreRefused()
    {
        var configurationId = await Configure("1600");
        // Group 3 is new, and the test expects the admin not to be a member of it.
        Store.Groups.Add(new Store.Group { Id = 3, Name = "Sales" });
        var policy = Store.ModelAccessPolicies[0];
        (policy.FileTypeGroupIds[6], policy.BomGroupIds[1]) = ([3], [3]); // PDF and the BOM for Sales only
        // A file type missing from the map is offered to nobody, not to everybody.
        policy.FileTypeGroupIds.Remove(1); // Inventor for nobody

        var available = await Api.GetAvailableDownloadFileTypes(configurationId);
        // Across model, drawing and BOM file types, only CSV is left for this user.
        Assert.Equal(["CSV"], available.ModelFileTypes.Select(t => t.Title).Concat(available.DrawingFileTypes.Select(t => t.Title)).Concat(available.BomFileTypes.Select(t => t.Title)));
        Assert.Empty(available.Boms);
        Assert.Empty((await Api.GetAvailableBoms(1)).Boms);
        // An unavailable BOM is reported as not found rather than as forbidden.
        await Assert.ThrowsAsync<IxvoRa.Configurator.Server.Api.RpcObjectNotFoundException>(() => Api.GetBomTable(configurationId, 1));
        // The server refuses a direct request for a withheld file type even though the client
        // never offered it.
        Assert.False((await Api.Download(new() { ConfigurationId = configurationId, OutputFiles = [new() { FileTypeId = 6, SourceFile = "Drawings/Table.idw", BomId = null }], ZipSingleFiles = false, RequesterDateTime = DateTime.Now })).Success);

        // With no policy on the model, BOM 1 is offered again.
        Store.Models[0].ModelAccessPolicyId = null; // for administrators only: all
        Assert.Single((await Api.GetAvailableBoms(1)).Boms);
    }

    [Fact]
    public async Task Bom_SwitchingBomsShowsEachOnesColumnsAndParts()
    {
        // A second BOM with a parts-only view and its own two columns, so switching shows both
        // different headers and different rows.
        Store.Boms.Add(new Store.Bom { Id = 2, Settings = new()
        {
            Name = "Cutting", DisplayName = "Cutting list", BomView = BomSettings.BomViews.PartsOnly,
            Columns = [Column("File", BomSettings.Column.SourceTypes.FileName, null), Column("Width", BomSettings.Column.SourceTypes.Property, "width")],
        } });
        // BOM 2 is keyed by its id in the policy map and given to group 2.
        Store.ModelAccessPolicies[0].BomGroupIds[2] = [2]; // for Everyone
        var page = await Open(await Configure("1600"));
        await Act(page, () => page.FindAll("button").Single(b => b.TextContent.Trim() == "BOM"));
        // Header texts followed by the table's row arrays, so one equality check covers both
        // columns and data.
        string[][] Rows() => [[.. page.FindAll("th").Select(h => h.TextContent.Trim())], .. page.FindComponent<MudTable<string[]>>().Instance.Items!];
        // The default BOM comes first: item number, part number and quantity, with 4 legs.
        page.WaitForAssertion(() => Assert.Equal([["Item", "Part Number", "QTY"], ["1", "Top", "1"], ["2", "Leg", "4"], ["3", "Drawer", "1"]], Rows()));
        // Raising the select's ValueChanged skips opening its popover and picks BOM id 2 directly.
        await page.InvokeAsync(() => page.FindComponent<CfSingleSelect<int?>>().Instance.ValueChanged.InvokeAsync(2));
        // The Width column reads the width property of every part, 1600 for each; the FileName
        // column shows part file names.
        page.WaitForAssertion(() => Assert.Equal([["File", "Width"], ["Top.ipt", "1600"], ["Leg.ipt", "1600"], ["Drawer.ipt", "1600"]], Rows()));
    }

    private static BomSettings.Column Column(string name, BomSettings.Column.SourceTypes source, string? property) => new()
    {
        Name = name, DisplayName = name, SourceType = source, PropertySet = null, PropertyName = property!, MaxDecimalCount = null, IncludeInViewer = true, IncludeInDownload = true,
    };

    [Fact]
    public async Task RequestForQuote_SentWithACustomField_IsInTheAdminsList()
    {
        // A custom field adds one input to the request dialog, making four fields.
        Store.RfqCustomFields.Add(new() { UniqueName = "phone", DisplayName = "Phone" });
        var configurationId = await Configure("1600");
        var page = await Open(configurationId);
        await Act(page, () => IconButton(page, RfqIcon));
        dialogs.WaitForAssertion(() => Assert.Equal(4, dialogs.FindAll(".mud-dialog input, .mud-dialog textarea").Count));
        var inputs = dialogs.FindAll(".mud-dialog input");
        // The admin's name and e-mail are prefilled and read-only.
        Assert.Equal([("Admin IxvoRa", true), ("admin@example.com", true)], inputs.Take(2).Select(i => (i.GetAttribute("value"), i.HasAttribute("readonly"))));
        // Index 2 is the first input after name and e-mail, which is the custom field here.
        await Act(dialogs, () => dialogs.FindAll(".mud-dialog input")[2], e => e.Change("+45 1234"));
        await Act(dialogs, () => Button("Send"));
        dialogs.WaitForAssertion(() => Assert.Contains("Your request has been sent", Snackbars));

        // The admin RFQ API lists exactly one request, and it carries the configuration's share
        // link.
        var sent = Assert.Single((await Services.GetRequiredService<IAdminRFQApi>().GetRequestForQuotesAsync()).RequestForQuotes);
        Assert.Equal(("Admin IxvoRa", "Table", $"http://localhost/configurator/1/1/{configurationId}"), (sent.Name, sent.ModelName, sent.ConfigurationUrl));
        // Custom fields are stored by their unique name, not their display name.
        Assert.Equal(("phone", "+45 1234"), (sent.CustomFields[0].Name, sent.CustomFields[0].Value));
    }

    [Fact]
    public async Task RequestForQuote_WithoutEMail_IsNotSent()
    {
        Assert.True(await Services.GetRequiredService<IAuthenticationService>().TryAnonymousLogin("Default"));
        var page = await Open(await Configure("1600"));
        await Act(page, () => IconButton(page, RfqIcon));
        // Three fields, as no custom field is added in this test.
        dialogs.WaitForAssertion(() => Assert.Equal(3, dialogs.FindAll(".mud-dialog input, .mud-dialog textarea").Count));
        Assert.All(dialogs.FindAll(".mud-dialog input"), i => Assert.False(i.HasAttribute("readonly"))); // the anonymous user has neither
        // Only the name is filled; the e-mail stays empty, so the server refuses the request.
        await Act(dialogs, () => dialogs.FindAll(".mud-dialog input")[0], e => e.Change("Jane"));
        await Act(dialogs, () => Button("Send"));
        dialogs.WaitForAssertion(() => Assert.Contains("Your request has not been sent", Snackbars));
        // Nothing is stored for a refused request.
        Assert.Empty(Store.RequestsForQuote);
    }

    /// <summary>The file at the URL, with the token cookie that the browser sends.</summary>
    private async Task<byte[]> Get(string url)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, url);
        // File URLs are authorized by the access_token cookie, not by a header, so the token is
        // sent as the browser would.
        request.Headers.Add("Cookie", "access_token=" + Services.GetRequiredService<IAuthenticationService>().AccessToken);
        var response = await RpcHttpClient(Services).SendAsync(request);
        // A refused or missing file throws here, which fails the test.
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadAsByteArrayAsync();
    }
}
