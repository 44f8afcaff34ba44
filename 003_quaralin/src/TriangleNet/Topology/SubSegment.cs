namespace TriangleNet.Topology
{
    using System;
    using TriangleNet.Geometry;

    using ITriangle = TriangleNet.Geometry.ITriangle;
    using ISegment = TriangleNet.Geometry.ISegment;

#pragma warning disable 649

    /// <summary>
    /// Represents a sub-segment of the mesh.
    /// </summary>
    public class SubSegment : ISegment, IEdge
    {
        internal int uniqueId;

        /// <summary>
        /// One neighbor per orientation, indexed by Osub.orientation.
        /// </summary>
        internal Osub[] neighborOsubs = new Osub[2];
        /// <summary>
        /// Slots 0 and 1 are the endpoints reported by P0, P1 and GetVertex; slots 2 and 3 are
        /// reached only through the Osub value accessors.
        /// </summary>
        internal Vertex[] endpoints = new Vertex[4];
        internal Otri[] triangles = new Otri[2];

        internal int mark;

        #region ISegment interface

        /// <summary>
        /// Gets the first vertex id.
        /// </summary>
        public int P0
        {
            get { return endpoints[0].id; }
        }

        /// <summary>
        /// Gets the second vertex id.
        /// </summary>
        public int P1
        {
            get { return endpoints[1].id; }
        }

        /// <summary>
        /// Gets the boundary marker of this segment.
        /// </summary>
        public int Label
        {
            get { return mark; }
        }

        /// <summary>
        /// Gets the segment vertex with the given index (0 or 1).
        /// </summary>
        /// <param name="index">The vertex index.</param>
        /// <returns></returns>
        public Vertex GetVertex(int index)
        {
            return endpoints[index];
        }

        /// <summary>
        /// Gets one of the two adjacent triangles (or null);.
        /// </summary>
        /// <param name="index">The triangle index (0 or 1).</param>
        /// <returns>The adjacent triangle.</returns>
        public ITriangle GetTriangle(int index)
        {
            // The result is null when no triangle is bonded on that side; an index other than 0 or
            // 1 throws.
            return triangles[index].triangle;
        }

        #endregion

        /// <summary>
        /// Gets the hash code of this <see cref="SubSegment"/>.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash is uniqueId, so the id must stay fixed while the segment sits in a
            // hash-based collection. Equals is not overridden, so equality stays by reference.
            return uniqueId;
        }

        /// <summary>
        /// Returns a string representation of the instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("S_{0}", uniqueId);
        }
    }
}
