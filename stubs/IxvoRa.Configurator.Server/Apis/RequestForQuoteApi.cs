// Stand-in server: the configurator's request-for-quote calls. Until the admin's RFQ settings are kept (Step 10), the
// button and title text is the default one, "Request for quote", in the caller's language.
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;

namespace IxvoRa.Configurator.Server.Apis;

public class RequestForQuoteApi : IRequestForQuoteApi<RequestContext>
{
    public Task<RequestForQuoteResponse> SendRequestForQuoteAsync(RequestContext context, RequestForQuoteRequest request) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<GetUserInformationResponse> GetUserInformation(RequestContext context) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFields(RequestContext context) => throw new NotImplementedException(); // Step 13 (issue 14)
    public Task<RequestForQuoteLayoutResponse> GetRequestForQuoteLayout(RequestContext context) =>
        Task.FromResult(new RequestForQuoteLayoutResponse { ButtonAndTitleText = LanguageTextsLookup.GetByName(context.LanguageCode).Admin.Request_For_Quote.Context_words.Request_for_quote });
}
