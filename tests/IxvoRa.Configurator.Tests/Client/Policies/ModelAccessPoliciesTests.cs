/*
 * Tests the admin model access policies page, and the access policy picker in the models dialog,
 * against a Store that already holds an "Everyone" policy. The tests cover creating, renaming and
 * deleting policies, refusing a name that differs only in case, and blocking the deletion of a
 * policy a model uses. They also check that a policy chosen for a model appears in the models
 * list.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.ModelAccessPolicies;
using IxvoRa.Configurator.Client.Pages.Admin.Models;

namespace IxvoRa.Configurator.Tests.Client.Policies;

public class ModelAccessPoliciesTests : AdminPageFixture
{
    [Fact]
    public void Policies_AreCreatedEditedAndDeleted_EveryoneIsDroppedWithOtherGroups_ADuplicateNameIsRefused()
    {
        var page = Open<AdminModelAccessPolicies>();
        Button(page, "Add").Click();
        WaitLoaded();
        Dialogs.Find("button.mud-icon-button").Click(); // the allowed groups' picker
        // The picker lists exactly two groups.
        Dialogs.WaitForAssertion(() => Assert.Equal(2, Dialogs.FindAll("input[type=checkbox]").Count));
        foreach (var i in new[] { 0, 1 }) // Administrators, Everyone
            Dialogs.FindAll("input[type=checkbox]")[i].Change(true);
        Button(Dialogs, "OK").Click();
        Save("Dealers");
        page.WaitForAssertion(() => Assert.Contains("Dealers", page.Markup));
        // Both groups were ticked, yet only group id 1 is stored: choosing Everyone together with
        // another group keeps just the other group.
        Assert.Equal([1], Store.ModelAccessPolicies.Single(p => p.Name == "Dealers").AllowedGroupIds);

        Button(page, "Add").Click();
        // Public is saved without choosing any groups.
        Save("Public");
        page.WaitForAssertion(() => Assert.Contains("Public", page.Markup));

        ClickName(page, "Public");
        // "dealers" matches "Dealers" when case is ignored, so it is refused. The dialog stays
        // open for the next Save.
        Save("dealers");
        Dialogs.WaitForAssertion(() => Assert.Contains("Name already exists", Dialogs.Markup));
        Save("Public 2");
        page.WaitForAssertion(() => Assert.Contains("Public 2", page.Markup));

        Delete(page, "Dealers");
        page.WaitForAssertion(() => Assert.DoesNotContain("Dealers", page.Markup));
        Assert.Equal(["Everyone", "Public 2"], Store.ModelAccessPolicies.Select(p => p.Name)); // Everyone is seeded
    }

    [Fact]
    public void APolicyInUseByAModel_SaysSoInItsDeleteInfo_AndStays()
    {
        // The policy is added and assigned to the first model before the page opens, so the page
        // loads it as in use.
        Store.ModelAccessPolicies.Add(new() { Id = 2, Name = "Dealers" });
        Store.Models[0].ModelAccessPolicyId = 2;
        var page = Open<AdminModelAccessPolicies>();
        page.WaitForAssertion(() => Assert.Contains("Dealers", page.Markup));
        Tick(page, "Dealers");
        Button(page, "Delete").Click();
        Dialogs.WaitForAssertion(() => Assert.Contains("In use by 1 model(s)", Dialogs.Markup));
        Assert.Contains(Store.Models[0].Name, Dialogs.Markup);
        // The delete dialog names the model and disables its Delete button, so the policy cannot
        // be removed.
        Assert.True(Button(Dialogs, "Delete").HasAttribute("disabled"));
    }

    [Fact]
    public void AModelGivenAPolicy_ShowsItInTheModelsList()
    {
        Store.ModelAccessPolicies.Add(new() { Id = 2, Name = "Dealers" });
        var page = Open<AdminModels>();
        // The click is retried until the models list has rendered the Table row.
        page.WaitForAssertion(() => ClickName(page, "Table"));
        Dialogs.WaitForAssertion(() => Assert.Equal("Table", Dialogs.Find("input[cy-id=ModelDialog-name]").GetAttribute("value")));
        // Picks the input control whose label is "Access policy". Clicking it opens its list in
        // the popover provider.
        Dialogs.FindAll(".mud-input-control").Single(c => c.QuerySelector("label")?.TextContent.Trim() == "Access policy").Click();
        Popovers.WaitForElements(".mud-list-item").Single(i => i.TextContent.Trim() == "Dealers").Click();
        Dialogs.Find("[cy-id=ModelDialog-save]").Click();
        page.WaitForAssertion(() => Assert.Contains("Dealers", Row(page, "Table")));
        // The choice is stored as the policy's id, 2.
        Assert.Equal(2, Store.Models.Single(m => m.Name == "Table").ModelAccessPolicyId);
    }
}
