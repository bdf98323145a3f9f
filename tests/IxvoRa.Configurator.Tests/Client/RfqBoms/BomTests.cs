/*
 * Tests the admin BOMs page through its dialogs. One test creates a BOM with two columns, reorders
 * and edits them, then moves the BOM up the list. Another refuses a duplicate name and shows that
 * the Default BOM survives a delete. The dialogs field is set by Show in each test and read by
 * Dialog and AddColumn: Dialog(0) is the BOM dialog, and Dialog(1) is the column dialog opened on
 * top of it.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Bom;
using MudBlazor;
using static IxvoRa.Configurator.Tests.Client.RfqBoms.AdminPages;

namespace IxvoRa.Configurator.Tests.Client.RfqBoms;

/// <summary>The admin's BOM jobs, through the page, its dialogs and the API client over the in-process stand-in.</summary>
public class BomTests : ServerFixture
{
    /// <summary>
    /// Stays null until a test assigns it from Show, so the helpers may only run after that.
    /// </summary>
    private IRenderedComponent<MudDialogProvider> dialogs = null!;

    /// <summary>
    /// Indexes the open dialogs in the order they appear in the provider's markup.
    /// </summary>
    private AngleSharp.Dom.IElement Dialog(int index) => dialogs.FindAll(".mud-dialog")[index];

    private void AddColumn(string name)
    {
        // The header button opens the column dialog. Typing is retried until that second dialog
        // exists.
        Dialog(0).QuerySelector("thead button")!.Click();
        dialogs.WaitForAssertion(() => Dialog(1).QuerySelector("input")!.Input(name));
        Dialog(1).QuerySelectorAll("button").First(b => b.TextContent.Contains("Save")).Click();
        // One dialog left means the column dialog has closed and the BOM dialog is still open.
        dialogs.WaitForAssertion(() => Assert.Single(dialogs.FindAll(".mud-dialog")));
    }

    [Fact]
    public async Task Bom_IsCreatedWithTwoColumns_ReorderedAndEdited()
    {
        (dialogs, var page) = await Show<AdminBoms>(this);
        page.WaitForAssertion(() => page.Find("[cy-id=boms-add]").Click());
        dialogs.WaitForAssertion(() => Dialog(0).QuerySelector("input")!.Input("Production"));
        AddColumn("Part");
        AddColumn("Qty");
        Dialog(0).QuerySelectorAll("tbody tr")[1].QuerySelectorAll("button")[1].Click(); // Qty up
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));
        // Boms[1] is the new BOM, since Default sits at index 0. Moving Qty up stored it before
        // Part.
        Assert.Equal(["Qty", "Part"], Store.Boms[1].Settings.Columns.Select(c => c.Name));

        page.WaitForAssertion(() => Click(page, "Production", "a"));
        dialogs.WaitForAssertion(() => Assert.Equal("Production", Dialog(0).QuerySelector("input")!.GetAttribute("value")));
        Dialog(0).QuerySelectorAll("tbody tr")[0].QuerySelectorAll("button")[3].Click(); // Qty deleted
        // The second input is the display name. The first keeps the name "Production".
        Dialog(0).QuerySelectorAll("input")[1].Change("Production list");
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));
        // The name is unchanged, the display name is new, and only the Part column is left.
        Assert.Equal(("Production list", "Part"), (Store.Boms[1].Settings.DisplayName, Store.Boms[1].Settings.Columns.Single().Name));

        page.FindAll("tbody tr")[1].QuerySelectorAll("button")[0].Click(); // Production up
        // Moving the Production row up reorders Store.Boms itself.
        page.WaitForAssertion(() => Assert.Equal(["Production", "Default"], Store.Boms.Select(b => b.Settings.Name)));
    }

    [Fact]
    public async Task DuplicateName_IsRefused_AndTheDefaultBomIsNotDeleted()
    {
        (dialogs, var page) = await Show<AdminBoms>(this);
        page.WaitForAssertion(() => page.Find("[cy-id=boms-add]").Click());
        // "default" matches the Default BOM when case is ignored, so the dialog refuses it.
        dialogs.WaitForAssertion(() => Dialog(0).QuerySelector("input")!.Input("default"));
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Contains("The name already in use", Dialog(0).TextContent));
        Dialog(0).QuerySelector("input")!.Input("Sales");
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));

        page.WaitForAssertion(() => Assert.Equal(2, page.FindAll("tbody tr").Count));
        // Ticks every row, including Default.
        foreach (var row in page.FindAll("tbody tr"))
            row.QuerySelector("input[type=checkbox]")!.Change(true);
        Click(page, "Delete");
        dialogs.WaitForAssertion(() => Assert.Contains("The Default BOM can not be changed", Dialog(0).TextContent));
        Click(dialogs, "Delete", ".mud-dialog-actions button");
        // After confirming, Sales is deleted and Default stays.
        page.WaitForAssertion(() => Assert.Equal(["Default"], Store.Boms.Select(b => b.Settings.Name)));
    }
}
