/*
 * Carries an upload success flag and the zip entry names back to the caller.
 */
namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class AssemblyUploadResponse
    {
        public bool Success { get; set; }
        public string[] ZipFileEntries { get; set; }
    }
}
