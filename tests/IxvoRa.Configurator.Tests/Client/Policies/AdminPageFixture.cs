using AngleSharp.Dom;
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Shared;
using IxvoRa.Configurator.Client.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Policies;

/// <summary>An admin page as the router shows it (inside AdminPageBase), logged in as the seeded admin.</summary>
public abstract class AdminPageFixture : ServerFixture
{
    /// <summary>
    /// These are set by Open and stay null until it is called.
    /// </summary>
    protected IRenderedComponent<MudDialogProvider> Dialogs { get; private set; } = null!;
    protected IRenderedComponent<MudPopoverProvider> Popovers { get; private set; } = null!;

    protected IEnumerable<string> Snackbars => Services.GetRequiredService<ISnackbar>().ShownSnackbars.Select(s => s.Message);

    protected IRenderedComponent<AdminPageBase> Open<TPage>() where TPage : IComponent
    {
        (Popovers, Dialogs) = LogInAdmin();
        return RenderAdminPage<TPage>();
    }

    protected static IElement Button(IRenderedComponent<IComponent> cut, string text) =>
        cut.FindAll("button").First(b => b.TextContent.Trim() == text);

    /// <summary>Clicks the row's name (ActionLink), which opens its edit dialog.</summary>
    protected static void ClickName(IRenderedComponent<IComponent> cut, string name) =>
        cut.FindAll("a").First(a => a.TextContent.Trim() == name).Click();

    /// <summary>Waits until a dialog is shown and has loaded (shows no progress bar).</summary>
    protected void WaitLoaded() => Dialogs.WaitForAssertion(() =>
    {
        Assert.NotEmpty(Dialogs.FindAll(".mud-dialog"));
        Assert.Empty(Dialogs.FindAll(".mud-progress-linear"));
    });

    /// <summary>Types into the loaded dialog's first field and waits until its form (if any) has validated the text.</summary>
    protected void Type(string text)
    {
        WaitLoaded();
        Dialogs.Find("input").Input(text);
        // The wait runs only when the dialog has a form. Text the form rejects makes it time out.
        if (Dialogs.FindComponents<MudForm>().Count > 0)
            Dialogs.WaitForState(() => Dialogs.FindComponent<MudForm>().Instance.IsValid);
    }

    /// <summary>Types into the dialog's first field, then saves.</summary>
    protected void Save(string text)
    {
        Type(text);
        Button(Dialogs, "Save").Click();
    }

    private static IElement? RowOf(IRenderedComponent<IComponent> page, string name) =>
        page.FindAll("tr").FirstOrDefault(r => r.QuerySelectorAll("a").Any(a => a.TextContent.Trim() == name));

    /// <summary>The text of the table row that holds the name.</summary>
    protected static string Row(IRenderedComponent<IComponent> page, string name) => RowOf(page, name)?.TextContent ?? "";

    /// <summary>Ticks the row of the name.</summary>
    protected static void Tick(IRenderedComponent<IComponent> page, string name) =>
        page.InvokeAsync(() => RowOf(page, name)!.QuerySelector("input[type=checkbox]")!.Change(true));

    /// <summary>Ticks the rows of the names, then Delete, then Delete in the confirm dialog.</summary>
    protected void Delete(IRenderedComponent<IComponent> page, params string[] names)
    {
        // With no names nothing is ticked, and the rows already ticked are deleted.
        foreach (var name in names)
            Tick(page, name);
        Button(page, "Delete").Click();
        // Page and confirm dialog both have a Delete button, so the dialog must be shown before
        // its button is looked up.
        Dialogs.WaitForAssertion(() => Assert.Contains("items will be deleted", Dialogs.Markup));
        Button(Dialogs, "Delete").Click();
    }
}
