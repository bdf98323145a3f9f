/*
 * Adds three tags on the admin filter tags page, renames one, and checks that a name differing
 * only in case is refused with a snackbar message. It then deletes two tags, comparing the Store's
 * tag names after sorting them.
 */
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.ModelFilterTags;

namespace IxvoRa.Configurator.Tests.Client.Policies;

public class ModelFilterTagsTests : AdminPageFixture
{
    [Fact]
    public void Tags_AreCreatedRenamedAndDeleted_ADuplicateNameIsRefused()
    {
        var page = Open<AdminModelFilterTags>();
        foreach (var name in new[] { "Doors", "Windows", "Roofs" })
        {
            Button(page, "Add").Click();
            Save(name);
            page.WaitForAssertion(() => Assert.Contains(name, page.Markup));
        }

        ClickName(page, "Windows");
        Save("doors");
        // The refusal shows as a snackbar, not in the dialog's markup. The dialog stays open, so
        // the next Save renames Windows to Gates.
        Dialogs.WaitForAssertion(() => Assert.Contains("Tag already exists.", Snackbars));
        Save("Gates");
        // Order() makes the check independent of the order in which the Store keeps its tags.
        page.WaitForAssertion(() => Assert.Equal(["Doors", "Gates", "Indoor", "Outdoor", "Roofs"], Store.ModelFilterTags.Select(t => t.Name).Order()));

        Delete(page, "Doors", "Roofs");
        page.WaitForAssertion(() => Assert.DoesNotContain("Roofs", page.Markup));
        Assert.Equal(["Gates", "Indoor", "Outdoor"], Store.ModelFilterTags.Select(t => t.Name).Order()); // Indoor and Outdoor are seeded
    }
}
