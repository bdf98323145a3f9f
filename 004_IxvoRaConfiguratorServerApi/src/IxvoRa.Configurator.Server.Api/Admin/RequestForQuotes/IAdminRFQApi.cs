using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes
{
    [BlazorRpc.Core.BlazorRpcGenerateInterop]
    public interface IAdminRFQApi
    {
        Task<GetRequestForQuotesResponse> GetRequestForQuotesAsync();
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelAsync(int modelId, int? version = null);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelsAsync(int[] modelId, int[] version = null);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForVersionsAsync(int[] versionId);
        
        Task UpdateRFQSettingAsync(UpdateRFQSettingRequest updateRFQSettingRequest);
        Task<GetRequestForQuoteSettingsResponse> GetRequestForQuoteSettingsAsync();
        
        Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFieldsAsync();
        Task<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>>
            UpdateRequestForQuoteCustomFieldAsync(UpdateRequestForQuoteCustomFieldRequest request);

        Task<string> GetRequestForQuoteDetailsAsJson(int rfqId);
        Task<string> GetInventorParametersAsXml(int rfqId);
    }
}
