using System.Threading.Tasks;
using BlazorRpc.Core;

namespace IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote
{
    /// <summary>
    /// The API contract for the request for quote server.
    /// This attribute denotes that interop will be generated for this interface.
    /// </summary>
    [BlazorRpcGenerateInterop]
    public partial interface IRequestForQuoteApi
    {
        Task<RequestForQuoteResponse> SendRequestForQuoteAsync(RequestForQuoteRequest request);
        Task<GetUserInformationResponse> GetUserInformation();
        Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFields();
        Task<RequestForQuoteLayoutResponse> GetRequestForQuoteLayout();
    }

    /// <summary>
    /// Each method mirrors one in IRequestForQuoteApi by name and return type, with a leading
    /// TContext argument supplied on each client call; a method added to either interface needs its
    /// counterpart in the other.
    /// </summary>
    public interface IRequestForQuoteApi<in TContext>
    {
        Task<RequestForQuoteResponse> SendRequestForQuoteAsync(TContext context, RequestForQuoteRequest request);
        Task<GetUserInformationResponse> GetUserInformation(TContext context);
        Task<GetRequestForQuoteCustomFieldsResponse> GetRequestForQuoteCustomFields(TContext context);
        Task<RequestForQuoteLayoutResponse> GetRequestForQuoteLayout(TContext context);
    }
}
