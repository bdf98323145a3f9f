// Stand-in server: the requests for quote that users sent, their settings and custom fields, in memory. Details and
// Inventor parameters are prepared as downloads (api/Download/{handle}).
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Xml.Linq;
using IxvoRa.Configurator.Server.Api;
using IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Apis;

public class AdminRFQApi(Store store) : IAdminRFQApi<RequestContext>
{
    public Task<GetRequestForQuotesResponse> GetRequestForQuotesAsync(RequestContext context) => Requests(_ => true);

    public Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelAsync(RequestContext context, int modelId, int? version = null) =>
        throw new NotImplementedException(); // no caller

    public Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelsAsync(RequestContext context, int[] modelId, int[] version = null) =>
        throw new NotImplementedException(); // no caller

    public Task<GetRequestForQuotesResponse> GetRequestForQuotesForVersionsAsync(RequestContext context, int[] versionId) =>
        throw new NotImplementedException(); // no caller

    public Task UpdateRFQSettingAsync(RequestContext context, UpdateRFQSettingRequest request)
    {
        lock (store)
            store.RfqSettings = new GetRequestForQuoteSettingsResponse
            {
                MailingList = request.MailingList,
                ButtonAndTitleTexts = request.ButtonAndTitleTexts,
                CustomButtonAndTitleText = request.CustomButtonAndTitleText,
            };
        return Task.CompletedTask;
    }

    public Task<GetRequestForQuoteSettingsResponse> GetRequestForQuoteSettingsAsync(RequestContext context) => Task.FromResult(store.RfqSettings);

    public Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFieldsAsync(RequestContext context)
    {
        lock (store)
            return Task.FromResult(new GetRequestForQuoteCustomFieldsResponse { CustomFields = store.RfqCustomFields.ToList() });
    }

    /// <summary>The request holds all the custom fields, in their order: those left out are deleted.</summary>
    public Task<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>> UpdateRequestForQuoteCustomFieldAsync(RequestContext context, UpdateRequestForQuoteCustomFieldRequest request)
    {
        if (request.CustomFields.GroupBy(f => f.UniqueName, StringComparer.OrdinalIgnoreCase).Any(g => g.Count() > 1))
            return Task.FromResult<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>>(UpdateRequestForQuoteCustomFieldResponseErrors.AlreadyExist);
        lock (store)
            store.RfqCustomFields = request.CustomFields
                .Select(f => new GetRequestForQuoteCustomFieldsResponse.CustomFieldDTO { UniqueName = f.UniqueName, DisplayName = f.DisplayName })
                .ToList();
        return Task.FromResult(StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>.MakeSuccess());
    }

    public async Task<string> GetRequestForQuoteDetailsAsJson(RequestContext context, int rfqId)
    {
        Find(rfqId);
        var details = (await Requests(r => r.Id == rfqId)).RequestForQuotes[0];
        var json = JsonSerializer.SerializeToUtf8Bytes(details, new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });
        return store.AddDownload(new Store.StoredFile($"RequestForQuote_{rfqId}.json", json));
    }

    public Task<string> GetInventorParametersAsXml(RequestContext context, int rfqId)
    {
        var xml = new XElement("Parameters", Find(rfqId).InventorParameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Key), new XAttribute("Value", p.Value))));
        var file = new Store.StoredFile($"InventorParameters_{rfqId}.xml", Encoding.UTF8.GetBytes(xml.ToString()));
        return Task.FromResult(store.AddDownload(file));
    }

    private Store.RequestForQuote Find(int rfqId) => store.RequestsForQuote.FirstOrDefault(r => r.Id == rfqId) ?? throw new RpcObjectNotFoundException();

    private Task<GetRequestForQuotesResponse> Requests(Func<Store.RequestForQuote, bool> filter)
    {
        lock (store)
            return Task.FromResult(new GetRequestForQuotesResponse
            {
                RequestForQuotes = store.RequestsForQuote.Where(filter).Select(r => new GetRequestForQuotesResponse.RequestForQuoteDTO
                {
                    Id = r.Id,
                    ConfigurationUrl = r.ConfigurationUrl,
                    Created = r.Created,
                    Name = r.Name,
                    EMail = r.EMail,
                    Comment = r.Comment,
                    ModelName = r.ModelName,
                    CustomFields = r.CustomFields.ToList(),
                }).ToList()
            });
    }
}
