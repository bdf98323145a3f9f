using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminSitesApi
{
    Task<GetSitesResponse> GetSites();

    Task<GetSiteResponse> GetSite(int siteId);

    Task<StatusResponseVoid<UpdateSiteErrors>> CreateSite(UpdateSiteRequest request);
    
    Task<StatusResponseVoid<UpdateSiteErrors>> UpdateSite(UpdateSiteRequest request, int siteId);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForSites(int[] sites);
    
    Task DeleteSites(int[] sites);
}
