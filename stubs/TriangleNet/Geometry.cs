// Stand-in for TriangleNet's geometry types (Point, Vertex, ISegment, IEdge, ITriangle), with only what
// Osub.cs, SubSegment.cs, Face.cs and VoronoiRegion.cs use.
namespace TriangleNet.Geometry
{
    public class Point
    {
        internal int id;
    }

    public class Vertex : Point
    {
    }

    public interface IEdge
    {
    }

    public interface ITriangle
    {
    }

    public interface ISegment
    {
        int P0 { get; }

        int P1 { get; }

        int Label { get; }

        Vertex GetVertex(int index);

        ITriangle GetTriangle(int index);
    }
}
