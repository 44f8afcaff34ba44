// Stand-in for TriangleNet's Otri and Triangle, with only what Osub.cs and SubSegment.cs use.
namespace TriangleNet.Topology
{
    using TriangleNet.Geometry;

    /// <summary>
    /// An oriented triangle handle; a struct, so slots of Otri arrays are changed in place.
    /// </summary>
    public struct Otri
    {
        internal Triangle triangle;
    }

    public class Triangle : ITriangle
    {
        /// <summary>
        /// One sub-segment slot per edge of the triangle.
        /// </summary>
        internal SubSegment[] subsegs = new SubSegment[3];
    }
}
