/*
 * Describes a version to add to a model: its note, whether it becomes operating once ready, the
 * engine name, the uploaded assembly with assembly and skeleton file names, the logic engine with
 * custom engine upload, assembly and type, and viewer settings. Every property is required and
 * init-only, so each must be set in the object initializer.
 */
using MELDERIA.Configurator.DataFormats.Config.Models;

namespace IxvoRa.Configurator.Server.Api.Admin.Models
{
    public class CreateVersionRequest 
    {
        public required int ModelId { get; init; }
        public required bool OperatingWhenReady { get; init; }
        public required string Note { get; init; }
        public required string InventorEngine { get; init; }
        public required string AssemblyUploadId { get; init; }
        public required string AssemblyFile { get; init; }
        public required string SkeletonFile { get; init; }
        public required LogicEngines LogicEngine { get; init; }
        public required string CustomLogicEngineUploadId { get; init; }
        public required string CustomLogicEngineAssembly { get; init; }
        public required string CustomLogicEngineType { get; init; }
        public required ViewerSettings_1_0_0 ViewerSettings { get; init; }
    }
}
