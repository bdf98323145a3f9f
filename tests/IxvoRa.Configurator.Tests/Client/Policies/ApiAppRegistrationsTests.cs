/*
 * Drives the admin API app registrations page through bUnit and checks the results in the
 * fixture's Store. The helpers fill in and save the registration dialog and switch the page's
 * inactive filter. The first test creates, renames, deactivates, reactivates and deletes
 * registrations. The second regenerates a client secret. Every dialog edit waits in
 * WaitCredentials first, because the dialog fills its fields only after it opens.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.ApiAppRegistrations;
using MudBlazor;

namespace IxvoRa.Configurator.Tests.Client.Policies;

public class ApiAppRegistrationsTests : AdminPageFixture
{
    /// <summary>Waits until the dialog has loaded (the client id is shown).</summary>
    private void WaitCredentials() => Dialogs.WaitForAssertion(() => Assert.NotEmpty(Dialogs.FindAll("input[type=text]")[1].GetAttribute("value")!));

    /// <summary>Sets the name (and ticks the first scope) in the open dialog, then saves.</summary>
    private void Save(string name, bool tickScope = false)
    {
        WaitCredentials();
        // Find returns the first text input, which is the name. The second one, checked in
        // WaitCredentials, holds the client id.
        Dialogs.Find("input[type=text]").Input(name);
        if (tickScope)
            Dialogs.FindAll("input[type=checkbox]")[1].Change(true);
        Button(Dialogs, "Save").Click();
    }

    /// <summary>
    /// The change runs inside InvokeAsync so that it happens on the renderer's dispatcher. The
    /// returned task is not awaited, so callers wait for its effect with WaitForAssertion.
    /// </summary>
    private void ShowInactive(IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> page, bool show) =>
        page.InvokeAsync(() => page.FindAll("label").First(l => l.TextContent.Contains("Show inactive")).QuerySelector("input")!.Change(show));

    [Fact]
    public void Registrations_AreCreatedEditedDeactivatedActivatedAndDeleted_ADuplicateNameIsRefused()
    {
        var page = Open<AdminApiAppRegistrations>();
        foreach (var name in new[] { "ERP", "CRM" })
        {
            Button(page, "Add").Click();
            Save(name, tickScope: true);
            page.WaitForAssertion(() => Assert.Contains(name, page.Markup));
        }
        // Both registrations were saved with the ticked scope, so each one stores exactly
        // "Configurator".
        Assert.All(Store.ApiAppRegistrations, a => Assert.Equal(["Configurator"], a.AllowedScopes));
        // Each new registration gets its own client id.
        Assert.NotEqual(Store.ApiAppRegistrations[0].ClientId, Store.ApiAppRegistrations[1].ClientId);

        ClickName(page, "CRM");
        // "erp" differs from the existing "ERP" only in case and is still refused. The dialog
        // stays open, so the next Save reuses it.
        Save("erp");
        Dialogs.WaitForAssertion(() => Assert.Contains("The name already in use", Dialogs.Markup));
        Save("CRM 2");
        page.WaitForAssertion(() => Assert.Contains("CRM 2", page.Markup));

        Tick(page, "CRM 2");
        Button(page, "Deactivate").Click();
        // The row's last cell shows the active state, which reads "No" after deactivating.
        page.WaitForAssertion(() => Assert.EndsWith("No", Row(page, "CRM 2").Trim()));
        // Hiding inactive rows removes CRM 2. Showing them again brings it back so that it can be
        // ticked and activated.
        ShowInactive(page, false);
        page.WaitForAssertion(() => Assert.DoesNotContain("CRM 2", page.Markup));
        ShowInactive(page, true);
        page.WaitForAssertion(() => Assert.Contains("CRM 2", page.Markup));
        Tick(page, "CRM 2");
        Button(page, "Activate").Click();
        page.WaitForAssertion(() => Assert.EndsWith("Yes", Row(page, "CRM 2").Trim()));

        Delete(page); // CRM 2 stays ticked
        page.WaitForAssertion(() => Assert.DoesNotContain("CRM 2", page.Markup));
        // Only ERP remains, so the delete removed just the selected row.
        Assert.Equal("ERP", Assert.Single(Store.ApiAppRegistrations).Name);
    }

    [Fact]
    public void RegeneratingTheSecret_StoresANewOne_OnlyOnSave()
    {
        var page = Open<AdminApiAppRegistrations>();
        Button(page, "Add").Click();
        // This registration is saved without ticking a scope.
        Save("ERP");
        page.WaitForAssertion(() => Assert.Contains("ERP", page.Markup));
        var app = Store.ApiAppRegistrations.Single();
        // Keeps the stored values so they can be compared after regenerating.
        var (clientId, secret) = (app.ClientId, app.ClientSecret);
        Assert.NotEmpty(secret);

        ClickName(page, "ERP");
        WaitCredentials();
        Dialogs.FindAll(".mud-input-adornment button")[1].Click(); // the secret's regenerate icon
        Dialogs.WaitForAssertion(() => Assert.Contains("Changes must be saved for the new Client Secret", Dialogs.Markup));
        // Regenerating only changes the dialog; the Store keeps the old secret until Save.
        Assert.Equal(secret, app.ClientSecret);
        Button(Dialogs, "Save").Click();
        Dialogs.WaitForAssertion(() => Assert.NotEqual(secret, app.ClientSecret));
        // Save replaces the secret but keeps the client id.
        Assert.Equal(clientId, app.ClientId);
    }
}
