/*
 * Drives the admin models, versions, errors, work items and configurations pages after logging in
 * as admin. Files are uploaded through InputFile, and the Store's models, versions, work items and
 * downloads are checked afterwards. The constructor sets the Store's ProcessingMilliseconds to
 * zero and keeps the dialog provider. Loaded waits for a dialog element and for the progress bar
 * to disappear; Zip builds an archive in memory; AddVersion runs the add-version dialog with
 * operating ticked; NewModel creates a model through the API. Some tests add versions and
 * configurations straight to the Store and then check how the pages and delete calls treat them.
 */
using System.IO.Compression;
using AngleSharp.Dom;
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Models;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Admin.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Models;

/// <summary>The models and versions admin pages, their dialogs and uploads, over the in-process stand-in server.</summary>
public class ModelsTests : ServerFixture
{
    private readonly IRenderedComponent<MudDialogProvider> dialogs;
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10); // the round trips and the 4 s refresh timer, on a busy machine
    /// <summary>
    /// Resolved on each use from the test's services, the same service the pages call.
    /// </summary>
    private IAdminModelsApi Api => Services.GetRequiredService<IAdminModelsApi>();

    public ModelsTests()
    {
        Store.ProcessingMilliseconds = 0;
        dialogs = LogInAdmin().Dialogs;
    }

    /// <summary>
    /// Clicks the first link or button whose trimmed text matches; First throws when there is none.
    /// </summary>
    private static void Click(IRenderedComponent<IComponent> cut, string text) =>
        cut.FindAll("a, button").First(e => e.TextContent.Trim() == text).Click();

    /// <summary>The dialog's element, once the dialog has loaded its data.</summary>
    private IElement Loaded(string selector)
    {
        dialogs.WaitForElement(selector, Wait);
        // The element may render before the dialog's data arrives, so the method also waits until
        // no linear progress bar is left.
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-progress-linear")), Wait);
        return dialogs.Find(selector);
    }

    /// <summary>
    /// Builds a zip in memory in which each entry holds "Inventor document " plus its own name.
    /// </summary>
    private static byte[] Zip(params string[] names)
    {
        var bytes = new MemoryStream();
        using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create))
            foreach (var name in names)
                using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                    writer.Write("Inventor document " + name);
        // The archive is disposed before ToArray, because ZipArchive writes the central directory
        // on dispose and the bytes would be incomplete without it.
        return bytes.ToArray();
    }

    /// <summary>Adds a version through the versions page's dialog with the uploaded file, operating when ready.</summary>
    private IRenderedComponent<AdminPageBase> AddVersion(int modelId, string fileName, byte[] file)
    {
        var page = RenderAdminPage<AdminModelVersions>("ModelId", modelId);
        page.WaitForElement("[cy-id=versions-add]", Wait).Click();
        // The selector covers the set-operating input whether it is nested inside the cy-id
        // element or carries the cy-id itself.
        Loaded("[cy-id=VersionDialog-setoperating] input, input[cy-id=VersionDialog-setoperating]").Change(true);
        dialogs.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromBinary(file, fileName));
        // Save is enabled only once the upload has been accepted, so waiting for that orders the
        // click after the upload.
        dialogs.WaitForAssertion(() => Assert.False(dialogs.Find("[cy-id=VersionDialog-save]").HasAttribute("disabled")), Wait);
        dialogs.Find("[cy-id=VersionDialog-save]").Click();
        return page;
    }

    /// <summary>
    /// Creates the model through the API; .Result blocks, and .Value throws if no new id came back.
    /// </summary>
    private int NewModel(string name) => Api.CreateModel(new ModelDialogData { Name = name, Note = "" }).Result.NewModelId!.Value;

    [Fact]
    public void CreateAndEditAModel_AnInvalidNameIsShownInTheDialog()
    {
        var page = RenderAdminPage<AdminModels>();
        var seeded = Store.Models.Count;
        page.WaitForElement("[cy-id=models-add]", Wait).Click();
        // Saving with an empty name shows "Invalid name" in the dialog and adds no model.
        Loaded("[cy-id=ModelDialog-save]").Click();
        dialogs.WaitForAssertion(() => Assert.Contains("Invalid name", dialogs.Markup), Wait);
        Assert.Equal(seeded, Store.Models.Count);

        dialogs.Find("input[cy-id=ModelDialog-name]").Input("Chair");
        dialogs.Find("[cy-id=ModelDialog-save]").Click();
        page.WaitForAssertion(() => Assert.Contains("Chair", page.FindAll("td a").Select(a => a.TextContent)), Wait);

        Click(page, "Chair");
        // Clicking the name opens the same dialog filled in; waiting for the value makes sure it
        // has loaded before editing.
        dialogs.WaitForAssertion(() => Assert.Equal("Chair", dialogs.Find("input[cy-id=ModelDialog-name]").GetAttribute("value")), Wait);
        dialogs.Find("textarea[cy-id=ModelDialog-description]").Input("A chair");
        dialogs.Find("[cy-id=ModelDialog-save]").Click();
        page.WaitForAssertion(() => Assert.Contains("A chair", page.Markup), Wait);
        Assert.Equal("A chair", Store.Models.Single(m => m.Name == "Chair").Description);
    }

    [Fact]
    public async Task AddAVersionWithAZip_ItBecomesReadyAndOperating_ThenEditItAndDownloadTheZip()
    {
        var zip = Zip("Frame.iam", "Parts/Beam.ipt");
        var modelId = NewModel("Chair");
        var page = AddVersion(modelId, "frame.zip", zip);
        // A "Yes" cell appears once the new version is operating.
        page.WaitForAssertion(() => Assert.Contains("Yes", page.FindAll("td").Select(td => td.TextContent)), Wait);
        var version = Store.Versions.Single(v => v.ModelId == modelId);
        // After processing, the version is Ready and its assembly file is the root-level
        // Frame.iam, not the part in the subfolder.
        Assert.Equal((ProcessingStates.Ready, "Frame.iam"), (version.Processing, version.AssemblyFile));
        Assert.NotNull(version.Form); // the seeded model's
        Assert.Equal(version.Id, Store.Models.Single(m => m.Id == modelId).OperatingVersionId);
        // Processing leaves exactly one successful work item for the version.
        Assert.Single(Store.WorkItems, w => w.VersionId == version.Id && w.Success);

        Click(page, "Version 1");
        Loaded("textarea[cy-id=VersionDialog-note]").Change("edited");
        Click(dialogs, "Download");
        // Download registers exactly one entry in the Store's Downloads before the dialog is
        // saved.
        dialogs.WaitForAssertion(() => Assert.Single(Store.Downloads), Wait);
        dialogs.Find("[cy-id=VersionDialog-save]").Click();
        page.WaitForAssertion(() => Assert.Equal("edited", version.Note), Wait);

        // Fetches the download over the test server's HTTP client with the access_token cookie,
        // and the bytes must equal the uploaded zip.
        var client = Services.GetRequiredService<WebApplication>().GetTestServer().CreateClient();
        var request = new HttpRequestMessage(HttpMethod.Get, "/api/Download/" + Store.Downloads.Keys.Single());
        request.Headers.Add("Cookie", "access_token=" + Browser.TokenCookie);
        Assert.Equal(zip, await (await client.SendAsync(request)).Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public void BadUploads_ANonZipIsRefusedInTheDialog_AnUnreadableZipFailsTheVersionWithAnErrorAndAWorkItem()
    {
        var modelId = NewModel("Chair");
        var page = RenderAdminPage<AdminModelVersions>("ModelId", modelId);
        page.WaitForElement("[cy-id=versions-add]", Wait).Click();
        Loaded("[cy-id=VersionDialog-save]");
        // Text that is not a zip is refused in the dialog itself, and Save stays disabled.
        dialogs.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("not a zip", "frame.zip"));
        dialogs.WaitForAssertion(() => Assert.Contains("The uploaded zip-file could not be opened.", dialogs.Markup), Wait);
        Assert.True(dialogs.Find("[cy-id=VersionDialog-save]").HasAttribute("disabled"));
        dialogs.Find("[cy-id=VersionDialog-cancel]").Click();

        var zip = Zip("Frame.iam");
        zip[30 + "Frame.iam".Length] = 0xFF; // a reserved deflate block type: the entry no longer reads, the zip still lists it
        page = AddVersion(modelId, "frame.zip", zip);
        // Later the page shows one error for the version.
        page.WaitForAssertion(() => Assert.Contains("Errors (1)", page.Markup), Wait);
        var version = Store.Versions.Single(v => v.ModelId == modelId);
        Assert.Equal(ProcessingStates.ProcessingFailed, version.Processing);
        // A failed version is not made operating, even though operating was ticked.
        Assert.Null(Store.Models.Single(m => m.Id == modelId).OperatingVersionId);

        var errors = RenderAdminPage<AdminModelVersionErrors>("VersionId", version.Id);
        errors.WaitForElement("td", Wait).Click();
        // Reads the report from the textarea's value, or from its text when it has no value
        // attribute.
        errors.WaitForAssertion(() => Assert.Contains("The zip file frame.zip could not be read", errors.Find("textarea").GetAttribute("value") ?? errors.Find("textarea").TextContent), Wait);
        var workItems = RenderAdminPage<AdminModelVersionWorkItems>("VersionId", version.Id);
        // The version's work item still records the main document that was found in the zip's
        // listing.
        workItems.WaitForAssertion(() => Assert.Contains("Main document: Frame.iam", workItems.Find("textarea").GetAttribute("value") ?? workItems.Find("textarea").TextContent), Wait);
    }

    [Fact]
    public void Configurations_AreListed_AFailedOneOpensItsReport()
    {
        var modelId = NewModel("Chair");
        // Adds a version with id 7 directly to the Store, with two configurations, the second of
        // which failed with a message.
        Store.Versions.Add(new Store.Version { Id = 7, ModelId = modelId, VersionIndex = 1 });
        Store.Configurations.Add(new Store.Configuration { Id = 1, VersionId = 7 });
        Store.Configurations.Add(new Store.Configuration { Id = 2, VersionId = 7, IsSuccess = false, ErrorMessage = "Parameter Width out of range" });

        var page = RenderAdminPage<AdminModelVersionConfigurations>("VersionId", 7);
        // The first column lists the configuration ids in order.
        page.WaitForAssertion(() => Assert.Equal(["1", "2"], page.FindAll("tr td:first-child").Select(td => td.TextContent)), Wait);
        // The failed row's Error link opens a dialog with its message.
        Click(page, "Error");
        dialogs.WaitForAssertion(() => Assert.Contains("Parameter Width out of range", dialogs.Markup), Wait);
    }

    [Fact]
    public async Task ANewVersionIsOfferedTheSettingsEnvironmentMaps_AndTheSeededVersionsHaveTheDefaultEngine()
    {
        Store.EnvironmentMaps.Add(new Store.EnvironmentMap { Id = 4, Name = "Studio", File = new("studio.hdr", []) });
        var begin = await Api.CreateVersionBegin();
        // Only the environment map added above is offered, as an (Id, Name) pair.
        Assert.Equal([(4, "Studio")], begin.CustomEnvironmentMaps.Select(m => (m.Id, m.Name)));
        Assert.All(Store.Versions, v => Assert.Equal(begin.DefaultInventorEngine, v.InventorEngine));
    }

    [Fact]
    public void DeleteVersionsAndAModel_TheOperatingVersionIsRefused()
    {
        var modelId = NewModel("Chair");
        var page = AddVersion(modelId, "frame.zip", Zip("Frame.iam"));
        page.WaitForAssertion(() => Assert.Contains("Yes", page.FindAll("td").Select(td => td.TextContent)), Wait);
        // Adds a second, non-operating version with one configuration, so the delete below removes
        // both.
        Store.Versions.Add(new Store.Version { Id = 9, ModelId = modelId, VersionIndex = 2 });
        Store.Configurations.Add(new Store.Configuration { Id = 1, VersionId = 9 });
        var operatingId = Store.Models.Single(m => m.Id == modelId).OperatingVersionId!.Value;

        var info = Api.GetConfirmDeleteInfoForModelVersions([operatingId, 9]).Result;
        // The delete info reports one error for the operating version and none for version 9.
        Assert.Equal([1, 0], info.Items.Select(i => i.Errors.Count));
        Api.Versions_Delete(modelId, [operatingId, 9]).Wait();
        // After deleting, only the operating version is left, and version 9's configurations are
        // gone with it.
        Assert.Equal([operatingId], Store.Versions.Where(v => v.ModelId == modelId).Select(v => v.Id));
        Assert.DoesNotContain(Store.Configurations, c => c.VersionId == 9);

        var models = RenderAdminPage<AdminModels>();
        // Ticking runs inside WaitForAssertion, so it is retried until the row for Chair has
        // rendered.
        models.WaitForAssertion(() => models.FindAll("tr").First(tr => tr.QuerySelector("a")?.TextContent == "Chair").QuerySelector("input[type=checkbox]")!.Change(true), Wait);
        Click(models, "Delete");
        // The confirm dialog lists the model's version.
        dialogs.WaitForAssertion(() => Assert.Contains("Version 1", dialogs.Markup), Wait);
        Click(dialogs, "Delete");
        models.WaitForAssertion(() => Assert.DoesNotContain(Store.Models, m => m.Id == modelId), Wait);
        Assert.DoesNotContain(Store.Versions, v => v.ModelId == modelId);
        // A new model gets the next id after the deleted one.
        Assert.Equal(modelId + 1, NewModel("Chair")); // the deleted model's id is not handed out again
    }
}
