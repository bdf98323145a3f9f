/*
 * Declares the app registration RPC contract in two forms. AdminApiAppRegistrationsApiHttpClient
 * implements IAdminApiAppRegistrationsApi for callers. On the server,
 * AdminApiAppRegistrationsApiInvoker calls IAdminApiAppRegistrationsApi<TContext>, whose methods
 * take a context first. Both forms must keep the same methods and the same argument order after
 * the context.
 */
using BlazorRpc.Core;
using IxvoRa.Configurator.Server.Api.Common;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    /// <summary>
    /// Error values carried inside the StatusResponseVoid that UpdateOrCreateAppRegistration
    /// returns.
    /// </summary>
    public enum UpdateApiAppRegistrationErrors
    {
        InvalidName,
        NameAlreadyExist
    }

    public enum RegenerateSecretErrors
    {
        ApiAppRegistrationNotFound
    }

    [BlazorRpcGenerateInterop]
    public interface IAdminApiAppRegistrationsApi
    {
        /// <summary>
        /// The default of false exists only on this interface; the context form has no default, and
        /// the client always sends the value.
        /// </summary>
        Task<GetApiAppRegistrationsResponse> GetApiAppRegistrations(bool includeInactive = false);
        Task<GenerateCredentialsResponse> GenerateCredentials();
        Task<GetAvailableScopesResponse> GetAvailableScopes();
        Task<GetApiAppRegistrationResponse> GetApiAppRegistration(int id);
        Task<StatusResponseVoid<UpdateApiAppRegistrationErrors>> UpdateOrCreateAppRegistration(UpdateOrCreateAppRegistrationRequest request);
        Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForApiAppRegistrations(int[] ids);
        Task DeleteApiAppRegistrations(int[] ids);
        Task SetApiAppRegistrationsActive(int[] ids, bool active);
    }

    /// <summary>
    /// Declared contravariant in TContext, so an implementation written for a base context type can
    /// serve a more specific one.
    /// </summary>
    public interface IAdminApiAppRegistrationsApi<in TContext>
    {
        Task<GetApiAppRegistrationsResponse> GetApiAppRegistrations(TContext context, bool includeInactive);
        Task<GenerateCredentialsResponse> GenerateCredentials(TContext context);
        Task<GetAvailableScopesResponse> GetAvailableScopes(TContext context);
        Task<GetApiAppRegistrationResponse> GetApiAppRegistration(TContext context, int id);
        Task<StatusResponseVoid<UpdateApiAppRegistrationErrors>> UpdateOrCreateAppRegistration(TContext context, UpdateOrCreateAppRegistrationRequest request);
        Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForApiAppRegistrations(TContext context, int[] ids);
        Task DeleteApiAppRegistrations(TContext context, int[] ids);
        Task SetApiAppRegistrationsActive(TContext context, int[] ids, bool active);
    }

}
