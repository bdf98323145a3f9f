/*
 * Groups rings into polygons by building a containment tree. Under an empty root, each ring
 * becomes a node placed beneath the deepest existing ring that contains it, and the rings it
 * contains are moved under it. Depth then alternates roles: the root's children are shells, their
 * children are holes, and the next level is shells again. Each shell becomes one polygon whose
 * holes are its direct children, while deeper rings start polygons of their own. Rings carry a
 * tag, which is returned in place of the ring.
 */
using System.Collections.Immutable;
using System.Numerics;
using MELDERIA.Configurator.Geometry.Collections;
using MELDERIA.Configurator.Geometry.Meshes;

namespace MELDERIA.Configurator.Geometry.Planar.Computation;

public static class RingsToPolygons {
	public sealed class ResultPolygon<TRingTag> {
		public ResultPolygon(TRingTag shell, ImmutableArray<TRingTag> holes) {
			Shell = shell;
			Holes = holes;
		}

		public TRingTag Shell { get; }
		public ImmutableArray<TRingTag> Holes { get; }
	}

	public static ImmutableArray<ResultPolygon<TRingTag>> CreatePolygons<TVertex, TScalar, TRingTag>(
		IEnumerable<(LinearRing<TVertex, TScalar> ring, TRingTag ringTag)> rings)
		where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar> {
		// The root has no ring: it only hosts children and is never asked to contain another node
		// or be contained, so its null ring is never read.
		Node<TVertex, TScalar, TRingTag> root = new (null!, default!);
		foreach (var (ring, ringTag) in rings) {
			root.AddNode(new Node<TVertex, TScalar, TRingTag>(ring, ringTag));
		}

		List<Node<TVertex, TScalar, TRingTag>> shellNodes = [];
		// Starting with shell false makes the root itself not a shell and its children shells. For
		// square S holding H holding T, S is a shell with hole H, and T is a separate shell.
		root.GetShells(shellNodes, shell: false);
		if (shellNodes.Count == 0) {
			return [];
		}

		var polygonBuilder = ImmutableArray.CreateBuilder<ResultPolygon<TRingTag>>(shellNodes.Count);
		foreach (var shell in shellNodes) {
			polygonBuilder.Add(shell.ToPolygon());
		}

		return polygonBuilder.MoveToImmutable();
	}

	public static ImmutableArray<Polygon<TVertex, TScalar>> CreatePolygonsCCW<TVertex, TScalar>(this IReadOnlyList<LinearRing<TVertex, TScalar>> rings) where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar> {
		if (rings.Count == 0) {
			return [];
		} else {
			if (rings.Count == 1) {
				// A single ring skips tree building and becomes a shell with no holes.
				return [new Polygon<TVertex, TScalar>(rings[0], []).AsCounterClockwise()];
			}

			// Each ring is used as its own tag, so the tree hands back the rings themselves.
			var polygonsTag = CreatePolygons(rings.Select(static r => (r, r)));
			return polygonsTag.SelectToImmutableArray(
				p => new Polygon<TVertex, TScalar>(p.Shell, p.Holes).AsCounterClockwise(), false)!;
		}
	}

	private class Node<TVertex, TScalar, TRingTag> where TVertex : struct, IVertex2<TVertex, TScalar> where TScalar : struct, IFloatingPointIeee754<TScalar> {
		private readonly LinearRing<TVertex, TScalar> ring;
		private readonly TRingTag tag;
		private readonly List<Node<TVertex, TScalar, TRingTag>> childNodes = new ();

		public Node(LinearRing<TVertex, TScalar> ring, TRingTag tag) {
			this.ring = ring;
			this.tag = tag;
		}

		public void GetShells(List<Node<TVertex, TScalar, TRingTag>> shells, bool shell) {
			if (shell) {
				shells.Add(this);
			}

			for (int i = 0; i < childNodes.Count; i++) {
				childNodes[i].GetShells(shells, !shell);
			}
		}

		public ResultPolygon<TRingTag> ToPolygon() {
			var builder = ImmutableArray.CreateBuilder<TRingTag>(childNodes.Count);
			for (int i = 0; i < childNodes.Count; i++) {
				builder.Add(childNodes[i].tag);
			}

			return new ResultPolygon<TRingTag>(tag, builder.MoveToImmutable());
		}

		public void AddNode(Node<TVertex, TScalar, TRingTag> node) {
			//Try to nest the current node inside one of the children
			for (int i = 0; i < childNodes.Count; i++) {
				var childNode = childNodes[i];
				// The ring descends into the first child that contains it, so it settles at the
				// deepest containing level.
				if (childNode.Contains(node)) {
					childNode.AddNode(node);
					return;
				}
			}

			//If node is not nested into a child node, then try to nest all the children under this new node
			for (int i = 0; i < childNodes.Count; i++) {
				var childNode = childNodes[i];
				if (node.Contains(childNode)) {
					// The index steps back after removal so that the element moved into slot i is
					// checked as well.
					childNodes.RemoveAtSwapLast(i--);
					node.AddNode(childNode);
				}
			}

			//Add node as a child
			childNodes.Add(node);
		}

		private bool Contains(Node<TVertex, TScalar, TRingTag> node) {
			// The cheap bounds check runs first; after it, a single point inside the other ring
			// decides containment.
			return this.ring.Bounds.Contains(node.ring.Bounds, true)
			       && this.ring.ContainsPoint(node.ring.AnyDeepContainedPoint, true);
		}
	}
}
