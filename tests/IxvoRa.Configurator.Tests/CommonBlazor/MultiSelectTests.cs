/*
 * Tests the multi-select dialog and the chip list. The dialog is opened through IDialogService
 * inside a rendered MudDialogProvider and confirmed or cancelled by clicking its buttons. The chip
 * tests check which chips can be removed, how the add button goes through OnPickOptions, and that
 * nothing can be changed when disabled.
 */
using System.Collections.Immutable;
using Bunit;
using MELDERIA.Configurator.Common.Blazor;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.CommonBlazor;

public class MultiSelectTests : MudTestContext
{
    private static readonly ImmutableList<CfSelectOption<int>> Options =
        ImmutableList.Create(new CfSelectOption<int>(1, "one"), new CfSelectOption<int>(2, "two"), new CfSelectOption<int>(3, "three"));

    [Fact]
    public async Task Dialog_returns_the_picked_set_on_OK_and_null_on_Cancel()
    {
        // Dialogs only show up in markup that the provider renders, so all lookups here go through
        // provider.
        var provider = Render<MudDialogProvider>();
        var dialogs = Services.GetRequiredService<IDialogService>();

        // Show runs on the dispatcher and its task is only awaited after the clicks. Value 1
        // starts checked and value 3 is the one shown disabled.
        var picked = provider.InvokeAsync(() => CfMultiSelectDialog<int>.Show(dialogs, Options, new[] { 1 }, new[] { 3 }));
        var boxes = provider.FindAll("input[type=checkbox]");
        Assert.Equal(3, boxes.Count);
        Assert.True(boxes[2].HasAttribute("disabled"));
        boxes[1].Change(true);
        provider.FindAll("button").Single(b => b.TextContent.Contains("OK")).Click();
        // Checking value 2 next to the preselected 1 and pressing OK returns {1, 2}.
        Assert.Equal(new[] { 1, 2 }, (await picked).Order());

        var canceled = provider.InvokeAsync(() => CfMultiSelectDialog<int>.Show(dialogs, Options, new[] { 1 }));
        provider.FindAll("input[type=checkbox]")[1].Change(true);
        provider.FindAll("button").Single(b => b.TextContent.Contains("Cancel")).Click();
        // Cancel returns null even though a box was checked first.
        Assert.Null(await canceled);
    }

    [Fact]
    public void Chips_add_through_the_picker_and_remove_all_but_locked()
    {
        ImmutableHashSet<int>? changed = null;
        var cut = Render<CfMultiSelectChips<int>>(p => p
            .Add(c => c.Options, Options)
            .Add(c => c.SelectedOptions, ImmutableHashSet.Create(1, 2))
            .Add(c => c.LockedOptions, ImmutableHashSet.Create(2))
            .Add(c => c.OnPickOptions, set => Task.FromResult(set.Add(3)))
            .Add(c => c.SelectedOptionsChanged, set => changed = set));

        Assert.Equal(2, cut.FindAll(".mud-chip").Count);
        // Value 2 is locked, so only the chip for 1 has a close button.
        Assert.Single(cut.FindAll(".mud-chip-close-button"));
        cut.Find(".mud-chip-close-button").Click();
        // Removing 1 leaves only the locked 2.
        Assert.Equal(new[] { 2 }, changed);
        Assert.Equal("two", cut.Find(".mud-chip").TextContent.Trim());

        // The add button hands the current set {2} to OnPickOptions, and the callback here adds 3.
        cut.Find("button.mud-icon-button").Click();
        Assert.Equal(new[] { 2, 3 }, changed!.Order());
        Assert.Equal(2, cut.FindAll(".mud-chip").Count);
    }

    [Fact]
    public void Chips_when_disabled_offer_no_add_or_remove()
    {
        var cut = Render<CfMultiSelectChips<int>>(p => p
            .Add(c => c.Options, Options)
            .Add(c => c.SelectedOptions, ImmutableHashSet.Create(1, 2))
            .Add(c => c.Disabled, true));

        Assert.Equal(2, cut.FindAll(".mud-chip").Count);
        // When disabled, the chips are still shown, but no close or add buttons are rendered.
        Assert.Empty(cut.FindAll("button"));
    }
}
