/*
 * Describes the file types that can be chosen, grouped by source. Each source has a key, a title
 * and its file types, and each file type has a key, a name and whether custom instances are
 * allowed.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.FileTypes;

public class GetAvailableFileTypesResponse
{
	/// <summary>
	/// The lists start empty rather than null, so a fresh object can be enumerated at once.
	/// </summary>
	public List<Source> Sources { get; set; } = new List<Source>();

	public class Source
	{
		public string? SourceKey { get; set; }

		public string? Title { get; set; }

		public List<FileType> FileTypes { get; set; } = new List<FileType>();
	}

	public class FileType
	{
		public string? Key { get; set; }

		public string? Name { get; set; }

		public bool AllowCustomInstances { get; set; }
	}
}
