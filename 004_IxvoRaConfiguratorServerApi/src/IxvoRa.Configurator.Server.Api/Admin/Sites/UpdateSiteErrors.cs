/*
 * Site save error codes for CreateSite and UpdateSite: NameAlreadyInUse is 0 and NameInvalid is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Sites;

public enum UpdateSiteErrors
{
    NameAlreadyInUse,
    NameInvalid,
}
