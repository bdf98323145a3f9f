// Stand-in server: the configurator's request-for-quote calls. A sent request is kept for the admin's list
// (AdminRFQ); with no mail server, its mail to the RFQ settings' mailing list goes to the server's log.
using IxvoRa.Configurator.Language;
using Admin = IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;
using MELDERIA.Configurator.DataFormats.Forms;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Server.Apis;

public class RequestForQuoteApi(Store store, ConfiguratorApi configurator, ILogger<RequestForQuoteApi> logger) : IRequestForQuoteApi<RequestContext>
{
    /// <summary>Keeps the request, when it has an e-mail address to answer, and mails it to the mailing list.</summary>
    public async Task<RequestForQuoteResponse> SendRequestForQuoteAsync(RequestContext context, RequestForQuoteRequest request)
    {
        if (string.IsNullOrWhiteSpace(request.EMail))
            return new RequestForQuoteResponse { Success = false };
        var link = await configurator.GetConfigurationLink(context, request.ConfigurationReference); // refuses what the user may not see
        Store.RequestForQuote rfq;
        lock (store)
        {
            var configuration = store.Configurations.First(c => c.Id == request.ConfigurationReference);
            var model = store.Models.First(m => m.Id == store.Versions.First(v => v.Id == configuration.VersionId).ModelId);
            rfq = new Store.RequestForQuote
            {
                Id = store.NextId(store.RequestsForQuote),
                ConfigurationId = configuration.Id,
                ConfigurationUrl = link,
                Created = DateTimeOffset.UtcNow,
                Name = request.Name?.Trim() ?? "",
                EMail = request.EMail.Trim(),
                Comment = request.Comment ?? "",
                ModelName = model.DisplayName ?? model.Name,
                CustomFields = request.CustomFieldsWithValues.Select(f => new Admin.GetRequestForQuotesResponse.CustomField { Name = f.UniqueName, Value = f.Value }).ToList(),
                InventorParameters = ConfiguratorForm_1_0_0.Deserialize(configuration.FormJson)!.AllControls().OfType<ValueControl>()
                    .ToDictionary(c => c.ControlId!, Outputs.ValueText),
            };
            store.RequestsForQuote.Add(rfq);
        }
        logger.LogInformation("Request for quote {Id} (no mail server), mail to {MailingList}: {Name} <{EMail}> asks about {Model}, {Link}. {Fields} {Comment}",
            rfq.Id, store.RfqSettings.MailingList, rfq.Name, rfq.EMail, rfq.ModelName, link, string.Join("; ", rfq.CustomFields.Select(f => $"{f.Name}: {f.Value}")), rfq.Comment);
        return new RequestForQuoteResponse { Success = true };
    }

    /// <summary>The user's name and e-mail address; none for a site's anonymous user.</summary>
    public Task<GetUserInformationResponse> GetUserInformation(RequestContext context)
    {
        var user = context.User!;
        var anonymous = store.Sites.Any(s => s.AnonymousUserId == user.Id);
        var name = $"{user.FirstName} {user.LastName}".Trim();
        return Task.FromResult(new GetUserInformationResponse { Name = anonymous || name == "" ? null : name, EMail = anonymous ? null : user.EMail });
    }

    public Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFields(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetRequestForQuoteCustomFieldsResponse
            {
                CustomFields = store.RfqCustomFields.Select(f => new GetRequestForQuoteCustomFieldsResponse.CustomFieldDTO { UniqueName = f.UniqueName, DisplayName = f.DisplayName }).ToList()
            });
    }

    /// <summary>The button's and the dialog's title, as the RFQ settings choose it, in the caller's language.</summary>
    public Task<RequestForQuoteLayoutResponse> GetRequestForQuoteLayout(RequestContext context)
    {
        var texts = LanguageTextsLookup.GetByName(context.LanguageCode).Admin.Request_For_Quote.Dialog.Setup.TextForButtonAndTitle.RadioButton;
        return Task.FromResult(new RequestForQuoteLayoutResponse
        {
            ButtonAndTitleText = store.RfqSettings.ButtonAndTitleTexts switch
            {
                Admin.ButtonAndTitleTexts.RequestMoreInfo => texts.Request_more_info,
                Admin.ButtonAndTitleTexts.ContactMe => texts.Contact_me,
                Admin.ButtonAndTitleTexts.Custom when !string.IsNullOrWhiteSpace(store.RfqSettings.CustomButtonAndTitleText) => store.RfqSettings.CustomButtonAndTitleText,
                _ => texts.Request_for_quote,
            }
        });
    }
}
