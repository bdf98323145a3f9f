using System;
using System.Collections.Generic;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Planar;
using MELDERIA.Configurator.Geometry.Transforms;

namespace MELDERIA.Configurator.Geometry.Meshes
{
    public readonly struct LineSegment3<TVertex, TScalar>
        where TVertex : struct, IVertex3<TVertex, TScalar>
        where TScalar : struct, IFloatingPointIeee754<TScalar>
    {
        public readonly TVertex A;
        public readonly TVertex B;

        public LineSegment3(TVertex a, TVertex b)
        {
            A = a;
            B = b;
        }

        public IEnumerable<Vec3<TScalar>> Vertices()
        {
            yield return A.Position;
            yield return B.Position;
        }

        public bool Equals(LineSegment3<TVertex, TScalar> other) =>
            A.Equals(other.A) && B.Equals(other.B);

        public override bool Equals(object? obj) =>
            obj is LineSegment3<TVertex, TScalar> other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(A, B);

        public static bool operator ==(LineSegment3<TVertex, TScalar> left, LineSegment3<TVertex, TScalar> right) =>
            left.Equals(right);

        public static bool operator !=(LineSegment3<TVertex, TScalar> left, LineSegment3<TVertex, TScalar> right) =>
            !left.Equals(right);

        public LineSegment3<TVertex, TScalar> Transform(in AffineTransform3<TScalar> viewTransform) =>
            new (A.Transform(viewTransform), B.Transform(viewTransform));

        public LineSegment3<TVertex, TScalar> Flip() => new (B, A);

        public LineSegment3<TOtherVertex, TOtherScalar> Cast<TOtherVertex, TOtherScalar>()
            where TOtherVertex : struct, IVertex3<TOtherVertex, TOtherScalar>
            where TOtherScalar : struct, IFloatingPointIeee754<TOtherScalar> =>
            new (TOtherVertex.CastFrom<TVertex, TScalar>(A), TOtherVertex.CastFrom<TVertex, TScalar>(B));

        public bool HasSharedVertex(LineSegment3<TVertex, TScalar> other) =>
            HasVertex(other.A) || HasVertex(other.B);

        public bool HasVertex(TVertex vertex) => A.Equals(vertex) || B.Equals(vertex);

        public static IEqualityComparer<LineSegment3<TVertex, TScalar>> OrderedComparer { get; } = new OrderedComparerImpl();

        public static IEqualityComparer<LineSegment3<TVertex, TScalar>> OrderedPositionComparer { get; } = new OrderedPositionComparerImpl();

        public static IEqualityComparer<LineSegment3<TVertex, TScalar>> UnorderedComparer { get; } = new UnorderedComparerImpl();

        public static IEqualityComparer<LineSegment3<TVertex, TScalar>> UnorderedPositionComparer { get; } = new UnorderedPositionComparerImpl();

        private class OrderedComparerImpl : IEqualityComparer<LineSegment3<TVertex, TScalar>>
        {
            public bool Equals(LineSegment3<TVertex, TScalar> x, LineSegment3<TVertex, TScalar> y) => x.Equals(y);

            public int GetHashCode(LineSegment3<TVertex, TScalar> e) => e.GetHashCode();
        }

        private class OrderedPositionComparerImpl : IEqualityComparer<LineSegment3<TVertex, TScalar>>
        {
            public bool Equals(LineSegment3<TVertex, TScalar> x, LineSegment3<TVertex, TScalar> y) =>
                x.A.Position.Equals(y.A.Position) && x.B.Position.Equals(y.B.Position);

            public int GetHashCode(LineSegment3<TVertex, TScalar> obj) =>
                HashCode.Combine(obj.A.Position, obj.B.Position);
        }

        private class UnorderedPositionComparerImpl : IEqualityComparer<LineSegment3<TVertex, TScalar>>
        {
            public bool Equals(LineSegment3<TVertex, TScalar> x, LineSegment3<TVertex, TScalar> y) =>
                x.A.Position.Equals(y.A.Position) && x.B.Position.Equals(y.B.Position) ||
                x.A.Position.Equals(y.B.Position) && x.B.Position.Equals(y.A.Position);

            public int GetHashCode(LineSegment3<TVertex, TScalar> e) =>
                e.A.Position.GetHashCode() + e.B.Position.GetHashCode();
        }

        private class UnorderedComparerImpl : IEqualityComparer<LineSegment3<TVertex, TScalar>>
        {
            public bool Equals(LineSegment3<TVertex, TScalar> x, LineSegment3<TVertex, TScalar> y) =>
                x.A.Equals(y.A) && x.B.Equals(y.B) ||
                x.A.Equals(y.B) && x.B.Equals(y.A);

            public int GetHashCode(LineSegment3<TVertex, TScalar> e) =>
                e.A.GetHashCode() + e.B.GetHashCode();
        }
    }
}
