/*
 * Tests the appearance settings for a logged-in admin. The topbar dialog changes the title and
 * logo shown in AdminLayout's app bar. The environment maps component uploads, renames and deletes
 * maps, and refuses a duplicate name. Uploaded bytes are fetched back through the test server with
 * GetFile and compared with Logo. ChooseFile starts each upload on another thread, so every later
 * step waits with WaitForAssertion.
 */
using Bunit;
using IxvoRa.Configurator.Client.Layouts;
using IxvoRa.Configurator.Client.Pages.Admin.Settings;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using static IxvoRa.Configurator.Tests.Client.RfqBoms.AdminPages;

namespace IxvoRa.Configurator.Tests.Client.RfqBoms;

/// <summary>The appearance settings' jobs, through the page, its dialogs and the API clients over the in-process stand-in.</summary>
public class AppearanceTests : ServerFixture
{
    /// <summary>
    /// The upload content for both tests; what the server later returns must match it byte for
    /// byte.
    /// </summary>
    private static readonly byte[] Logo = [0x89, (byte)'P', (byte)'N', (byte)'G', 1, 2, 3];

    /// <summary>Chooses a file in the dialog's FileUploadButton, off the test's thread: bunit's UploadFiles waits for the
    /// upload, whose RPC calls come back through the renderer.</summary>
    private static void ChooseFile(IRenderedComponent<MudBlazor.MudDialogProvider> dialogs, string fileName)
    {
        var input = dialogs.WaitForComponent<InputFile>();
        // The task is discarded. Completion is seen through its effects: a new Store image, or the
        // name the dialog proposes.
        _ = Task.Run(() => input.UploadFiles(InputFileContent.CreateFromBinary(Logo, fileName)));
    }

    [Fact]
    public async Task TopbarTitleAndLogo_AreChanged_AndShownInTheTopBar()
    {
        var dialogs = await LogIn(this);
        var images = Store.Images.Count;
        // AdminLayout gets an AdminPageBase wrapping AdminAppearance as its body. This lets the
        // app bar and the settings page render together, so a saved title is visible in the
        // layout. The numbers are the render tree's sequence numbers.
        var layout = Render<AdminLayout>(p => p.Add(x => x.Body, b =>
        {
            b.OpenComponent<AdminPageBase>(0);
            b.AddComponentParameter(1, nameof(AdminPageBase.Body), (RenderFragment)(page => { page.OpenComponent<AdminAppearance>(0); page.CloseComponent(); }));
            b.CloseComponent();
        }));
        layout.WaitForAssertion(() => layout.Find("[cy-id=appearance-topbar-edit]").Click());
        // Before editing, the dialog shows the current title, "IxvoRa Configurator".
        dialogs.WaitForAssertion(() => Assert.Equal("IxvoRa Configurator", dialogs.Find(".mud-dialog input").GetAttribute("value")));
        dialogs.Find(".mud-dialog input").Input("ACME Shelves");
        ChooseFile(dialogs, "logo.png");
        // Waits until the Store holds one more image before saving, so the save goes ahead with
        // the uploaded logo.
        dialogs.WaitForAssertion(() => Assert.Equal(images + 1, Store.Images.Count));
        Click(dialogs, "Save");

        layout.WaitForAssertion(() => Assert.Contains("ACME Shelves", layout.Find(".mud-appbar").TextContent));
        var logoUrl = layout.Find(".mud-appbar img").GetAttribute("src")!;
        // The logo's src is an absolute URL. Only its path is requested from the test server's
        // client, and the bytes must equal Logo.
        Assert.Equal(Logo, await (await GetFile(this, new Uri(logoUrl).AbsolutePath)).Content.ReadAsByteArrayAsync());
    }

    [Fact]
    public async Task EnvironmentMap_IsUploadedRenamedAndDeleted_AndADuplicateNameIsRefused()
    {
        var dialogs = await LogIn(this);
        var maps = Render<EnvironmentMaps>();
        void Upload()
        {
            maps.WaitForAssertion(() => Click(maps, "Add"));
            ChooseFile(dialogs, "studio_small_2k.hdr");
            // The dialog proposes a display name built from the file name: "studio_small_2k.hdr"
            // becomes "Studio Small (2K)".
            dialogs.WaitForAssertion(() => Assert.Equal("Studio Small (2K)", dialogs.Find(".mud-dialog input").GetAttribute("value")));
            Click(dialogs, "Save");
        }
        Upload();
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));
        Upload();
        // Uploading the same file again proposes the same name, which is refused while the first
        // map exists.
        dialogs.WaitForAssertion(() => Assert.Contains("Name already in use", dialogs.Find(".mud-dialog").TextContent));
        Click(dialogs, "Cancel");
        // Map 1 still serves the first upload's bytes, so the refused second upload was cancelled
        // without replacing it.
        Assert.Equal(Logo, await (await GetFile(this, "/api/Files/EnvironmentMap/1")).Content.ReadAsByteArrayAsync());

        maps.WaitForAssertion(() => Click(maps, "Rename"));
        dialogs.WaitForAssertion(() => dialogs.Find("input[cy-id=prompt-text]").Input(" "));
        dialogs.Find("[cy-id=prompt-ok]").Click();
        // A name of only whitespace is refused as empty.
        dialogs.WaitForAssertion(() => Assert.Contains("Name cannot be empty", dialogs.Markup));
        dialogs.Find("input[cy-id=prompt-text]").Input("Outdoor");
        dialogs.Find("[cy-id=prompt-ok]").Click();
        maps.WaitForAssertion(() => Assert.Equal("Outdoor", Store.EnvironmentMaps.Single().Name));

        maps.WaitForAssertion(() => Click(maps, "Delete"));
        // The selector limits the search to the dialog's action bar, so this clicks the confirming
        // Delete button.
        dialogs.WaitForAssertion(() => Click(dialogs, "Delete", ".mud-dialog-actions button"));
        maps.WaitForAssertion(() => Assert.Empty(Store.EnvironmentMaps));
    }
}
