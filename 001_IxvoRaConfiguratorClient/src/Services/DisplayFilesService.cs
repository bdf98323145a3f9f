namespace IxvoRa.Configurator.Client.Services;

/// <summary>
/// Builds the URLs of the files that the browser and the viewers fetch directly; the access token travels in the
/// token cookie.
/// </summary>
public class DisplayFilesService : IDisplayFilesService
{
    private static string FilesBaseUrl => Program.ApiBaseAddress + "Files/";

    public string GetSvfUrl(int configurationId) => $"{FilesBaseUrl}Svf/{configurationId}";

    public string GetGlbUrl(int configurationId) => $"{FilesBaseUrl}Glb/{configurationId}";

    public string GetDrawingPdfUrl(int configurationId, string pathInAssembly) =>
        $"{FilesBaseUrl}Drawing/{configurationId}/{Uri.EscapeDataString(pathInAssembly)}";

    public string GetSketchResourceBaseUrl(int versionId) => $"{FilesBaseUrl}Sketch/{versionId}/";

    public string GetCustomEnvironmentMapUrl(int id) => $"{FilesBaseUrl}EnvironmentMap/{id}";

    public string GetModelResourceBaseUrl(int modelId, int versionId) => $"{FilesBaseUrl}Model/{modelId}/{versionId}/";

    public string GetInventorModelGeometry(int versionId, string geometry) =>
        $"{FilesBaseUrl}Geometry/{versionId}/{Uri.EscapeDataString(geometry)}";
}
