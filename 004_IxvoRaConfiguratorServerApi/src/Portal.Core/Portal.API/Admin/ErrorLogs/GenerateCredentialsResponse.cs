/*
 * Carries a client id and client secret as nullable strings, both settable after construction.
 */
using System.Security.Cryptography;

#nullable enable

namespace IxvoRa.Configurator.Server.Api.Admin.ApiAppRegistrations
{
    public class GenerateCredentialsResponse
    {
        public string? ClientId {get; set;}
        public string? ClientSecret {get; set;}
    }
}
