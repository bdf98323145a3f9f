/*
 * Error codes UpdateOrCreateModelFilterTag reports: TagAlreadyExist is 0 and NameInvalid is 1.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.ModelFilterTags
{
    public enum UpdateModelFilterTagsResponseErrors
    {
        TagAlreadyExist,
        NameInvalid
    }
}
