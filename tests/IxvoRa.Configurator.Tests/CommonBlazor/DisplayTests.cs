/*
 * Covers the display and helper components: the colour picker, the layered progress container,
 * Conditional, RefreshTimer and ResizeObserverWrapper. Each test renders the component with bUnit,
 * sets parameters or callbacks and checks the markup or the values it reports. Anything the
 * components ask of JavaScript runs through bUnit's loose JS interop. Only the resize test sets up
 * a real answer for one of those calls.
 */
using Bunit;
using MELDERIA.Configurator.Common.Blazor;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MudBlazor.Interop;
using MudBlazor.Utilities;

namespace IxvoRa.Configurator.Tests.CommonBlazor;

public class DisplayTests : MudTestContext
{
    [Fact]
    public async Task ColorPicker_opens_from_the_swatch_and_reports_a_set_colour_as_hex()
    {
        string? reported = null;
        var popovers = Render<MudPopoverProvider>();
        var cut = Render<CfColorPicker>(p => p.Add(c => c.Value, "#FF0000").Add(c => c.ValueChanged, v => reported = v));
        // The inner MudBlazor picker is reached so that the test can raise its ValueChanged
        // directly instead of clicking through the palette.
        var picker = cut.FindComponent<MudColorPicker>();

        // The swatch is the div whose style sets a width, and it renders the "#FF0000" input in
        // lower case.
        Assert.Contains("background-color:#ff0000", cut.Find("div[style*=width]").GetAttribute("style"));
        cut.Find("div[style*=width]").Click();
        Assert.Contains("mud-picker-open", popovers.Markup);

        // Raising the callback goes through InvokeAsync so that it runs on the renderer's
        // dispatcher.
        await cut.InvokeAsync(() => picker.Instance.ValueChanged.InvokeAsync(new MudColor("#00ff00")));
        // The picker is given "#00ff00" and the wrapper reports it as upper-case hex.
        Assert.Equal("#00FF00", reported);
    }

    [Fact]
    public void ProgressContainer_lays_progress_and_block_over_the_content()
    {
        var cut = Render<CfProgressContainer>(p => p
            .Add(c => c.Progress, true).Add(c => c.Blocked, true)
            .Add(c => c.ChildContent, (RenderFragment)(b => b.AddContent(0, "Content"))));

        // All three layers are positioned absolutely, and they are stacked by their z-index.
        var layers = cut.FindAll("div[style*=absolute]");
        // Reads the number between "z-index:" and the next ';' in each style. With both flags on,
        // the order is progress at 2, overlay at 1 and content at 0.
        Assert.Equal(new[] { "2", "1", "0" }, layers.Select(l => l.GetAttribute("style")!.Split("z-index:")[1].Split(';')[0].Trim()));
        Assert.NotNull(layers[0].QuerySelector(".mud-progress-linear"));
        Assert.NotNull(layers[1].QuerySelector(".mud-overlay"));
        Assert.Contains("Content", layers[2].TextContent);

        cut.Render(p => p.Add(c => c.Progress, false).Add(c => c.Blocked, false));
        // With Progress and Blocked both off, only the content layer is left.
        Assert.Single(cut.FindAll("div[style*=absolute]"));
    }

    [Theory]
    [InlineData(true, "TrueChild")]
    [InlineData(false, "False")]
    public void Conditional_renders_the_branch_of_its_condition(bool condition, string expected)
    {
        var cut = Render<Conditional>(p => p
            .Add(c => c.Condition, condition)
            .Add(c => c.TrueContent, (RenderFragment)(b => b.AddContent(0, "True")))
            .Add(c => c.ChildContent, (RenderFragment)(b => b.AddContent(0, "Child")))
            .Add(c => c.FalseContent, (RenderFragment)(b => b.AddContent(0, "False"))));

        // When true, TrueContent and ChildContent render one after the other, giving "TrueChild".
        // When false, only FalseContent renders, and ChildContent is left out.
        Assert.Equal(expected, cut.Markup);
    }

    [Fact]
    public async Task RefreshTimer_fires_only_while_enabled()
    {
        var fired = 0;
        // The timer may fire several times, so TrySetResult is used because a second SetResult
        // would throw.
        var firedOnce = new TaskCompletionSource();
        var cut = Render<RefreshTimer>(p => p
            .Add(c => c.Interval, 20).Add(c => c.Enabled, false)
            .Add(c => c.OnRefresh, _ => { fired++; firedOnce.TrySetResult(); }));

        // At a 20 ms interval, 100 ms would allow about five ticks, so a count of zero shows that
        // the disabled timer does not run.
        await Task.Delay(100);
        Assert.Equal(0, fired);
        cut.Render(p => p.Add(c => c.Enabled, true));
        // The wait is capped at five seconds so that a timer that never fires fails the test
        // instead of hanging it.
        await firedOnce.Task.WaitAsync(TimeSpan.FromSeconds(5));
    }

    [Fact]
    public void ResizeObserverWrapper_hands_its_content_the_observed_size()
    {
        var cut = Render<ResizeObserverWrapper>(p => p
            .Add(c => c.ChildContent, size => b => b.AddContent(0, $"{size.widthPx} x {size.heightPx}")));
        // In loose mode the connect call returns no rectangles, so the content is given zero
        // sizes.
        Assert.Contains("0px x 0px", cut.Markup);

        // The answer is set up only after the first render, so a new instance is rendered to make
        // a fresh connect call pick it up.
        JSInterop.Setup<IEnumerable<BoundingClientRect>>("mudResizeObserver.connect", _ => true)
            .SetResult(new[] { new BoundingClientRect { Width = 120, Height = 80 } });
        cut = Render<ResizeObserverWrapper>(p => p
            .Add(c => c.ChildContent, size => b => b.AddContent(0, $"{size.widthPx} x {size.heightPx}")));
        cut.WaitForAssertion(() => Assert.Contains("120px x 80px", cut.Markup));
    }
}
