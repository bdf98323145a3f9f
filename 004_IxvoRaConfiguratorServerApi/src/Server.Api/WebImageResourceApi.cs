/*
 * Builds image URLs by joining a fixed base address with an image id; two exception types carry
 * fixed messages for a missing object and an unauthorized request.
 */
using IxvoRa.Configurator.Server.Api.Configurator.Form;

namespace IxvoRa.Configurator.Server.Api;

public class RpcObjectNotFoundException : Exception
{
    public RpcObjectNotFoundException()
        : base($"The requested object was not found.")
    {
            
    }
}

public class RpcUnauthorizedException : Exception
{
    public RpcUnauthorizedException()
        : base($"Unauthorized request.")
    {
            
    }
}
public class WebImageResourceApi : IWebImageResourceApi
{
    readonly string baseAddress;
    
    public WebImageResourceApi(string baseAddress)
    {
        // Adds a trailing slash so the URL has a slash before Image/; baseAddress must not be
        // null.
        if (!baseAddress.EndsWith("/"))
        {
            baseAddress += "/";
        }
        this.baseAddress = baseAddress;
    }

    public string GetImageUrl(string imageId)
    {
        // For base api and id 7 this gives api/Image/7; the id is appended as given.
        return baseAddress + "Image/" + imageId;
    }
}
