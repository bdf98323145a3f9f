using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.Groups;
using IxvoRa.Configurator.Server;

namespace IxvoRa.Configurator.Tests.Client.Admin;

/// <summary>/admin/groups: the list, the group dialog and deleting with the confirm-delete info.</summary>
public class GroupsTests : AdminPageTests
{
    [Fact]
    public void CreateAGroup_WithAMemberPickedFromTheUserList_IsListedWithItsCounts()
    {
        var page = RenderPage<AdminGroups>();
        // The seeded groups come sorted by name. The users column counts the one member of
        // Administrators (the admin, id 1, as the last test checks) and the two of Everyone.
        Assert.Equal(["Administrators", "Everyone"], Column(page, "col-group-name"));
        Assert.Equal(["1", "2"], Column(page, "col-users-count"));
        Assert.Equal(2, page.FindAll("td > svg").Count); // the built-in groups' locks

        Click(page, "[cy-id=groups-add]");
        WaitForIdle(Dialogs, "input[cy-id=group-name]");
        Dialogs.Find("input[cy-id=group-name]").Input("Sales");
        // The button opens the user picker. Waiting for a non-empty cell makes sure its rows have
        // loaded before a row is searched by its text.
        Dialogs.Find("[cy-id=group-member-users] button").Click();
        Dialogs.WaitForElement("tr td:not(:empty)");
        // Ticks the seeded anonymous user, whose id 2 the Store check at the end expects.
        Dialogs.FindAll("tr").First(tr => tr.TextContent.Contains("anonymous")).QuerySelector("input[type=checkbox]")!.Change(true);
        Click(Dialogs, "button", "OK");
        // Waiting until the member field shows the picked user proves the picker's OK reached the
        // group dialog before it is saved.
        Dialogs.WaitForAssertion(() => Assert.Contains("Anonymous", Dialogs.Find("[cy-id=group-member-users]").TextContent));
        Click(Dialogs, "[cy-id=group-save]");

        page.WaitForAssertion(() => Assert.Equal(["Administrators", "Everyone", "Sales"], Column(page, "col-group-name")));
        Assert.Equal(["1", "2", "1"], Column(page, "col-users-count"));
        // A matching count could come from any one user, so the Store is read to check that
        // exactly the anonymous user's id was saved.
        Assert.Equal([2], Store.GroupByName("Sales")!.MemberUserIds);
    }

    [Fact]
    public void EditAGroup_AnInvalidOrTakenNameIsShownInTheDialog_ANewOneIsSaved()
    {
        Store.Groups.Add(new Store.Group { Id = 3, Name = "Sales" });
        var page = RenderPage<AdminGroups>();
        // Index 2 is the added Sales group, the third row by name after the two seeded groups.
        page.FindAll("td[cy-id=col-group-name] a")[2].Click();
        WaitForIdle(Dialogs, "input[cy-id=group-name][value=Sales]");
        // Each bad name is saved in turn in the same dialog. A refused save leaves the dialog open
        // with its message, so the next name is typed over it. A name with a space is invalid, and
        // an upper-case copy of Everyone counts as taken.
        foreach (var (name, says) in new[] { ("two words", "Invalid name"), ("EVERYONE", "The group already exists") })
        {
            Dialogs.Find("input[cy-id=group-name]").Input(name);
            Click(Dialogs, "[cy-id=group-save]");
            Dialogs.WaitForAssertion(() => Assert.Contains(says, Dialogs.Markup));
        }
        // Once a valid, free name is saved, the dialog closes and the list shows Marketing in
        // place of Sales.
        Dialogs.Find("input[cy-id=group-name]").Input("Marketing");
        Click(Dialogs, "[cy-id=group-save]");
        page.WaitForAssertion(() => Assert.Equal(["Administrators", "Everyone", "Marketing"], Column(page, "col-group-name")));
    }

    [Fact]
    public void RemovingYourselfFromAdministrators_IsRefused()
    {
        var page = RenderPage<AdminGroups>();
        // Row 0 is Administrators, whose only member is the logged-in admin. Closing that chip
        // removes the admin from the group.
        page.FindAll("td[cy-id=col-group-name] a")[0].Click();
        WaitForIdle(Dialogs, "[cy-id=group-member-users] .mud-chip");
        Dialogs.Find("[cy-id=group-member-users] .mud-chip-close-button").Click();
        Click(Dialogs, "[cy-id=group-save]");
        // The server refuses the save, so the message stays in the dialog and the Store still
        // holds the admin as the only member.
        Dialogs.WaitForAssertion(() => Assert.Contains("Can't remove current user from Admin group.", Dialogs.Markup));
        Assert.Equal([1], Store.GroupByName("Administrators")!.MemberUserIds);
    }

    [Fact]
    public void DeleteGroups_TheConfirmDialogKeepsTheBuiltInGroups_TheOthersAreDeleted()
    {
        Store.Groups.Add(new Store.Group { Id = 3, Name = "Sales", MemberUserIds = [1] });
        var page = RenderPage<AdminGroups>();
        // Everyone is built in and Sales is not, so ticking both tests how the confirm dialog
        // splits them.
        foreach (var row in page.FindAll("tr").Where(tr => tr.TextContent.Contains("Everyone") || tr.TextContent.Contains("Sales")).ToList())
            row.QuerySelector("input[type=checkbox]")!.Change(true);
        Click(page, "[cy-id=groups-delete]");

        // The confirm dialog names the built-in group that stays and counts only the one group it
        // will delete.
        Dialogs.WaitForAssertion(() => Assert.Contains("A built-in group can't be deleted.", Dialogs.Markup));
        Assert.Contains("1 items will be deleted", Dialogs.Markup);
        Click(Dialogs, "button", "Delete");
        // After confirming, Everyone remains and only Sales is gone.
        page.WaitForAssertion(() => Assert.Equal(["Administrators", "Everyone"], Column(page, "col-group-name")));
    }
}
