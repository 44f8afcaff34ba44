/*
 * Checks small TriangleNet topology pieces built by hand: oriented subsegments, their bonds to
 * triangles, a half-edge ring around a face, and a Voronoi region's vertices and neighbours.
 */
using System;
using System.Collections.Generic;
using TriangleNet.Geometry;
using TriangleNet.Topology;
using TriangleNet.Topology.DCEL;
using TriangleNet.Voronoi.Legacy;
using Xunit;

namespace Tests
{
	public class TriangleNetTests
	{
		/// <summary>
		/// Sets both endpoints and nothing else, so no triangle is bonded yet.
		/// </summary>
		static SubSegment Segment(Vertex a, Vertex b)
		{
			var seg = new SubSegment();
			seg.endpoints[0] = a;
			seg.endpoints[1] = b;
			return seg;
		}

		[Fact]
		public void Osub_OrgDestAndSym()
		{
			Vertex a = new Vertex { id = 1 }, b = new Vertex { id = 2 };
			var os = new Osub { subSegment = Segment(a, b), orientation = 0 };
			// With orientation 0, Org is endpoints[1] and Dest is endpoints[0]; Sym flips the
			// orientation on the same segment and swaps them.
			Assert.Same(b, os.Org());
			Assert.Same(a, os.Dest());

			var sym = new Osub();
			os.Sym(ref sym);
			Assert.Same(os.Segment, sym.Segment);
			Assert.Same(a, sym.Org());
			Assert.Same(b, sym.Dest());
		}

		[Fact]
		public void SubSegment_VerticesAndBondedTriangle()
		{
			Vertex a = new Vertex { id = 4 }, b = new Vertex { id = 7 };
			var seg = Segment(a, b);
			Assert.Equal(4, seg.P0);
			Assert.Equal(7, seg.P1);
			Assert.Same(b, seg.GetVertex(1));

			var tri = new Triangle();
			// Orientation 0 fills the segment's triangle slot 0 and puts the segment in the
			// triangle's subsegs[0]. Orientation 1 below fills slot 1 and leaves slot 0 alone.
			// There are only two slots, so index 2 throws.
			new Osub { subSegment = seg }.SetTriangle(tri);
			Assert.Same(tri, seg.GetTriangle(0));
			Assert.Same(seg, tri.subsegs[0]);
			Assert.Null(seg.GetTriangle(1));
			var other = new Triangle();
			new Osub { subSegment = seg, orientation = 1 }.SetTriangle(other);
			Assert.Same(tri, seg.GetTriangle(0));
			Assert.Same(other, seg.GetTriangle(1));
			Assert.Throws<IndexOutOfRangeException>(() => seg.GetTriangle(2));
		}

		[Fact]
		public void Face_EnumerateEdges_WalksRingOnce()
		{
			HalfEdge e1 = new HalfEdge { ID = 5 }, e2 = new HalfEdge { ID = 6 }, e3 = new HalfEdge { ID = 7 };
			e1.Next = e2;
			e2.Next = e3;
			e3.Next = e1;
			// The walk starts at the face's own edge e2 and follows Next round the ring, yielding
			// each edge once.
			Assert.Equal(new[] { e2, e3, e1 }, new Face(null, e2).EnumerateEdges());
		}

		[Fact]
		public void VoronoiRegion_VerticesAndNeighbors()
		{
			var region = new VoronoiRegion(new Vertex { id = 3 });
			Point p = new Point { id = 5 }, q = new Point { id = 6 }, r = new Point { id = 8 };
			region.Add(p);
			region.Add(new List<Point> { q, r });
			Assert.Equal(new[] { p, q, r }, region.Vertices);

			var other = new VoronoiRegion(new Vertex { id = 9 });
			// Neighbours are keyed by point id, so 5 finds p while q has none; a region cannot be
			// its own neighbour.
			region.SetNeighbor(5, other);
			Assert.Same(other, region.GetNeighbor(p));
			Assert.Null(region.GetNeighbor(q));
			Assert.Throws<ArgumentException>(() => region.SetNeighbor(5, region));
		}
	}
}
