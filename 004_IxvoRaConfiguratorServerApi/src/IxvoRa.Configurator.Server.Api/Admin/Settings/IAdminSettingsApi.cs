/*
 * Declares admin settings calls: topbar layout read and update, image upload by id, and custom
 * environment maps that can be listed, uploaded, updated, and deleted after a confirmation query.
 * The generic interface mirrors each method with a TContext argument first.
 */
using System.Threading.Tasks;
using BlazorRpc.Core.Types;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

[BlazorRpc.Core.BlazorRpcGenerateInterop]
public interface IAdminSettingsApi
{
    Task UpdateTopbarLayout(UpdateTopbarRequest request);

    Task<GetTopbarLayoutResponse> GetTopbarLayout();

    Task<string> UploadToImage(string uploadId);
    
    Task<GetEnvironmentMapsResponse> GetCustomEnvironmentMaps();
    /// <summary>
    /// UploadEnvironmentMap and UpdateEnvironmentMap both report UploadEnvironmentMapErrors, so a
    /// name problem yields the same code on either path.
    /// </summary>
    Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UploadEnvironmentMap(UploadEnvironmentMapRequest request);
    /// <summary>
    /// Confirmation and delete take a single environmentMapId, not an id array.
    /// </summary>
    Task<ConfirmDeleteInfoResponse> ConfirmDeleteEnvironmentMap(int environmentMapId);
    Task DeleteEnvironmentMap(int environmentMapId);
    Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UpdateEnvironmentMap(UpdateEnvironmentMapRequest request);
}

public interface IAdminSettingsApi<in TContext>
{
    Task UpdateTopbarLayout(TContext context, UpdateTopbarRequest request);

    Task<GetTopbarLayoutResponse> GetTopbarLayout(TContext context);

    Task<string> UploadToImage(TContext context, string uploadId);
    
    Task<GetEnvironmentMapsResponse> GetCustomEnvironmentMaps(TContext context);
    Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UploadEnvironmentMap(TContext context, UploadEnvironmentMapRequest request);
    Task<ConfirmDeleteInfoResponse> ConfirmDeleteEnvironmentMap(TContext context, int environmentMapId);
    Task DeleteEnvironmentMap(TContext context, int environmentMapId);
    Task<StatusResponseVoid<UploadEnvironmentMapErrors>> UpdateEnvironmentMap(TContext context, UpdateEnvironmentMapRequest request);
}
