/*
 * Drives the admin file types page and its add and edit dialog through bUnit after logging in as
 * admin, then checks what the server's Store holds. The constructor renders the page and waits for
 * a known row. The helpers find dialog inputs by their label or helper text, choose options from
 * the popover provider, and press Save. The theory fills in each settings form, saves it, and
 * compares the stored settings with an expected object; it then reopens the entry and saves it
 * unchanged to prove the form keeps the stored values exactly. The facts cover adding, renaming
 * and deleting, and the refusal of clashing names or settings.
 */
using AngleSharp.Dom;
using BlazorRpc.Core;
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.FileTypes;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.FileTypeSettings;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes;
using IxvoRa.Configurator.Server.Api.Admin.FileTypes.Settings;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.FileTypes;

/// <summary>The file types page and dialog with each settings form, over the in-process stand-in server.</summary>
public class FileTypesTests : ServerFixture
{
    /// <summary>
    /// MudBlazor draws select option lists here rather than in the dialog markup, so Pick looks for
    /// its options in this component.
    /// </summary>
    private readonly IRenderedComponent<MudPopoverProvider> popovers;
    /// <summary>
    /// The add, edit and confirm dialogs render in this provider, not in the page, so every field
    /// lookup searches here.
    /// </summary>
    private readonly IRenderedComponent<MudDialogProvider> dialogs;
    private readonly IRenderedComponent<AdminPageBase> page;

    public FileTypesTests()
    {
        (popovers, dialogs) = LogInAdmin();
        page = RenderAdminPage<AdminFileTypes>();
        // Waiting for a row that already exists means every test starts with the list loaded;
        // clicks on page links made earlier would find nothing.
        page.WaitForAssertion(() => Assert.Contains("Revit family (RFA)", page.Markup), Slow);
    }

    /// <summary>The machine is shared and busy: waits get more than bunit's second.</summary>
    private static readonly TimeSpan Slow = TimeSpan.FromSeconds(10);

    /// <summary>
    /// The messages of every snackbar shown so far. A refused save only surfaces here, because the
    /// dialog stays open.
    /// </summary>
    private IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    /// <summary>The input of the dialog's field with this label or helper text, once it shows.</summary>
    private IElement Field(string text) => Wait(() => dialogs.FindAll(".mud-input-control")
        .LastOrDefault(c => c.QuerySelectorAll("label.mud-input-label, .mud-input-helper-text").Any(l => l.TextContent.Trim() == text))?.QuerySelector("input"));

    /// <summary>
    /// Matches either a checkbox label or an input control whose whole trimmed text is the label.
    /// It takes the last match, so a field in the newest dialog wins, and it retries until that
    /// field exists.
    /// </summary>
    private IElement CheckBox(string label) => Wait(() => dialogs.FindAll("label.mud-checkbox, .mud-input-control").LastOrDefault(l => l.TextContent.Trim() == label)?.QuerySelector("input"));

    /// <summary>
    /// Calls find again inside WaitForAssertion until it returns an element or Slow runs out, and
    /// then the assertion throws.
    /// </summary>
    private IElement Wait(Func<IElement?> find)
    {
        // Only a successful try leaves this set, so the returned value is the element that passed
        // the NotNull check.
        IElement? found = null;
        dialogs.WaitForAssertion(() => Assert.NotNull(found = find()), Slow);
        return found!;
    }

    private void Pick(string label, string option)
    {
        // Clicking the select's input control opens its popover. The option must then match
        // exactly once by trimmed text, or Single throws.
        Field(label).Closest(".mud-input-control")!.Click();
        popovers.WaitForElements(".mud-list-item", Slow).Single(i => i.TextContent.Trim() == option).Click();
    }

    /// <summary>
    /// Exactly one dialog button may read exactly "Save"; a second one, or a padded label, makes
    /// Single throw.
    /// </summary>
    private void Save() => dialogs.FindAll("button").Single(b => b.TextContent == "Save").Click();

    /// <summary>
    /// Opens the add dialog and changes only the choices that differ from its initial Model source
    /// and STEP file type. Source is picked before File type.
    /// </summary>
    private void OpenAdd(string source, string fileType)
    {
        page.FindAll("button").Single(b => b.TextContent == "Add").Click();
        // An input holding STEP shows that the dialog has opened with its initial file type.
        // Source is not checked, so a request for "Model" relies on Model being the initial
        // source.
        Wait(() => dialogs.FindAll("input").FirstOrDefault(i => i.GetAttribute("value") == "STEP"));
        if (source != "Model")
            Pick("Source", source);
        if (fileType != "STEP")
            Pick("File type", fileType);
    }

    /// <summary>
    /// Waits until exactly one link carries the name, so the click cannot hit a row with the old
    /// name or a duplicate.
    /// </summary>
    private void OpenEdit(string name)
    {
        page.WaitForAssertion(() => Assert.Single(page.FindAll("a"), a => a.TextContent == name), Slow);
        page.FindAll("a").Single(a => a.TextContent == name).Click();
    }

    /// <summary>
    /// Each value is the file type as the test names it. PDF and "Drawings Image" belong to the
    /// Drawings source; all the others belong to Model.
    /// </summary>
    [Theory]
    [InlineData("STEP")]
    [InlineData("Flat pattern (DXF/DWG)")]
    [InlineData("Image")]
    [InlineData("Revit family (RFA)")]
    [InlineData("PDF")]
    [InlineData("Drawings Image")]
    public void EachSettingsForm_KeepsItsSettings_ThroughSaveAndReopen(string fileType)
    {
        // For example, "Drawings Image" opens with source Drawings and file type "Image", while
        // "STEP" opens with Model and STEP, which needs no pick.
        OpenAdd(fileType is "PDF" or "Drawings Image" ? "Drawings" : "Model", fileType.Replace("Drawings ", ""));
        Field("Name").Input("custom");
        // Some labels come from the language texts, which the forms show, so those lookups follow
        // the texts; the other labels are written out literally.
        var texts = Services.GetRequiredService<ILanguageService>().Texts.Admin.Filetypes;
        var common = texts.Dialog.AddEditFiletypeCommon;
        // The compare at the end is strict, so this object must hold every property the form
        // stores, including ones the test never touches.
        object expected;
        switch (fileType)
        {
            case "STEP":
                // The third radio button is expected to select AP242, as the STEP case's expected
                // object records.
                dialogs.FindAll("input[type=radio]")[2].Click();
                Field(common.STEP.Spline_Fit_Accuracy).Change("0.005");
                CheckBox(common.Checkbox.Include_Sketches).Change(true);
                Field(common.Author).Change("Ann");
                expected = new FileTypeSettings_Assembly_STEP_v1 { ApplicationProtocol = FileTypeSettings_Assembly_STEP_v1.ApplicationProtocols.AP242, SplineFitAccuracy = 0.005m, IncludeSketches = true, Author = "Ann" };
                break;
            case "Flat pattern (DXF/DWG)":
                Pick("Format", "DWG");
                expected = new FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1 { Format = FileTypeSettings_Assembly_FlatPattern_DXF_DWG_v1.Formats.DWG };
                break;
            case "Image":
                Field(texts.Assembly.Bitmap.Width).Change("640");
                Field(texts.Assembly.Bitmap.Height).Change("480");
                Pick("Format", "JPEG");
                Pick(texts.Assembly.Bitmap.View_Orientation, "Front");
                // BackgroundColor is not edited. It is listed only because the strict compare also
                // needs the untouched values the form stores.
                expected = new FileTypeSettings_Assembly_Bitmap_v1 { Width = 640, Height = 480, Format = FileTypeSettings_Assembly_Bitmap_v1.Formats.JPEG, ViewOrientation = FileTypeSettings_Assembly_Bitmap_v1.ViewOrientations.Front, BackgroundColor = new(255, 255, 255, 255) };
                break;
            case "Revit family (RFA)":
                Pick("Hole patching", "Holes by perimeter");
                Pick("Linear unit", "Inches");
                Field("Min. perimeter").Change("2");
                Field("Max. perimeter").Change("20");
                Field("Remove small parts").Change("5");
                Field("Remove by visibility").Change("10");
                CheckBox("Remove all internal voids").Change(true);
                CheckBox("Remove surface features").Change(true);
                // Use colors is unticked, so the expected value is false.
                CheckBox("Use colors").Change(false);
                expected = new FileTypeSettings_Assembly_RFA_v1
                {
                    HolePatching = FileTypeSettings_Assembly_RFA_v1.HolePatchingModes.ByPerimeter, LinearUnit = FileTypeSettings_Assembly_RFA_v1.LinearUnits.Inches,
                    MinPerimeter = 2, MaxPerimeter = 20, RemoveSmallPartsPercentage = 5, RemoveByVisibility = 10, RemoveAllInternalVoids = true, RemoveSurfaceFeatures = true, UseColors = false,
                };
                break;
            case "PDF":
                Field(common.PDF.Vector_Resolution).Change("1200");
                CheckBox(common.PDF.Checkbox.All_colors_as_black).Change(true);
                expected = new FileTypeSettings_Drawings_PDF_v1 { VectorResolution = 1200, AllColorsAsBlack = true };
                break;
            default:
                Pick("Format", "GIF");
                Field(common.BMP.Rasterize_DPI).Change("300");
                expected = new FileTypeSettings_Drawings_Bitmap_v1 { Format = FileTypeSettings_Drawings_Bitmap_v1.Formats.GIF, RasterizeDpi = 300 };
                break;
        }
        Save();
        // The dialog closes only after the save has gone through, so the store is read after every
        // .mud-dialog has gone.
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")), Slow);
        var instance = Store.FileTypes.Single(f => f.Name == "custom");
        // Strict equivalence fails on any extra or differing property in either object, so each
        // form must store exactly these settings.
        Assert.Equivalent(expected, FileTypeSettingsSerializer.Deserialize(instance.SettingsData!), strict: true);

        // Reopened, the form shows the stored settings: saved again unchanged, they stay the same.
        var saved = instance.SettingsData;
        OpenEdit("custom");
        // Waiting for the Name input to show "custom" makes sure the stored entry has loaded
        // before the unchanged Save.
        Wait(() => dialogs.FindAll("input").FirstOrDefault(i => i.GetAttribute("value") == "custom"));
        Save();
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")), Slow);
        // Compares the raw serialized text, so even a change in formatting or property order
        // between the two saves would fail.
        Assert.Equal(saved, instance.SettingsData);
    }

    [Fact]
    public void TheList_AddsEditsAndDeletesCustomInstances_ButNotTheDefaultOne()
    {
        OpenAdd("Model", "STEP");
        Field("Name").Input("Fast STEP");
        Save();
        page.WaitForAssertion(() => Assert.Contains("Fast STEP", page.Markup), Slow);
        // The id is kept so that, after the rename, the deletion can be checked by id rather than
        // by name.
        var id = Store.FileTypes.Single(f => f.Name == "Fast STEP").Id;

        OpenEdit("Fast STEP");
        Wait(() => dialogs.FindAll("input").FirstOrDefault(i => i.GetAttribute("value") == "Fast STEP"));
        // Input replaces the field's text; the list must then show the new name and no longer the
        // old one.
        Field("Name").Input("Quick STEP");
        Save();
        page.WaitForAssertion(() => Assert.Contains("Quick STEP", page.Markup), Slow);
        Assert.DoesNotContain("Fast STEP", page.Markup);

        // STEP's default instance and the custom one: only the custom one is deleted.
        IElement RowBox(string name) => page.FindAll("a").Single(a => a.TextContent == name).ParentElement!.ParentElement!.QuerySelector("input")!;
        RowBox("STEP").Change(true);
        RowBox("Quick STEP").Change(true);
        page.FindAll("button").Single(b => b.TextContent == "Delete").Click();
        // The confirm dialog warns that the ticked default STEP entry can't be deleted, yet still
        // offers Delete for the rest.
        dialogs.WaitForAssertion(() => Assert.Contains("The default file type can't be deleted.", dialogs.Markup), Slow);
        // This is the Delete button inside the confirm dialog, which is different from the page's
        // Delete that opened it.
        dialogs.FindAll("button").Single(b => b.TextContent == "Delete").Click();
        page.WaitForAssertion(() => Assert.DoesNotContain("Quick STEP", page.Markup), Slow);
        Assert.DoesNotContain(Store.FileTypes, f => f.Id == id);
        // The default STEP instance survives the bulk delete and keeps its default flag.
        Assert.Contains(Store.FileTypes, f => f.Name == "STEP" && f.IsDefault);
    }

    [Fact]
    public async Task ADuplicateName_OrSettingsOfAnotherType_AreRefused()
    {
        OpenAdd("Drawings", "PDF");
        Field("Name").Input("pdf");
        Save();
        // The clashing name comes back only as a generic error snackbar, and the dialog stays open
        // with nothing added.
        dialogs.WaitForAssertion(() => Assert.Contains("An unexpected error occurred.", Snackbars), Slow);
        Assert.Single(dialogs.FindAll(".mud-dialog"));
        Assert.Single(Store.FileTypes, f => f.FileTypeKey == "Drawings/PDF");

        // The same name for another type is fine; settings that aren't the type's are not.
        var api = Services.GetRequiredService<IAdminFileTypesApi>();
        var pdf = FileTypeSettingsSerializer.Serialize(FileTypeSettings_Drawings_PDF_v1.GetDefault());
        // Through the API, the name "pdf" is accepted for Assembly/STEP, because the clash seen
        // above was with the PDF type.
        await api.CreateFileType("pdf", "Assembly/STEP", FileTypeSettingsSerializer.Serialize(FileTypeSettings_Assembly_STEP_v1.GetDefault()));
        // Settings serialized for another type, and text that is not JSON, are both refused and
        // come back as BlazorRpcRemoteException.
        await Assert.ThrowsAsync<BlazorRpcRemoteException>(() => api.CreateFileType("step", "Assembly/STEP", pdf));
        await Assert.ThrowsAsync<BlazorRpcRemoteException>(() => api.CreateFileType("step", "Assembly/STEP", "{ not json"));
        // An unknown Type name deserializes to null instead of throwing.
        Assert.Null(FileTypeSettingsSerializer.Deserialize("{\"Type\":\"Unknown_v1\",\"Settings\":{}}"));
    }
}
