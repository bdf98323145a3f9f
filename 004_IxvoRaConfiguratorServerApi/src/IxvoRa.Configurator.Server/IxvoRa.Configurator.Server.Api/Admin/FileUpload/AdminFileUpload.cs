/*
 * Declares a file upload RPC contract in a caller form and a TContext form. Begin takes a file
 * name and returns a string, while Append, Finish and Delete each take a fileId string, with
 * Append also taking a chunk of bytes.
 */
using BlazorRpc.Core;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.FileUpload
{
    [BlazorRpcGenerateInterop]
    public interface IAdminFileUploadApi
    {
        Task<string> Begin ( string fileName );
        Task Append ( string fileId , byte[] bytes );
        Task Finish ( string fileId );
        Task Delete ( string fileId );
    }

    public interface IAdminFileUploadApi<in TContext>
    {
        Task<string> Begin ( TContext context , string fileName );
        Task Append ( TContext context , string fileId , byte[] bytes );
        Task Finish ( TContext context , string fileId );
        Task Delete ( TContext context , string fileId );
    }
}
