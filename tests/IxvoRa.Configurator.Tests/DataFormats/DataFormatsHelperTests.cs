/*
 * Checks that every data format can be written and read back, using one sample per type from
 * Files(). Each sample is written with System.Text.Json and read back through
 * DataFormatsHelper.DeserializeBySchema, which has to choose the type from the JSON on its own.
 * Other tests check how a form's input key responds to a value change versus a change message, and
 * the error for an unknown "$schema".
 */
using System.Text.Json;
using MELDERIA.Configurator.DataFormats;
using MELDERIA.Configurator.DataFormats.Common;
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.DataFormats.Forms;
using MELDERIA.Configurator.DataFormats.Forms.Sketch;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;

namespace IxvoRa.Configurator.Tests.DataFormats;

public class DataFormatsHelperTests
{
    /// <summary>
    /// Builds a sketch node with identity transforms, the given visuals and no children.
    /// </summary>
    private static SketchModel_1_0_0.Node Node(params SketchModel_1_0_0.IVisual[] visuals) => new()
    {
        Name = "n", RelativeTransform = Transform3d_1_0_0.Identity, AbsoluteTransform = Transform3d_1_0_0.Identity,
        Visuals = visuals.ToList(), Children = [],
    };

    /// <summary>
    /// One instance of each format, with just enough content set to make the JSON more than empty
    /// defaults.
    /// </summary>
    public static TheoryData<object> Files() => new()
    {
        new SketchComposition_1_0_0 { RootNodes = [new() { Name = "n", Transform = Transform3d_1_0_0.Identity }] },
        new ConfigurationValues_1_0_0 { ParameterValues = [new ConfigurationValues_1_0_0.ParameterValue_Text { ParameterName = "p", Value = "v" }] },
        new ConfiguratorForm_1_0_0 { RootControls = [new NumericControl { ControlId = "w", Value = 2.5m }] },
        new InventorForm_1_0_0(),
        new InventorFormImageCollection_1_0_0 { Images = [new() { ImageId = "i", Bytes = [1, 2] }] },
        new SketchModel_1_0_0 { RootNodes = [Node(new SketchModel_1_0_0.MeshVisual { ResourceFile = "a.Mesh" }, new SketchModel_1_0_0.LinesVisual { ResourceFile = "a.Lines" })] },
        new SketchMeshGeometry_1_0_0 { Indices = [0], Vertices = [new() { Position = new Vec3d_1_0_0(1, 2, 3), Normal = new Vec3d_1_0_0(0, 0, 1), TexCoord0 = new Vec2d_1_0_0(0.5, 1) }] },
        new SketchMesh_1_0_0 { BoundingBox = new() { Min = new Vec3d_1_0_0(0, 0, 0), Max = new Vec3d_1_0_0(1, 1, 1) }, SubMeshes = [] },
        new SketchMaterial_1_0_0 { Material = new SketchMaterial_1_0_0.Material_Lines_Color { Color = new() { R = 1 } } },
        new ViewerSettings_1_0_0 { ViewerType = ViewerSettings_1_0_0.ViewerTypes.Configurator },
    };

    [Theory]
    [MemberData(nameof(Files))]
    public void EachFormatReadsBackWhatItWrites(object file)
    {
        // Writes using the runtime type so that all of the derived type's members end up in the
        // JSON.
        var json = JsonSerializer.Serialize(file, file.GetType());
        var read = DataFormatsHelper.DeserializeBySchema(json);
        Assert.IsType(file.GetType(), read);
        // Comparing the re-written text checks that every member survives the round trip, without
        // needing equality on the models.
        Assert.Equal(json, JsonSerializer.Serialize(read, file.GetType()));
    }

    [Fact]
    public void SettingAControlValueChangesTheInputKeyButAChangeMessageDoesNot()
    {
        // The numeric control sits inside a group, so the lookup by id has to search nested
        // controls.
        var form = new ConfiguratorForm_1_0_0 { RootControls = [new GroupControl { Controls = [new NumericControl { ControlId = "w", Value = 1m }] }] };
        var before = form.CalculateInputKey();
        // "2.5" is parsed as 2.5, and the check at 306 confirms it.
        form.SetControlValueAsDotNetString("w", "2.5");
        var after = form.CalculateInputKey();
        Assert.NotEqual(before, after);
        Assert.Equal(2.5m, ((NumericControl)form.TryGetControl("w")!).Value);
        ((NumericControl)form.TryGetControl("w")!).ChangeMessage = "changed";
        // Setting ChangeMessage leaves the key as it was after the value change.
        Assert.Equal(after, form.CalculateInputKey());
    }

    [Fact]
    public void AnUnknownSchemaUriIsRejected()
    {
        // DeserializeBySchema throws a plain Exception, so Assert.Throws must name exactly that
        // type.
        var e = Assert.Throws<Exception>(() => DataFormatsHelper.DeserializeBySchema("""{"$schema":"https://example.org/x"}"""));
        Assert.Equal("Unknown schema uri: https://example.org/x", e.Message);
    }
}
