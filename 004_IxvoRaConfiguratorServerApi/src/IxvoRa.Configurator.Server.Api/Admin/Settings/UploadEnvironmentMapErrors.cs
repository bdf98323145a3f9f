/*
 * Name error codes for UploadEnvironmentMap and UpdateEnvironmentMap: Name_Invalid is 0 and
 * Name_InUse is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Settings;

public enum UploadEnvironmentMapErrors
{
    Name_Invalid,
    Name_InUse
}
