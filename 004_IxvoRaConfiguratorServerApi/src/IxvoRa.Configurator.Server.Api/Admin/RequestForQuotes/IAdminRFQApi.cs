/*
 * Declares the admin calls for requests for quotes: lookups across all models, one model, several
 * models or given versions; RFQ settings read and update; custom field listing and update; and
 * per-request details returned as strings. The generic interface repeats every method with a
 * TContext argument first and keeps the same optional defaults.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.RequestForQuotes
{
    [BlazorRpc.Core.BlazorRpcGenerateInterop]
    public interface IAdminRFQApi
    {
        Task<GetRequestForQuotesResponse> GetRequestForQuotesAsync();
        /// <summary>
        /// version is optional and null when omitted, so a caller may pass only modelId.
        /// </summary>
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelAsync(int modelId, int? version = null);
        /// <summary>
        /// Both parameters are arrays here: modelId holds model ids, and version is an optional
        /// int[] that defaults to null.
        /// </summary>
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelsAsync(int[] modelId, int[] version = null);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForVersionsAsync(int[] versionId);
        
        Task UpdateRFQSettingAsync(UpdateRFQSettingRequest updateRFQSettingRequest);
        Task<GetRequestForQuoteSettingsResponse> GetRequestForQuoteSettingsAsync();
        
        Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFieldsAsync();
        /// <summary>
        /// Failures come back as UpdateRequestForQuoteCustomFieldResponseErrors codes, either
        /// AlreadyExist or NotFound.
        /// </summary>
        Task<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>>
            UpdateRequestForQuoteCustomFieldAsync(UpdateRequestForQuoteCustomFieldRequest request);

        /// <summary>
        /// GetRequestForQuoteDetailsAsJson and GetInventorParametersAsXml each return one string
        /// for a single rfqId.
        /// </summary>
        Task<string> GetRequestForQuoteDetailsAsJson(int rfqId);
        Task<string> GetInventorParametersAsXml(int rfqId);
    }

    public interface IAdminRFQApi<in TContext>
    {
        Task<GetRequestForQuotesResponse> GetRequestForQuotesAsync(TContext context);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelAsync(TContext context, int modelId, int? version = null);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForModelsAsync(TContext context, int[] modelId, int[] version = null);
        Task<GetRequestForQuotesResponse> GetRequestForQuotesForVersionsAsync(TContext context, int[] versionId);
        
        Task UpdateRFQSettingAsync(TContext context, UpdateRFQSettingRequest updateRFQSettingRequest);
        Task<GetRequestForQuoteSettingsResponse> GetRequestForQuoteSettingsAsync(TContext context);
        
        Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFieldsAsync(TContext context);
        Task<StatusResponseVoid<UpdateRequestForQuoteCustomFieldResponseErrors>>
            UpdateRequestForQuoteCustomFieldAsync(TContext context, UpdateRequestForQuoteCustomFieldRequest request);

        Task<string> GetRequestForQuoteDetailsAsJson(TContext context, int rfqId);
        Task<string> GetInventorParametersAsXml(TContext context, int rfqId);
    }
}
