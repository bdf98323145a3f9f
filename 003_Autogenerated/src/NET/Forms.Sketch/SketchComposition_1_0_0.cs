/*
 * Defines the JSON data model of a sketch composition document for System.Text.Json: a root object
 * holding a schema marker, a flat list of typed sources, a tree of nodes, and a length unit. Every
 * Source subclass is a plain record of settable properties mapped to camelCase JSON names. The
 * attribute block on Source ties each subclass to a string discriminator, which is how mixed
 * source kinds are written to and read back from one list. Sources and nodes name other entries
 * only through string fields, and nothing here resolves or checks those strings. The classes hold
 * no behaviour, and all validation and evaluation happen outside them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    /// Root document object. Its properties are filled by the serializer after construction, so any
    /// property absent from the JSON keeps its initializer value or the type's default.
    /// </summary>
    public sealed class SketchComposition_1_0_0
    {
        /// <summary>
        /// This constant is the initializer value of Schema. A new instance therefore serializes
        /// it, and a parsed document that lacks "$schema" still reports it. A document that carries
        /// a different value overwrites it, and nothing in this class compares the two.
        /// </summary>
        public const string SchemaUri = "https://schemas.example/configurator/forms/sketch/composition/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } = SchemaUri;

        /// <summary>
        /// Elements are declared as the abstract Source, so each JSON element must carry a
        /// discriminator from the list on Source, and the concrete subclass is chosen from it. If
        /// "sources" is absent the list stays null rather than empty. The order follows the JSON
        /// array.
        /// </summary>
        [JsonPropertyName("sources")]
        public List<Source> Sources { get; set; }

        /// <summary>
        /// Top-level entries of the node tree, and null if "rootNodes" is absent.
        /// </summary>
        [JsonPropertyName("rootNodes")]
        public List<Node> RootNodes { get; set; }

        /// <summary>
        /// An absent "units" field leaves the default enum value, which is Meters.
        /// </summary>
        [JsonPropertyName("units")]
        public LengthUnits Units { get; set; }

        /// <summary>
        /// Unless serializer options add a string enum converter, these values are written as
        /// numbers: Meters 0, Centimeters 1, Millimeters 2, Inches 3. Inserting or reordering
        /// members would change the meaning of documents already stored.
        /// </summary>
        public enum LengthUnits
        {
            Meters,
            Centimeters,
            Millimeters,
            Inches,
        }

        /// <summary>
        /// Holds one list of divider coordinates per axis, and the lists are independent of each
        /// other. Nothing here requires them to be sorted, non-empty or of equal length.
        /// Mesh_AxisAlignedGridModify uses this class as its source and target grids, and
        /// Lines_FromAxisAlignedGrid uses it as its input.
        /// </summary>
        public class AxisAlignedGrid3d
        {
            /// <summary>
            /// The JSON keys are the single letters x, y and z, while the C# names differ, so
            /// renaming the properties does not change the wire format but changing the attribute
            /// strings does.
            /// </summary>
            [JsonPropertyName("x")]
            public List<double> XDividers { get; set; }

            [JsonPropertyName("y")]
            public List<double> YDividers { get; set; }

            [JsonPropertyName("z")]
            public List<double> ZDividers { get; set; }
        }

        /// <summary>
        /// With no discriminator property name given, System.Text.Json uses "$type", which by
        /// default must come first in each source object. Because Source is abstract, an object
        /// lacking a listed discriminator cannot be deserialized. Serializing a subclass not listed
        /// here through a Source reference throws NotSupportedException. The strings are the stored
        /// contract: renaming one breaks existing documents, and two types sharing a string is
        /// rejected when the contract is built. Several subclasses have identical properties, so
        /// their discriminator is the only thing that tells them apart.
        /// </summary>
        [JsonPolymorphic]
        [JsonDerivedType(typeof(Material_Mesh_Pbr), "material:mesh:pbr")]
        [JsonDerivedType(typeof(Material_Lines_Color), "material:lines:color")]
        [JsonDerivedType(typeof(Material_ResourceReference), "material:resource")]

        [JsonDerivedType(typeof(Mesh_Transform), "mesh:transform")]
        [JsonDerivedType(typeof(Mesh_Extrude), "mesh:extrude")]
        [JsonDerivedType(typeof(Mesh_PathExtrude), "mesh:path-extrude")]
        [JsonDerivedType(typeof(Mesh_Face), "mesh:face")]
        [JsonDerivedType(typeof(Mesh_Revolve), "mesh:revolve")]
        [JsonDerivedType(typeof(Mesh_Material), "mesh:material")]
        [JsonDerivedType(typeof(Mesh_MapPlanar), "mesh:map-planar")]
        [JsonDerivedType(typeof(Mesh_MapBox), "mesh:map-box")]
        [JsonDerivedType(typeof(Mesh_MapCylindrical), "mesh:map-cylindrical")]
        [JsonDerivedType(typeof(Mesh_Merge), "mesh:merge")]
        [JsonDerivedType(typeof(Mesh_Union), "mesh:union")]
        [JsonDerivedType(typeof(Mesh_Clip), "mesh:clip")]
        [JsonDerivedType(typeof(Mesh_SliceOff), "mesh:slice-off")]
        [JsonDerivedType(typeof(Mesh_FromResource), "mesh:resource")]
        [JsonDerivedType(typeof(Mesh_AxisAlignedGridModify), "mesh:axis-aligned-grid-modify")]
        [JsonDerivedType(typeof(Mesh_ScaleToSize), "mesh:scale-to-size")]
        [JsonDerivedType(typeof(Mesh_ScaleToFit), "mesh:scale-to-fit")]
        [JsonDerivedType(typeof(Mesh_OriginByBounds), "mesh:origin-by-bounds")]
        [JsonDerivedType(typeof(Mesh_Twist), "mesh:twist")]
        [JsonDerivedType(typeof(Mesh_Taper), "mesh:taper")]
        [JsonDerivedType(typeof(Mesh_Normals), "mesh:normals")]

        [JsonDerivedType(typeof(PolygonSet2d_FromResource), "polygonset2:resource")]
        [JsonDerivedType(typeof(PolygonSet2d_Transform), "polygonset2:transform")]
        [JsonDerivedType(typeof(PolygonSet2d_Create), "polygonset2:create")]
        [JsonDerivedType(typeof(PolygonSet2d_ScaleToSize), "polygonset2:scale-to-size")]
        [JsonDerivedType(typeof(PolygonSet2d_ScaleToFit), "polygonset2:scale-to-fit")]
        [JsonDerivedType(typeof(PolygonSet2d_Clip), "polygonset2:clip")]
        [JsonDerivedType(typeof(PolygonSet2d_Union), "polygonset2:union")]
        [JsonDerivedType(typeof(PolygonSet2d_Intersection), "polygonset2:intersection")]
        [JsonDerivedType(typeof(PolygonSet2d_SliceOff), "polygonset2:slice-off")]
        [JsonDerivedType(typeof(PolygonSet2d_OriginByBounds), "polygonset2:origin-by-bounds")]

        [JsonDerivedType(typeof(Lines_FromAxisAlignedGrid), "lines:from-axis-aligned-grid")]
        [JsonDerivedType(typeof(Lines_Material), "lines:material")]
        [JsonDerivedType(typeof(Lines_FromVertices), "lines:vertices")]
        [JsonDerivedType(typeof(Lines_MeshTriangles), "lines:mesh-triangles")]
        [JsonDerivedType(typeof(Lines_MeshPolygons), "lines:mesh-polygons")]
        [JsonDerivedType(typeof(Lines_MeshDebug), "lines:mesh-debug")]
        [JsonDerivedType(typeof(Lines_FromPolygonSet), "lines:from-polygonset")]
        [JsonDerivedType(typeof(Lines_FromPath3d), "lines:from-path3d")]

        [JsonDerivedType(typeof(Path2d_Create), "path2d:create")]
        [JsonDerivedType(typeof(Path2d_ChaikinSmooth), "path2d:chaikin-smooth")]
        [JsonDerivedType(typeof(Path3d_From2d), "path3d:from2d")]
        [JsonDerivedType(typeof(Path3d_Create), "path3d:create")]

        [JsonDerivedType(typeof(TextureMapFilter_Missing), "texture-map-filter:missing")]
        [JsonDerivedType(typeof(TextureMapFilter_Normal), "texture-map-filter:normal")]
        [JsonDerivedType(typeof(TextureMapFilter_Negate), "texture-map-filter:negate")]
        [JsonDerivedType(typeof(TextureMapFilter_And), "texture-map-filter:and")]
        [JsonDerivedType(typeof(TextureMapFilter_Or), "texture-map-filter:or")]

        public abstract class Source
        {
            // Written by every subclass alongside its discriminator. Nothing in this file checks
            // that Id values are unique or that any string field elsewhere matches one.
            [JsonPropertyName("id")]
            public string Id { get; set; }
        }

        /// <summary>
        /// Shared by every texture slot of Material_Mesh_Pbr and its clear-coat settings. An absent
        /// "uvTransform" stays null, and an absent "isTransparent" reads as false.
        /// </summary>
        public class TextureReference
        {
            [JsonPropertyName("texture")]
            public string Texture { get; set; }

            [JsonPropertyName("uvTransform")]
            public Transform2d_1_0_0 UVTransform { get; set; }

            [JsonPropertyName("isTransparent")]
            public bool IsTransparent { get; set; }
        }

        /// <summary>
        /// Holds only a resource file string besides Id. It has the same shape as Mesh_FromResource
        /// and PolygonSet2d_FromResource, so only "material:resource" separates it from them in
        /// JSON.
        /// </summary>
        public class Material_ResourceReference : Source
        {
        	[JsonPropertyName("resourceFile")]
            public string ResourceFile { get; set; }
        }

        /// <summary>
        /// Scalar factors are plain doubles, so an omitted field deserializes as 0. For example, a
        /// document without "opacity" yields Opacity = 0.0, and one without "roughnessBaseFactor"
        /// yields 0.0. Texture slots, color factors and ClearCoat stay null when omitted.
        /// </summary>
        public class Material_Mesh_Pbr : Source
        {
            [JsonPropertyName("colorBaseFactor")]
            public ColorRGB_1_0_0 ColorBaseFactor { get; set; }

            [JsonPropertyName("colorTexture")]
            public TextureReference ColorTexture { get; set; }

            [JsonPropertyName("emissiveBaseFactor")]
            public ColorRGB_1_0_0 EmissiveBaseFactor { get; set; }

            [JsonPropertyName("emissiveTexture")]
            public TextureReference EmissiveTexture { get; set; }

            [JsonPropertyName("normalTexture")]
            public TextureReference NormalTexture { get; set; }

            [JsonPropertyName("metallicBaseFactor")]
            public double MetallicBaseFactor { get; set; }

            [JsonPropertyName("roughnessBaseFactor")]
            public double RoughnessBaseFactor { get; set; }

            [JsonPropertyName("metallicRoughnessTexture")]
            public TextureReference MetallicRoughnessTexture { get; set; }

            [JsonPropertyName("transmissionBaseFactor")]
            public double TransmissionBaseFactor { get; set; }

            [JsonPropertyName("transmissionTexture")]
            public TextureReference TransmissionTexture { get; set; }

            /// <summary>
            /// No range is enforced here, and an absent value reads as 0, as described for the
            /// class.
            /// </summary>
            [JsonPropertyName("opacity")]
            public double Opacity { get; set; }

            [JsonPropertyName("doubleSided")]
            public bool DoubleSided { get; set; }

            [JsonPropertyName("overlay")]
            public bool Overlay { get; set; }

            /// <summary>
            /// Null when "clearCoat" is absent. This property is the only place ClearCoatSettings
            /// is used.
            /// </summary>
            [JsonPropertyName("clearCoat")]
            public ClearCoatSettings ClearCoat { get; set; }

            /// <summary>
            /// A nested, non-polymorphic object with no discriminator. It pairs a base factor with
            /// an optional texture for intensity and for roughness, plus a separate normal texture.
            /// </summary>
            public class ClearCoatSettings
            {
                [JsonPropertyName("baseFactor")]
                public double BaseFactor { get; set; }

                [JsonPropertyName("intensityTexture")]
                public TextureReference IntensityTexture { get; set; }

                [JsonPropertyName("roughnessBaseFactor")]
                public double RoughnessBaseFactor { get; set; }

                [JsonPropertyName("roughnessTexture")]
                public TextureReference RoughnessTexture { get; set; }

                [JsonPropertyName("normalTexture")]
                public TextureReference NormalTexture { get; set; }
            }
        }

        /// <summary>
        /// The only line-material kind in this file. It carries just a color and has no textures or
        /// scalar factors.
        /// </summary>
        public class Material_Lines_Color : Source
        {
            [JsonPropertyName("color")]
            public ColorRGB_1_0_0 Color { get; set; }
        }

        /// <summary>
        /// The axis is given by an origin and a direction, and UVOriginDirection is a third vector.
        /// This class does not check that the vectors are non-zero, unit length or mutually
        /// perpendicular, and any omitted vector stays null.
        /// </summary>
        public class Mesh_MapCylindrical : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("materialId")]
            public string MaterialId { get; set; }

            [JsonPropertyName("filterId")]
            public string FilterId { get; set; }

            [JsonPropertyName("axisOrigin")]
            public Vec3d_1_0_0 AxisOrigin { get; set; }

            [JsonPropertyName("axisDirection")]
            public Vec3d_1_0_0 AxisDirection { get; set; }

            [JsonPropertyName("uvOriginDirection")]
            public Vec3d_1_0_0 UVOriginDirection { get; set; }

            [JsonPropertyName("uvTransform")]
            public Transform2d_1_0_0 UVTransform { get; set; }
        }

        /// <summary>
        /// Each of the six faces is a separate optional object with its own material and UV
        /// transform. An omitted face stays null. BoxTransform is a single 3D transform shared by
        /// all faces.
        /// </summary>
        public class Mesh_MapBox : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("posX")]
            public Face PosX { get; set; }

            [JsonPropertyName("negX")]
            public Face NegX { get; set; }

            [JsonPropertyName("posY")]
            public Face PosY { get; set; }

            [JsonPropertyName("negY")]
            public Face NegY { get; set; }

            [JsonPropertyName("posZ")]
            public Face PosZ { get; set; }

            [JsonPropertyName("negZ")]
            public Face NegZ { get; set; }

            [JsonPropertyName("filterId")]
            public string FilterId { get; set; }

            [JsonPropertyName("boxTransform")]
            public Transform3d_1_0_0 BoxTransform { get; set; }

            /// <summary>
            /// A nested per-face setting that serializes as a plain object without a discriminator.
            /// </summary>
            public class Face
            {
                [JsonPropertyName("materialId")]
                public string MaterialId { get; set; }

                [JsonPropertyName("uvTransform")]
                public Transform2d_1_0_0 UVTransform { get; set; }
            }
        }

        /// <summary>
        /// Origin, U and V are three independent vectors. Nothing here requires U and V to be
        /// non-parallel or non-zero.
        /// </summary>
        public class Mesh_MapPlanar : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("materialId")]
            public string MaterialId { get; set; }

            [JsonPropertyName("filterId")]
            public string FilterId { get; set; }

            [JsonPropertyName("origin")]
            public Vec3d_1_0_0 Origin { get; set; }

            [JsonPropertyName("u")]
            public Vec3d_1_0_0 U { get; set; }

            [JsonPropertyName("v")]
            public Vec3d_1_0_0 V { get; set; }
        }

        /// <summary>
        /// Has the same meshId/materialId/filterId triple as the mapping sources but no projection
        /// parameters.
        /// </summary>
        public class Mesh_Material : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("materialId")]
            public string MaterialId { get; set; }

            [JsonPropertyName("filterId")]
            public string FilterId { get; set; }
        }

        /// <summary>
        /// Takes exactly two inputs, unlike Mesh_Union, which takes a list. An omitted
        /// "snapTolerance" reads as 0, and an omitted "splitAdjacentFaces" reads as false.
        /// </summary>
        public class Mesh_Merge : Source
        {
            [JsonPropertyName("mesh1Id")]
            public string Mesh1Id { get; set; }

            [JsonPropertyName("mesh2Id")]
            public string Mesh2Id { get; set; }

            [JsonPropertyName("splitAdjacentFaces")]
            public bool SplitAdjacentFaces { get; set; }

            [JsonPropertyName("snapTolerance")]
            public double SnapTolerance { get; set; }
        }

        /// <summary>
        /// Null when "meshIds" is absent, which is distinct from an empty list. Duplicates in the
        /// list are not filtered here.
        /// </summary>
        public class Mesh_Union : Source
        {
            [JsonPropertyName("meshIds")]
            public List<string> MeshIds { get; set; }
        }

        /// <summary>
        /// Takes one target and a list of clippers. The list is null when absent.
        /// </summary>
        public class Mesh_Clip : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("clipperIds")]
            public List<string> ClipperIds { get; set; }
        }

        /// <summary>
        /// Each plane in the list carries its own CloseHoles flag, so one source can mix planes
        /// that close holes with planes that do not.
        /// </summary>
        public class Mesh_SliceOff : Source {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("slicePlanes")]
            public List<SlicePlane> SlicePlanes { get; set; }

            /// <summary>
            /// A nested plane given by a point and a normal. The normal is not checked for being
            /// non-zero or unit length here.
            /// </summary>
            public class SlicePlane {
                [JsonPropertyName("origin")]
                public Vec3d_1_0_0 Origin { get; set; }

                [JsonPropertyName("normal")]
                public Vec3d_1_0_0 Normal { get; set; }
                
                [JsonPropertyName("closeHoles")]
                public bool CloseHoles { get; set; }
            }
        }

        /// <summary>
        /// Takes a 3D transform, whereas PolygonSet2d_Transform takes a 2D one.
        /// </summary>
        public class Mesh_Transform : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("transform")]
            public Transform3d_1_0_0 Transform { get; set; }
        }

        /// <summary>
        /// An omitted "angleToleranceDeg" reads as 0, and an omitted "onlyMissing" reads as false.
        /// </summary>
        public class Mesh_Normals : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("angleToleranceDeg")]
            public double AngleToleranceDeg { get; set; }

            [JsonPropertyName("onlyMissing")]
            public bool OnlyMissing { get; set; }
        }

        /// <summary>
        /// Both flags default to false when omitted. This class does not require either flag to be
        /// set.
        /// </summary>
        public class Mesh_Face : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("positiveZ")]
            public bool PositiveZ { get; set; }

            [JsonPropertyName("negativeZ")]
            public bool NegativeZ { get; set; }
        }
        
        /// <summary>
        /// Combines a polygon set string with a path string. InitialUp stays null when omitted.
        /// CloseStart and CloseEnd are independent flags.
        /// </summary>
        public class Mesh_PathExtrude : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("pathId")]
            public string PathId { get; set; }

            [JsonPropertyName("initialUp")]
            public Vec3d_1_0_0 InitialUp { get; set; }

            [JsonPropertyName("closeStart")]
            public bool CloseStart { get; set; }

            [JsonPropertyName("closeEnd")]
            public bool CloseEnd { get; set; }
        }

        /// <summary>
        /// MinZ and MaxZ are not ordered or validated here. Segments is an int that reads as 0 when
        /// absent, and a value outside the int range fails deserialization.
        /// </summary>
        public class Mesh_Extrude : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("minZ")]
            public double MinZ { get; set; }

            [JsonPropertyName("maxZ")]
            public double MaxZ { get; set; }

            [JsonPropertyName("segments")]
            public int Segments { get; set; }

            [JsonPropertyName("closeMin")]
            public bool CloseMin { get; set; }

            [JsonPropertyName("closeMax")]
            public bool CloseMax { get; set; }
        }

        /// <summary>
        /// Like Mesh_Extrude, an omitted Segments reads as 0 and omitted close flags read as false.
        /// AngleDeg has no range check here.
        /// </summary>
        public class Mesh_Revolve : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("angleDeg")]
            public double AngleDeg { get; set; }

            [JsonPropertyName("segments")]
            public int Segments { get; set; }

            [JsonPropertyName("closeStart")]
            public bool CloseStart { get; set; }

            [JsonPropertyName("closeEnd")]
            public bool CloseEnd { get; set; }
        }

        /// <summary>
        /// Each size is a nullable double, so an omitted or null axis stays null and can be told
        /// apart from 0. For example, {"sizeX": 2} yields SizeX = 2, SizeY = null and SizeZ = null.
        /// </summary>
        public class Mesh_ScaleToSize : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("sizeX")]
            public double? SizeX { get; set; }

            [JsonPropertyName("sizeY")]
            public double? SizeY { get; set; }

            [JsonPropertyName("sizeZ")]
            public double? SizeZ { get; set; }
        }

        /// <summary>
        /// Has exactly the same properties as Mesh_ScaleToSize, so swapping the discriminator
        /// strings of the two would silently exchange their meaning in stored documents.
        /// </summary>
        public class Mesh_ScaleToFit : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("sizeX")]
            public double? SizeX { get; set; }

            [JsonPropertyName("sizeY")]
            public double? SizeY { get; set; }

            [JsonPropertyName("sizeZ")]
            public double? SizeZ { get; set; }
        }

        /// <summary>
        /// Deltas are nullable, so an axis left out stays null rather than becoming 0.
        /// </summary>
        public class Mesh_OriginByBounds : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("deltaX")]
            public double? DeltaX { get; set; }

            [JsonPropertyName("deltaY")]
            public double? DeltaY { get; set; }

            [JsonPropertyName("deltaZ")]
            public double? DeltaZ { get; set; }
        }

        /// <summary>
        /// The 2D counterpart of Mesh_Transform, using the 2D transform type.
        /// </summary>
        public class PolygonSet2d_Transform : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("transform")]
            public Transform2d_1_0_0 Transform { get; set; }
        }

        public class PolygonSet2d_FromResource : Source
        {
            [JsonPropertyName("resourceFile")]
            public string ResourceFile { get; set; }
        }

        /// <summary>
        /// Shell is one point list, and Holes is a list of point lists, one per hole. Both stay
        /// null when absent. Nothing here checks closure, winding or minimum point count.
        /// </summary>
        public class PolygonSet2d_Create : Source
        {
            [JsonPropertyName("shell")]
            public List<Vec2d_1_0_0> Shell { get; set; }

            [JsonPropertyName("holes")]
            public List<List<Vec2d_1_0_0>> Holes { get; set; }
        }

        /// <summary>
        /// A 2D twin of PolygonSet2d_ScaleToSize with only X and Y sizes. Only the discriminator
        /// distinguishes the two.
        /// </summary>
        public class PolygonSet2d_ScaleToFit : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("sizeX")]
            public double? SizeX { get; set; }

            [JsonPropertyName("sizeY")]
            public double? SizeY { get; set; }
        }

        /// <summary>
        /// An omitted axis size stays null, as in the 3D mesh variant.
        /// </summary>
        public class PolygonSet2d_ScaleToSize : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("sizeX")]
            public double? SizeX { get; set; }

            [JsonPropertyName("sizeY")]
            public double? SizeY { get; set; }
        }

        /// <summary>
        /// Takes one target string and a list of clipper strings, and the list is null when absent.
        /// </summary>
        public class PolygonSet2d_Clip : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("clipperIds")]
            public List<string> ClipperIds { get; set; }
        }

        /// <summary>
        /// Takes a list of inputs, whereas PolygonSet2d_Intersection takes exactly two.
        /// </summary>
        public class PolygonSet2d_Union : Source
        {
            [JsonPropertyName("polygonSetIds")]
            public List<string> PolygonSetIds { get; set; }
        }

        /// <summary>
        /// Has two named operands rather than a list, so more than two inputs need nested
        /// Intersection sources.
        /// </summary>
        public class PolygonSet2d_Intersection : Source
        {
            [JsonPropertyName("polygonSet1Id")]
            public string PolygonSet1Id { get; set; }

            [JsonPropertyName("polygonSet2Id")]
            public string PolygonSet2Id { get; set; }
        }

        /// <summary>
        /// In 2D a single origin and direction replace the plane list and CloseHoles flag of
        /// Mesh_SliceOff. Direction is not checked for being non-zero here.
        /// </summary>
        public class PolygonSet2d_SliceOff : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("origin")]
            public Vec2d_1_0_0 Origin { get; set; }

            [JsonPropertyName("direction")]
            public Vec2d_1_0_0 Direction { get; set; }
        }

        /// <summary>
        /// Nullable deltas behave as in Mesh_OriginByBounds, but only for X and Y.
        /// </summary>
        public class PolygonSet2d_OriginByBounds : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }

            [JsonPropertyName("deltaX")]
            public double? DeltaX { get; set; }

            [JsonPropertyName("deltaY")]
            public double? DeltaY { get; set; }
        }

        /// <summary>
        /// The same shape as Material_ResourceReference and PolygonSet2d_FromResource, so
        /// "mesh:resource" is what selects it.
        /// </summary>
        public class Mesh_FromResource : Source
        {
            [JsonPropertyName("resourceFile")]
            public string ResourceFile { get; set; }
        }

        /// <summary>
        /// Rotation is a plain double that reads as 0 when absent. The axis vectors stay null when
        /// omitted.
        /// </summary>
        public class Mesh_Twist : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("axisOrigin")]
            public Vec3d_1_0_0 AxisOrigin { get; set; }

            [JsonPropertyName("axisDirection")]
            public Vec3d_1_0_0 AxisDirection { get; set; }

            [JsonPropertyName("rotation")]
            public double Rotation { get; set; }
        }

        /// <summary>
        /// Both scale values read as 0 when omitted, not 1, so a document that gives only one of
        /// them deserializes the other as 0.
        /// </summary>
        public class Mesh_Taper : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("axisOrigin")]
            public Vec3d_1_0_0 AxisOrigin { get; set; }

            [JsonPropertyName("axisDirection")]
            public Vec3d_1_0_0 AxisDirection { get; set; }

            [JsonPropertyName("scaleStart")]
            public double ScaleStart { get; set; }

            [JsonPropertyName("scaleEnd")]
            public double ScaleEnd { get; set; }
        }

        /// <summary>
        /// Holds two independent grids. This file does not require FromGrid and ToGrid to have
        /// matching divider counts per axis, and either grid stays null when omitted.
        /// </summary>
        public class Mesh_AxisAlignedGridModify : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("fromGrid")]
            public AxisAlignedGrid3d FromGrid { get; set; }

            [JsonPropertyName("toGrid")]
            public AxisAlignedGrid3d ToGrid { get; set; }
        }

        public class Lines_FromAxisAlignedGrid : Source
        {
            [JsonPropertyName("grid")]
            public AxisAlignedGrid3d Grid { get; set; }
        }

        public class Lines_Material : Source
        {
            [JsonPropertyName("linesId")]
            public string LinesId { get; set; }

            [JsonPropertyName("materialId")]
            public string MaterialId { get; set; }
        }

        /// <summary>
        /// Each inner list is one strip of points. Both the outer and inner lists stay null if
        /// absent in the JSON.
        /// </summary>
        public class Lines_FromVertices : Source
        {
            [JsonPropertyName("lineStrips")]
            public List<List<Vec3d_1_0_0>> LineStrips { get; set; }
        }

        public class Lines_FromPolygonSet : Source
        {
            [JsonPropertyName("polygonSetId")]
            public string PolygonSetId { get; set; }
        }

        public class Lines_FromPath3d : Source
        {
            [JsonPropertyName("pathId")]
            public string PathId { get; set; }
        }

        public class Lines_MeshTriangles : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }
        }

        public class Lines_MeshPolygons : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }
        }

        public class Lines_MeshDebug : Source
        {
            [JsonPropertyName("meshId")]
            public string MeshId { get; set; }

            [JsonPropertyName("showOpenEdges")]
            public bool ShowOpenEdges { get; set; }
        }

        /// <summary>
        /// Points stay null when "points" is absent, and no minimum count is enforced here.
        /// </summary>
        public class Path2d_Create : Source
        {
            [JsonPropertyName("points")]
            public List<Vec2d_1_0_0> Points { get; set; }
        }

        /// <summary>
        /// Iterations is an int and Alpha is a double. Both read as 0 when omitted, and neither has
        /// a range check here.
        /// </summary>
        public class Path2d_ChaikinSmooth : Source
        {
            [JsonPropertyName("pathId")]
            public string PathId { get; set; }

            [JsonPropertyName("iterations")]
            public int Iterations { get; set; }

            [JsonPropertyName("alpha")]
            public double Alpha { get; set; }
        }

        /// <summary>
        /// Holds only the string of the 2D path to convert and no depth or plane parameters.
        /// </summary>
        public class Path3d_From2d : Source
        {
            [JsonPropertyName("pathId")]
            public string PathId { get; set; }
        }

        public class Path3d_Create : Source
        {
            [JsonPropertyName("points")]
            public List<Vec3d_1_0_0> Points { get; set; } 
        }

        /// <summary>
        /// Has no properties of its own, so its JSON is only the discriminator and "id".
        /// </summary>
        public class TextureMapFilter_Missing : Source
        {
        }
    
        /// <summary>
        /// Nothing here requires MinAngleDeg to be at most MaxAngleDeg. Both read as 0 when
        /// omitted, and Normal stays null.
        /// </summary>
        public class TextureMapFilter_Normal : Source
        {
            [JsonPropertyName("normal")]
            public Vec3d_1_0_0 Normal { get; set; } 

            [JsonPropertyName("minAngleDeg")]
            public double MinAngleDeg { get; set; } 

            [JsonPropertyName("maxAngleDeg")]
            public double MaxAngleDeg { get; set; } 
        }

        /// <summary>
        /// Wraps a single filter string, and this class does not check that string.
        /// </summary>
        public class TextureMapFilter_Negate : Source
        {
            [JsonPropertyName("filterId")]
            public string FilterId { get; set; }
        }

        /// <summary>
        /// The same shape as TextureMapFilter_Or, so the discriminator alone decides which
        /// combination is meant. Deeper expressions are built by chaining strings through further
        /// filter sources.
        /// </summary>
        public class TextureMapFilter_And : Source
        {
            [JsonPropertyName("leftId")]
            public string LeftId { get; set; }

            [JsonPropertyName("rightId")]
            public string RightId { get; set; }
        }

        public class TextureMapFilter_Or : Source
        {
            [JsonPropertyName("leftId")]
            public string LeftId { get; set; }

            [JsonPropertyName("rightId")]
            public string RightId { get; set; }
        }

        /// <summary>
        /// A recursive tree node. Each child level adds an object and an array to the JSON nesting,
        /// and that nesting counts toward the serializer's MaxDepth, which is 64 by default. Very
        /// deep trees therefore fail to serialize or deserialize unless the options raise that
        /// limit.
        /// </summary>
        public class Node
        {
            [JsonPropertyName("name")]
            public string Name { get; set; }

            /// <summary>
            /// Null when "transform" is absent.
            /// </summary>
            [JsonPropertyName("transform")]
            public Transform3d_1_0_0 Transform { get; set; }

            /// <summary>
            /// Null rather than empty for a leaf whose JSON omits "children".
            /// </summary>
            [JsonPropertyName("children")]
            public List<Node> Children { get; set; }

            /// <summary>
            /// Plain strings, not Source objects, so nothing during deserialization links them to
            /// the sources list.
            /// </summary>
            [JsonPropertyName("visuals")]
            public List<string> Visuals { get; set; }
        }
    }
}
