/*
 * Lists file types, each with its id, name and key; the list starts empty.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes;

public class GetFileTypesResponse
{
	public List<FileType> FileTypes { get; set; } = new List<FileType>();
	
	public class FileType
	{
		public int Id { get; set; }
		public string? Name { get; set; }

		public string? FileTypeKey { get; set; }
	}
}
