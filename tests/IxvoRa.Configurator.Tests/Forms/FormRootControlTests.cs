/*
 * Renders the whole configurator form through FormRootControl and checks what it shows, how it
 * disables inputs and which value changes it reports. Every render uses a fresh Form(): a group
 * holding width, lid and a hidden control, then a colour select and a date. Each
 * ControlValueChanged call is added to changes in the order it arrives. The last test skips
 * rendering and checks that values formatted by FormControlUtils parse back through the form under
 * a German culture.
 */
using System.Globalization;
using Bunit;
using MELDERIA.Configurator.DataFormats.Forms;
using MELDERIA.Configurator.Forms.BlazorUI.FormControls;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using MudBlazor.Services;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Tests.Forms;

public class FormRootControlTests : BunitContext, IAsyncLifetime
{
    /// <summary>
    /// Collects every reported (control id, value) pair in the order it was raised.
    /// </summary>
    private readonly List<(string controlId, object? value)> changes = [];
    private readonly IRenderedComponent<MudPopoverProvider> popovers;

    public FormRootControlTests()
    {
        Services.AddMudServices();
        JSInterop.Mode = JSRuntimeMode.Loose;
        // Tooltips and dropdowns render into this provider, so it is created before any form is
        // rendered.
        popovers = Render<MudPopoverProvider>();
    }

    // MudBlazor registers services that can only be disposed asynchronously.
    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;
    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();

    /// <summary>
    /// Every call returns a new form, so a test that changes values cannot affect the others.
    /// </summary>
    private static ConfiguratorForm_1_0_0 Form() => new()
    {
        Notifications = [new Notification { Severity = NotificationSeverity.Warning, Text = "Check the width" }],
        RootControls =
        [
            new GroupControl
            {
                // Only the "hidden" control has Visible = false, and the tests expect it to be
                // left out.
                Visible = true, Title = "Size",
                Controls =
                [
                    new NumericControl { ControlId = "width", Visible = true, Title = "Width", Value = 2m, Units = "mm", MinValue = 1m, MaxValue = 10m, ErrorText = "Too wide" },
                    new ToggleControl { ControlId = "lid", Visible = true, Title = "Lid", WarningText = "No lid in stock" },
                    new NumericControl { ControlId = "hidden", Visible = false, Title = "Hidden" },
                ],
            },
            new SingleSelectControl<string> { ControlId = "color", Visible = true, Title = "Color", Value = "b", Options = [new() { Value = "r", Title = "Red" }, new() { Value = "b", Title = "Blue" }] },
            new DateControl { ControlId = "due", Visible = true, Title = "Due", Value = new ConfiguratorForm_1_0_0.DateOnly { Year = 2024, Month = 5, Day = 17 } },
        ],
    };

    /// <summary>
    /// Each call renders a new FormRootControl whose value changes go into the shared changes list.
    /// </summary>
    private IRenderedComponent<FormRootControl> RenderForm(bool forceDisabled = false) => Render<FormRootControl>(p => p
        .Add(c => c.Form, Form())
        .Add(c => c.ForceDisabled, forceDisabled)
        .Add(c => c.ControlValueChanged, args => changes.Add(args)));

    [Fact]
    public void RendersTheVisibleControlsWithTheirTextsAndNotifications()
    {
        var cut = RenderForm();
        var text = cut.Markup;
        foreach (var expected in new[] { "Check the width", "Size", "Width", "mm", "Too wide", "Lid", "Color", "Blue", "Due" })
        {
            Assert.Contains(expected, text);
        }
        Assert.DoesNotContain("Hidden", text);
        // The lid's warning lives in a tooltip, so it reaches the markup only after a pointer
        // enters it, and then it shows in the popover provider.
        cut.Find(".mud-tooltip-root").PointerEnter();
        Assert.Contains("No lid in stock", popovers.Markup);
        // There are four inputs: width, lid, color and due. The hidden control adds none.
        Assert.Equal(4, cut.FindAll("input").Count);
        Assert.DoesNotContain(cut.FindAll("input"), i => i.HasAttribute("disabled"));
    }

    [Fact]
    public void ForceDisabledDisablesEveryInput()
    {
        var cut = RenderForm(forceDisabled: true);
        Assert.All(cut.FindAll("input"), i => Assert.True(i.HasAttribute("disabled")));
    }

    [Fact]
    public void RaisesTheNewValueWhenTheUserChangesANumericAndAToggle()
    {
        var cut = RenderForm();
        cut.Find("input[type=checkbox]").Change(true);
        // The numeric field is the only input with an inputmode attribute.
        cut.Find("input[inputmode]").Change("7.5");
        // The toggle is changed first, so its pair comes first in the list.
        Assert.Equal([("lid", (object?) true), ("width", 7.5m)], changes);
    }

    [Fact]
    public void FormattedValuesReadBackThroughTheForm()
    {
        // A decimal comma and day-first dates would break the round trip if formatting and parsing
        // used different cultures.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE"); // a decimal comma, and day-first dates
        var form = Form();
        var date = new DateTime(2025, 12, 31);
        form.SetControlValueAsDotNetString("width", FormControlUtils.FormatValueAsDotNetString(1234.5m));
        form.SetControlValueAsDotNetString("lid", FormControlUtils.FormatValueAsDotNetString(true));
        form.SetControlValueAsDotNetString("due", FormControlUtils.FormatValueAsDotNetString(date));
        Assert.Equal(1234.5m, ((NumericControl) form.TryGetControl("width")!).Value);
        Assert.True(((ToggleControl) form.TryGetControl("lid")!).Value);
        // The date is read through GetValueAsObject, which returns it as a DateTime.
        Assert.Equal(date, ((ValueControl) form.TryGetControl("due")!).GetValueAsObject());
    }
}
