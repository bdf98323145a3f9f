/*
 * Tests the admin RFQ page. A request already in the Store is listed with hidden custom fields and
 * exported as JSON and XML downloads. The RFQ setup dialog validates the mailing list and keeps
 * its settings across a reopen. The custom fields dialog adds, reorders, edits and deletes fields.
 * Downloads land in Store.Downloads under a key: the JSON one is fetched through the test server,
 * and the XML one is read from its stored bytes.
 */
using System.Text;
using Bunit;
using IxvoRa.Configurator.Client.Pages.Admin.RFQ;
using IxvoRa.Configurator.Server;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using MudBlazor;
using static IxvoRa.Configurator.Tests.Client.RfqBoms.AdminPages;

namespace IxvoRa.Configurator.Tests.Client.RfqBoms;

/// <summary>The admin's requests-for-quote jobs, through the pages and API clients over the in-process stand-in.</summary>
public class RfqTests : ServerFixture
{
    [Fact]
    public async Task SentRequest_IsListedWithItsFields_AndDownloadsAsJsonAndXml()
    {
        // Id 4 is what makes the download file names end in "_4".
        Store.RequestsForQuote.Add(new Store.RequestForQuote
        {
            Id = 4, Name = "Jane Buyer", EMail = "jane@example.com", Comment = "20 pieces", ModelName = "Shelf",
            CustomFields = [new() { Name = "phone", Value = "+45 1234" }], InventorParameters = new() { ["Width"] = "800 mm" },
        });
        var (_, page) = await Show<AdminRFQ>(this);
        page.WaitForAssertion(() => Assert.Contains("Jane Buyer", page.Markup));
        Assert.DoesNotContain("+45 1234", page.Markup);
        // Both texts are required, because the Custom fields dialog button also contains "Custom
        // fields".
        page.FindAll("button").First(b => b.TextContent.Contains("Custom fields") && b.TextContent.Contains("Show")).Click();
        page.WaitForAssertion(() => Assert.Contains("+45 1234", page.Markup));

        // Buttons 1 and 2 of the first row each create one download. The assertions below tell the
        // two apart by file name.
        var icons = page.FindAll("tbody tr")[0].QuerySelectorAll("button.mud-icon-button");
        icons[1].Click();
        icons[2].Click();
        page.WaitForAssertion(() => Assert.Equal(2, Store.Downloads.Count));
        // The JSON file is fetched by its key under /api/Download/ and holds the custom field's
        // value.
        var json = await (await GetFile(this, "/api/Download/" + Store.Downloads.Single(d => d.Value.FileName == "RequestForQuote_4.json").Key)).Content.ReadAsStringAsync();
        Assert.Contains("\"Value\": \"+45 1234\"", json);
        var xml = Encoding.UTF8.GetString(Store.Downloads.Values.Single(d => d.FileName == "InventorParameters_4.xml").Bytes);
        // Each entry of the parameters dictionary is written as a Parameter element with Name and
        // Value attributes.
        Assert.Contains("<Parameter Name=\"Width\" Value=\"800 mm\" />", xml);
    }

    [Fact]
    public async Task Settings_AreSavedAndReloaded_AndAnInvalidMailingListIsRefused()
    {
        var (dialogs, page) = await Show<AdminRFQ>(this);
        page.WaitForAssertion(() => Click(page, "RFQ Setup"));
        dialogs.WaitForElement("input");
        // Entries are separated by semicolons. One invalid entry disables Save and shows the "not
        // valid" message.
        dialogs.Find("input").Input("a@b.com;not-a-mail");
        // The first action button is Save.
        bool SaveDisabled() => dialogs.FindAll(".mud-dialog-actions button")[0].HasAttribute("disabled");
        dialogs.WaitForAssertion(() => Assert.True(SaveDisabled()));
        Assert.Contains("email list not valid", dialogs.Markup);

        dialogs.Find("input").Input("a@b.com;c@d.org");
        dialogs.WaitForAssertion(() => Assert.False(SaveDisabled()));
        // Radio index 3 selects ButtonAndTitleTexts.Custom, and the second non-radio input then
        // takes the custom text.
        dialogs.FindAll("input[type=radio]")[3].Click();
        dialogs.FindAll("input:not([type=radio])")[1].Change("Ask us");
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));
        Assert.Equal(("a@b.com;c@d.org", ButtonAndTitleTexts.Custom, "Ask us"), (Store.RfqSettings.MailingList, Store.RfqSettings.ButtonAndTitleTexts, Store.RfqSettings.CustomButtonAndTitleText));

        Click(page, "RFQ Setup");
        // Reopening the dialog loads the saved mailing list.
        dialogs.WaitForAssertion(() => Assert.Equal("a@b.com;c@d.org", dialogs.Find("input").GetAttribute("value")));
    }

    [Fact]
    public async Task CustomFields_AreAddedRenamedReorderedAndDeleted()
    {
        Store.RfqCustomFields.Add(new() { UniqueName = "phone", DisplayName = "Phone" });
        var (dialogs, page) = await Show<AdminRFQ>(this);
        page.WaitForAssertion(() => Click(page, "Custom fields"));
        // The seeded field has the unique name "phone" and the display name "Phone". The table's
        // first cell shows the unique name.
        dialogs.WaitForAssertion(() => Assert.Contains("Phone", dialogs.Find("tbody").TextContent));
        foreach (var name in new[] { "company", "vat" })
        {
            // The first input takes the new field's name, and Add appends it to the end of the
            // list.
            dialogs.FindAll("input")[0].Input(name);
            Click(dialogs, "Add");
        }
        IEnumerable<string> Names() => dialogs.FindAll("tbody tr").Select(r => r.QuerySelector("td")!.TextContent);
        dialogs.WaitForAssertion(() => Assert.Equal(["phone", "company", "vat"], Names()));

        dialogs.FindAll("tbody tr")[1].QuerySelectorAll("button")[0].Click(); // company up
        dialogs.FindAll("tbody tr")[2].QuerySelectorAll("button")[3].Click(); // vat deleted
        dialogs.FindAll("tbody tr")[1].QuerySelectorAll("button")[2].Click(); // phone edited
        // Trace: moving company up gives company, phone, vat. Deleting row 2 leaves company,
        // phone, so row 1 is phone, and editing it opens a second dialog.
        dialogs.WaitForAssertion(() => Assert.Equal(2, dialogs.FindAll(".mud-dialog").Count));
        dialogs.FindAll(".mud-dialog")[1].QuerySelector("input")!.Input("Phone number");
        Click(dialogs, "Save");
        dialogs.WaitForAssertion(() => Assert.Single(dialogs.FindAll(".mud-dialog")));
        // OK closes the custom fields dialog, after which the Store is checked.
        Click(dialogs, "OK", ".mud-dialog-actions button");

        dialogs.WaitForAssertion(() => Assert.Empty(dialogs.FindAll(".mud-dialog")));
        // A field added by name alone uses that name as its display name.
        Assert.Equal([("company", "company"), ("phone", "Phone number")], Store.RfqCustomFields.Select(f => (f.UniqueName, f.DisplayName)));
    }
}
