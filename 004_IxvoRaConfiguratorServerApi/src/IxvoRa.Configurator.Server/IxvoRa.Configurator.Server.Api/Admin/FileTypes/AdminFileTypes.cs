/*
 * Declares the file type admin RPC contract in a caller form and a TContext form. It covers
 * listing available and configured file types, reading, creating, updating and deleting them, and
 * fetching delete confirmation info.
 */
using BlazorRpc.Core;
using System.Threading.Tasks;

namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes
{
    [BlazorRpcGenerateInterop]
    public interface IAdminFileTypesApi
    {
		Task<GetAvailableFileTypesResponse> GetAvailableFileTypes();
		Task<GetFileTypesResponse> GetFileTypes();
		Task<GetFileTypeResponse> GetFileType(int fileTypeId);
		/// <summary>
		/// Returns an int, and settingsData may be null. fileTypeKey is given only here, since
		/// UpdateFileType takes no key.
		/// </summary>
		Task<int> CreateFileType(string title, string fileTypeKey, string? settingsData);
		Task UpdateFileType(int fileTypeId, string title, string? settingsData);
		Task DeleteFileTypes(int[] fileTypeIds);
		/// <summary>
		/// Takes a langCode besides the ids, as the groups contract does; the app registration and
		/// Bom versions take ids only.
		/// </summary>
		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForFileTypes(int[] ids, string langCode);
	}

    public interface IAdminFileTypesApi<in TContext>
    {
		Task<GetAvailableFileTypesResponse> GetAvailableFileTypes(TContext context);
		Task<GetFileTypesResponse> GetFileTypes(TContext context);
		Task<GetFileTypeResponse> GetFileType(TContext context, int fileTypeId);
		Task<int> CreateFileType(TContext context, string title, string fileTypeKey, string? settingsData);
		Task UpdateFileType(TContext context, int fileTypeId, string title, string? settingsData);
		Task DeleteFileTypes(TContext context, int[] fileTypeIds);
		Task<ConfirmDeleteInfoResponse> GetConfirmDeleteInfoForFileTypes(TContext context, int[] ids, string langCode);
	}
}
