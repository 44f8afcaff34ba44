namespace TriangleNet.Topology
{
    using System.Linq;
    using TriangleNet.Geometry;

#pragma warning disable 649

    /// <summary>
    /// Based on Otri structure and code from Triangle.
    /// </summary>
    /// <remarks>
    /// Two bits are used to encode an edge and an orientation.  An edge
    /// consists of a triangle and an orientation.  The orientation
    /// indicates which edge of the triangle is meant.
    ///
    /// In the following discussion, we assume the triangle ABC appears in
    /// counterclockwise order.  The triangle AB adjoining Sub-segment has
    /// orientation set to 0, BC to 1, and CA to 2.
    /// </remarks>
    public struct Osub
    {
        /// <summary>
        /// SubSegment is a class, so copies of this struct share it and every setter below changes
        /// what all copies see.
        /// </summary>
        internal SubSegment subSegment;
        internal int orientation;

        /// <summary>
        /// Gets the segment of this sub-triangle.
        /// </summary>
        public SubSegment Segment
        {
            get { return subSegment; }
        }

        /// <summary>
        /// Return a string representation of the instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("[{0}:{1}]", orientation, subSegment);
        }

        public void Sym(ref Osub os)
        {
            os.subSegment = this.subSegment;
            // Orientation is 0 or 1, and 1 - orientation flips it: 0 becomes 1 and 1 becomes 0.
            // Any other value would index past the two-entry arrays.
            os.orientation = 1 - this.orientation;
        }

        public void Sym()
        {
            this.orientation = 1 - this.orientation;
        }

        /// <summary>
        /// Find the abutting sub-segment; same edge. (os' = os.)
        /// </summary>
        /// <param name="os"></param>
        public void Pivot(ref Osub os)
        {
            // Pivot reads the neighbor slot for this orientation; Next reads the slot for the
            // opposite one.
            os = this.subSegment.neighborOsubs[this.orientation];
        }

        /// <summary>
        /// Find the abutting triangle; same edge. (ot' = ot)
        /// </summary>
        /// <param name="ot"></param>
        internal void BindTriangle(ref Otri ot)
        {
            // The Otri struct in this orientation's slot is copied out.
            ot = this.subSegment.triangles[this.orientation];
        }

        /// <summary>
        /// Find the next sub-segment (ccw); same vertex. (os' = Enext(os))
        /// </summary>
        /// <param name="os"></param>
        public void Next(ref Osub os)
        {
            os = this.subSegment.neighborOsubs[1 - this.orientation];
        }

        /// <summary>
        /// Find the next sub-segment (ccw); same vertex. (os' = Enext(os)).
        /// </summary>
        public void Next()
        {
            this = this.subSegment.neighborOsubs[1 - this.orientation];
        }

        /// <summary>
        /// Gets the origin of the sub-segment.
        /// </summary>
        public Vertex Org()
        {
            // Origin and destination swap with orientation. With orientation 0 the origin is
            // endpoints[1] and the destination endpoints[0], so after Sym they trade places.
            return subSegment.endpoints[1 - orientation];
        }

        /// <summary>
        /// Gets the destination of the sub-segment.
        /// </summary>
        public Vertex Dest()
        {
            return subSegment.endpoints[orientation];
        }

        internal void SetOriginVertex(Vertex vertex)
        {
            subSegment.endpoints[1 - orientation] = vertex;
        }

        internal void SetDestinationVertex(Vertex vertex)
        {
            subSegment.endpoints[orientation] = vertex;
        }

        internal Vertex GetDestinationVertex()
        {
            // Slots 2 and 3 form a second vertex pair, addressed with the same swap as slots 0 and
            // 1.
            return subSegment.endpoints[2 + orientation];
        }

        internal Vertex GetOriginVertex()
        {
            return subSegment.endpoints[3 - orientation];
        }

        internal void SetDestinationVertexValue(Vertex vertex)
        {
            subSegment.endpoints[2 + orientation] = vertex;
        }

        internal void SetOriginVertexValue(Vertex vertex)
        {
            subSegment.endpoints[3 - orientation] = vertex;
        }

        internal void CopyFrom(ref Osub os)
        {
            // The neighbor slot of this sub-segment is overwritten with os; os itself is left
            // unchanged.
            subSegment.neighborOsubs[orientation] = os;
        }

        internal void SetSegment(SubSegment seg)
        {
            subSegment.neighborOsubs[orientation].subSegment = seg;
            subSegment.neighborOsubs[orientation].orientation = 0;
        }

        internal bool IsSameAs(Osub os)
        {
            // Identity is compared by uniqueId and orientation, not by reference.
            return subSegment.uniqueId == os.subSegment.uniqueId && orientation == os.orientation;
        }

        /// <summary>
        /// Bond a triangle to the sub-segment.
        /// </summary>
        /// <param name="tri"></param>
        internal void SetTriangle(Triangle tri)
        {
            subSegment.triangles[orientation].triangle = tri;
            tri.subsegs[0] = subSegment;
        }
    }
}
