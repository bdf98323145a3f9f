/*
 * Error codes for CreateModelAccessPolicy and UpdateModelAccessPolicy; InvalidName is 0 and
 * NameAlreadyExists is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelAccessPolicies
{
    public enum ModelAccessPolicyErrors
    {
        InvalidName,
        NameAlreadyExists
    }
}
