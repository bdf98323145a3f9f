/*
 * Declares methods that return URL strings for a configuration's SVF, GLB and drawing PDF files,
 * and for sketch, environment-map, model and geometry resources, each keyed by integer ids.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace IxvoRa.Configurator.Client.Services;

public interface IDisplayFilesService
{
    string GetSvfUrl(int configurationId);
    string GetGlbUrl(int configurationId);
    string GetDrawingPdfUrl(int configurationId, string pathInAssembly);
    /// <summary>
    /// Get display rules sketch resource base path
    /// </summary>
    string GetSketchResourceBaseUrl (int versionId);
    string GetCustomEnvironmentMapUrl(int id);
    /// <summary>
    /// Unlike the other methods, this one needs two ids: a model and a version.
    /// </summary>
    string GetModelResourceBaseUrl(int modelId, int versionId);
    string GetInventorModelGeometry(int versionId, string geometry);
}
