/*
 * Declares one synchronous call that maps an image id string to a URL.
 */
namespace IxvoRa.Configurator.Server.Api
{
    public interface IWebImageResourceApi
    {
        string GetImageUrl(string imageId);
    }
}
