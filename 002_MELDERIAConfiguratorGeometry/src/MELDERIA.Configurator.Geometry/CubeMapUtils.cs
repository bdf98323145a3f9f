/*
 * Describes a cube of half-size 1 whose six faces are indexed by the Face_ constants. Each
 * per-face array is indexed by those constants, and so are the neighbour records. The arrays hold
 * centres, outward normals, in-face U and V axes, one corner per face and rotation matrices with
 * their inverses. The helpers build the vector from the cube's centre to a point given in [-1, 1]
 * face coordinates and convert between [-1, 1] and [0, 1]. They also test whether two faces share
 * an edge.
 */
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace MELDERIA.Configurator.Geometry
{
	public static partial class CubeMapUtils<TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar>
	{
		/// <summary>
		/// Every table below is ordered by these indices, so reordering faces means reordering all
		/// of them together.
		/// </summary>
		public const int Face_PosX = 0;
		public const int Face_NegX = 1;
		public const int Face_PosY = 2;
		public const int Face_NegY = 3;
		public const int Face_PosZ = 4;
		public const int Face_NegZ = 5;

		/// <summary>
		/// Each entry is a cube corner lying in its face's plane; for example, PosX's (1, −1, −1)
		/// has x = 1 and NegZ's (1, −1, −1) has z = −1. FacePlanes pairs each corner with the face
		/// normal.
		/// </summary>
		public static readonly Vec3<TScalar>[] FaceOrigins = new Vec3<TScalar>[]
		{
			new Vec3<TScalar>(TScalar.One, TScalar.NegativeOne, TScalar.NegativeOne),
			new Vec3<TScalar>(TScalar.NegativeOne, TScalar.NegativeOne, TScalar.One),
			new Vec3<TScalar>(TScalar.NegativeOne, TScalar.One, TScalar.NegativeOne),
			new Vec3<TScalar>(TScalar.NegativeOne, TScalar.NegativeOne, TScalar.One),
			new Vec3<TScalar>(TScalar.NegativeOne, TScalar.NegativeOne, TScalar.One),
			new Vec3<TScalar>(TScalar.One, TScalar.NegativeOne, TScalar.NegativeOne)
		};

		/// <summary>
		/// The centres equal the outward normals as points, so each lies at distance 1 from the
		/// cube's centre.
		/// </summary>
		public static readonly Vec3<TScalar>[] FaceCenters = new Vec3<TScalar>[]
		{
			new Vec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero),
			new Vec3<TScalar>(TScalar.NegativeOne, TScalar.Zero, TScalar.Zero),
			new Vec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero),
			new Vec3<TScalar>(TScalar.Zero, TScalar.NegativeOne, TScalar.Zero),
			new Vec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One),
			new Vec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.NegativeOne)
		};

		public static readonly UnitVec3<TScalar>[] FacePlanesN = new UnitVec3<TScalar>[]
		{
			new UnitVec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.NegativeOne, TScalar.Zero, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.NegativeOne, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.NegativeOne)
		};

		/// <summary>
		/// For each face, U × V equals the FacePlanesN normal. Example for PosX: (0, 0, −1) × (0,
		/// 1, 0) = (1, 0, 0).
		/// </summary>
		public static readonly UnitVec3<TScalar>[] FacePlanesU = new UnitVec3<TScalar>[]
		{
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.NegativeOne),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One),
			new UnitVec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.One, TScalar.Zero, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.NegativeOne, TScalar.Zero, TScalar.Zero)
		};

		public static readonly UnitVec3<TScalar>[] FacePlanesV = new UnitVec3<TScalar>[]
		{
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.NegativeOne),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.Zero, TScalar.One),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero),
			new UnitVec3<TScalar>(TScalar.Zero, TScalar.One, TScalar.Zero)
		};

		public static readonly Mat3x3<TScalar>[] FaceRotations = new Mat3x3<TScalar>[]
		{
			Mat3x3<TScalar>.RotZ(TScalar.Zero),
			Mat3x3<TScalar>.RotZ(TScalar.Pi),
			Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi),
			Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi),
			Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotY(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi),
			Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotY(Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi)
		};

		/// <summary>
		/// Each entry repeats the matching FaceRotations expression and inverts it, so the two
		/// arrays must be edited together.
		/// </summary>
		public static readonly Mat3x3<TScalar>[] FaceRotationsInv = new Mat3x3<TScalar>[]
		{
			Mat3x3<TScalar>.RotZ(TScalar.Zero).Inverse(),
			Mat3x3<TScalar>.RotZ(TScalar.Pi).Inverse(),
			Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi).Inverse(),
			Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi).Inverse(),
			(Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotY(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi)).Inverse(),
			(Mat3x3<TScalar>.RotZ(-Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotY(Angle<TScalar>.HalfPi) * Mat3x3<TScalar>.RotZ(Angle<TScalar>.HalfPi)).Inverse()
		};

		/// <summary>
		/// Each face lists four neighbours in the commented order Right, Up, Left, Down. The lists
		/// never include the face itself or its opposite face, and adjacency is mutual: PosX lists
		/// NegZ, and NegZ lists PosX.
		/// </summary>
		public static readonly FaceNeighbour[][] Neighbours = new FaceNeighbour[][]
		{
			//  PosX
			new FaceNeighbour[] // Each face has four neighbours
			{
				// Face / Direction / Edge
				new FaceNeighbour(Face_NegZ, Directions<int>.Right, IntVec2<int>.UnitX),	// Right
				new FaceNeighbour(Face_PosY, Directions<int>.Right, IntVec2<int>.UnitX),	// Up
				new FaceNeighbour(Face_PosZ, Directions<int>.Right, IntVec2<int>.UnitX),	// Left
				new FaceNeighbour(Face_NegY, Directions<int>.Right, IntVec2<int>.UnitX),	// Down
			},
			//  NegX
			new FaceNeighbour[]
			{
				new FaceNeighbour(Face_PosZ, Directions<int>.Right, IntVec2<int>.UnitY),	// Right
				new FaceNeighbour(Face_PosY, Directions<int>.Right, IntVec2<int>.UnitY),	// Up
				new FaceNeighbour(Face_NegZ, Directions<int>.Right, IntVec2<int>.UnitY),	// Left
				new FaceNeighbour(Face_NegY, Directions<int>.Right, IntVec2<int>.UnitY),	// Down
			},
			//  PosY
			new FaceNeighbour[]
			{
				new FaceNeighbour(Face_PosZ, Directions<int>.Up, -IntVec2<int>.UnitX),		// Right
				new FaceNeighbour(Face_NegX, Directions<int>.Right, IntVec2<int>.UnitX),	// Up
				new FaceNeighbour(Face_NegZ, Directions<int>.Up, IntVec2<int>.UnitX),		// Left
				new FaceNeighbour(Face_PosX, Directions<int>.Right, IntVec2<int>.UnitX),	// Down
			},
			//  NegY
			new FaceNeighbour[]
			{
				new FaceNeighbour(Face_PosZ, Directions<int>.Down, IntVec2<int>.UnitX),		// Right
				new FaceNeighbour(Face_PosX, Directions<int>.Right, IntVec2<int>.UnitX),	// Up
				new FaceNeighbour(Face_NegZ, Directions<int>.Down, -IntVec2<int>.UnitX),	// Left
				new FaceNeighbour(Face_NegX, Directions<int>.Right, IntVec2<int>.UnitX),	// Down
			},
			//  PosZ
			new FaceNeighbour[]
			{
				new FaceNeighbour(Face_NegX, Directions<int>.Right, IntVec2<int>.UnitX),	// Right
				new FaceNeighbour(Face_PosY, Directions<int>.Right, IntVec2<int>.UnitY),	// Up
				new FaceNeighbour(Face_PosX, Directions<int>.Right, IntVec2<int>.UnitX),	// Left
				new FaceNeighbour(Face_NegY, Directions<int>.Right, -IntVec2<int>.UnitY),	// Down
			},
			//  NegZ
			new FaceNeighbour[]
			{
				new FaceNeighbour(Face_PosX, Directions<int>.Right, IntVec2<int>.UnitX),	// Right
				new FaceNeighbour(Face_PosY, Directions<int>.Down, IntVec2<int>.UnitX),		// Up
				new FaceNeighbour(Face_NegX, Directions<int>.Right, IntVec2<int>.UnitX),	// Left
				new FaceNeighbour(Face_NegY, Directions<int>.Up, IntVec2<int>.UnitX),		// Down
			}
		};

		public class FaceNeighbour
		{
			public readonly int Face;
			public readonly IntVec2<int> Direction;
			public readonly IntMat2x2<int> Orientation;
			public readonly IntMat2x2<int> InvOrientation;
			/// <summary>
			/// neighbourU (x, y) fills the matrix entries as x, y, −y, x. Its determinant x² + y²
			/// is 1 for UnitX, UnitY and −UnitX, so InvOrientation also has integer entries. UnitX
			/// gives entries 1, 0, 0, 1.
			/// </summary>
			public FaceNeighbour(int face, IntVec2<int> direction, IntVec2<int> neighbourU)
			{
				Face = face;
				Direction = direction;
				Orientation = new IntMat2x2<int>(
					neighbourU.X, neighbourU.Y,
					-neighbourU.Y, neighbourU.X);
				InvOrientation = Orientation.Inverse();
			}
		}

		/// <summary>
		/// The iterator runs again on each enumeration. It yields six planes in face-index order,
		/// each through that face's corner with its outward normal.
		/// </summary>
		public static IEnumerable<Plane<TScalar>> FacePlanes
		{
			get
			{
				for (int face = 0; face < 6; face++)
					yield return Plane<TScalar>.FromOriginNormal(FaceOrigins[face], FacePlanesN[face]);
			}
		}

		public static Vec2<TScalar> To01(in Vec2<TScalar> v)
		{
			return new Vec2<TScalar>(To01(v.X), To01(v.Y));
		}

		/// <summary>
		/// The mapping is increasing, so Min stays below Max.
		/// </summary>
		public static Span2<TScalar> To01(in Span2<TScalar> s)
		{
			return new Span2<TScalar>(To01(s.Min), To01(s.Max));
		}

		public static Vec2<TScalar> From01(Vec2<TScalar> v)
		{
			return new Vec2<TScalar>(From01(v.X), From01(v.Y));
		}

		public static Span2<TScalar> From01(in Span2<TScalar> s)
		{
			return new Span2<TScalar>(From01(s.Min), From01(s.Max));
		}

		/// <summary>
		/// This is a linear scan of the face's four records. Same and opposite faces return false.
		/// A face outside 0–5 fails on the array index.
		/// </summary>
		public static bool IsFaceNeighbour(int face, int neighbourFace)
		{
			var neighbours = CubeMapUtils<TScalar>.Neighbours[face];
			for (int i = 0; i < 4; i++)
			{
				var neighbour = neighbours[i];
				if (neighbour.Face == neighbourFace) return true;
			}
			return false;
		}

		public static void GetFaceVectors(int face, out Vec3<TScalar> center, out Vec3<TScalar> faceU, out Vec3<TScalar> faceV)
		{
			center = FaceCenters[face];
			faceU = FacePlanesU[face];
			faceV = FacePlanesV[face];
		}

		/// <summary>
		/// The table's U and V axes are perpendicular to the centre, so the edge vector is never
		/// shorter than 1. Example: PosZ at xy (1, 1) gives (1, 1, 1), which normalizes to about
		/// (0.577, 0.577, 0.577).
		/// </summary>
		public static UnitVec3<TScalar> GetDirection(in Vec3<TScalar> faceCenter, in Vec3<TScalar> faceX, in Vec3<TScalar> faceY, in Vec2<TScalar> xy)
		{
			return GetEdgeVector(in faceCenter, in faceX, in faceY, in xy).NormalizeOrThrow();
		}

		/// <summary>
		/// The (unnormalized) vector from the cube's centre to the face point at xy in [-1, 1] face coordinates.
		/// </summary>
		public static Vec3<TScalar> GetEdgeVector(in Vec3<TScalar> faceCenter, in Vec3<TScalar> faceX, in Vec3<TScalar> faceY, in Vec2<TScalar> xy)
		{
			// Example: PosX at xy (0.5, −1) gives (1, 0, 0) + (0, 0, −0.5) + (0, −1, 0) = (1, −1,
			// −0.5).
			return faceCenter + faceX * xy.X + faceY * xy.Y;
		}

		/// <summary>
		/// Maps [-1, 1] to [0, 1].
		/// </summary>
		public static TScalar To01(TScalar v) => (v + TScalar.One) / (TScalar.One + TScalar.One);

		/// <summary>
		/// Maps [0, 1] to [-1, 1].
		/// </summary>
		public static TScalar From01(TScalar v) => v * (TScalar.One + TScalar.One) - TScalar.One;
	}
}
