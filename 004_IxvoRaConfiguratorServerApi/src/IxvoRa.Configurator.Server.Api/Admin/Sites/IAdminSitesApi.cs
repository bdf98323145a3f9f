/*
 * Declares admin site calls: list, read one, create, update, delete confirmation and delete of
 * several sites by id array. The generic interface repeats each method with TContext first.
 */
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
    
    /// <summary>
    /// CreateSite and UpdateSite share UpdateSiteRequest and UpdateSiteErrors; here siteId comes
    /// after the request rather than before it.
    /// </summary>
    Task<StatusResponseVoid<UpdateSiteErrors>> UpdateSite(UpdateSiteRequest request, int siteId);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForSites(int[] sites);
    
    Task DeleteSites(int[] sites);
}

public interface IAdminSitesApi<in TContext>
{
    Task<GetSitesResponse> GetSites(TContext context);

    Task<GetSiteResponse> GetSite(TContext context, int siteId);

    Task<StatusResponseVoid<UpdateSiteErrors>> CreateSite(TContext context, UpdateSiteRequest request);
    
    Task<StatusResponseVoid<UpdateSiteErrors>> UpdateSite(TContext context, UpdateSiteRequest request, int siteId);
    
    Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForSites(TContext context, int[] sites);
    
    Task DeleteSites(TContext context, int[] sites);
}
