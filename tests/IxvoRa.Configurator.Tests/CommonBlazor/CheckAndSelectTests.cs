/*
 * Renders the checkbox, checkbox list, radio group and single-select wrappers with bUnit and
 * drives them the way a user would. Each test passes the component a callback that stores what it
 * reports, and then asserts on that stored value and on the rendered markup. The three int options
 * in Options are shared by every test here.
 */
using Bunit;
using MELDERIA.Configurator.Common.Blazor;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.CommonBlazor;

public class CheckAndSelectTests : MudTestContext
{
    /// <summary>
    /// The tests look options up by position, so they rely on this order: 1 "one", 2 "two", 3
    /// "three".
    /// </summary>
    private static readonly CfSelectOption<int>[] Options =
        { new(1, "one"), new(2, "two"), new(3, "three") };

    [Fact]
    public void CheckBox_shows_its_value_and_reports_a_click()
    {
        bool? reported = null;
        var cut = Render<CfCheckBox>(p => p.Add(c => c.Label, "Lbl").Add(c => c.ValueChanged, v => reported = v));

        Assert.False(cut.Find("input").HasAttribute("checked"));
        cut.Find("input").Change(true);
        Assert.True(reported);
        // The test never passes the reported value back in, so the box must keep its checked state
        // on its own.
        Assert.True(cut.Find("input").HasAttribute("checked"));
        Assert.Contains("Lbl", cut.Markup);

        // Re-renders the same instance with Disabled set.
        cut.Render(p => p.Add(c => c.Disabled, true));
        Assert.True(cut.Find("input").HasAttribute("disabled"));
    }

    [Fact]
    public void CheckBoxList_checks_the_selected_values_and_reports_the_new_set()
    {
        IReadOnlySet<int>? reported = null;
        var cut = Render<CfCheckBoxList<int>>(p => p
            .Add(c => c.Options, Options)
            .Add(c => c.SelectedValues, new HashSet<int> { 2 })
            .Add(c => c.SelectedValuesChanged, v => reported = v));

        var boxes = cut.FindAll("input");
        // Only value 2 is selected, so only the second box carries the checked attribute.
        Assert.Equal(new[] { false, true, false }, boxes.Select(b => b.HasAttribute("checked")));
        boxes[0].Change(true);
        // The reported set has no defined order, so it is sorted before the comparison.
        Assert.Equal(new[] { 1, 2 }, reported!.Order());
    }

    [Fact]
    public void RadioSelect_marks_its_options_and_reports_the_pick()
    {
        int reported = 0;
        var cut = Render<CfRadioSelect<int>>(p => p
            .Add(c => c.Options, Options)
            .Add(c => c.Value, 1)
            .Add(c => c.CyId, "rid")
            .Add(c => c.HelperText, "Some help")
            .Add(c => c.ValueChanged, v => reported = v));

        // Each option element carries the given cy-id, plus a cy-index that counts up from zero.
        Assert.Equal(new[] { "0", "1", "2" }, cut.FindAll("[cy-id=rid]").Select(e => e.GetAttribute("cy-index")));
        Assert.DoesNotContain("AddId", cut.Markup);
        Assert.Contains("Some help", cut.Markup);

        // The third radio belongs to option 3, so its value, and not its index, is what gets
        // reported.
        cut.FindAll("input[type=radio]")[2].Click();
        Assert.Equal(3, reported);
    }

    [Fact]
    public void SingleSelect_shows_the_value_and_reports_the_picked_option()
    {
        int reported = 0;
        // The dropdown list opens inside the popover provider, so it has to be rendered first and
        // searched separately from cut.
        var popovers = Render<MudPopoverProvider>();
        var cut = Render<CfSingleSelect<int>>(p => p
            .Add(c => c.Options, Options)
            .Add(c => c.Value, 2)
            .Add(c => c.ValueChanged, v => reported = v));

        Assert.Equal("two", cut.Find("input").GetAttribute("value"));
        cut.Find(".mud-input-control").Click();
        popovers.FindAll(".mud-list-item").Single(i => i.TextContent.Contains("three")).Click();
        // The selection is reported asynchronously, so the assertion is retried until the default
        // wait timeout runs out.
        cut.WaitForAssertion(() => Assert.Equal(3, reported));
    }
}
