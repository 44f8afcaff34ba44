namespace TriangleNet.Topology.DCEL
{
    using System;
    using System.Collections.Generic;
    using TriangleNet.Geometry;

    /// <summary>
    /// A face of the <see cref="DcelMesh"/>.
    /// </summary>
    public class Face
    {
        /// <summary>
        /// Empty face instance.
        /// </summary>
        public static readonly Face Empty;

        internal int faceId;

        internal Point anchorPoint;
        internal HalfEdge outerEdge;
        /// <summary>
        /// False unless set, since neither constructor assigns it.
        /// </summary>
        internal bool isBounded;

        static Face()
        {
            // Empty is one shared instance with no generator and ID -1.
            Empty = new Face(null);
            Empty.faceId = -1;
        }

        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public int ID
        {
            get { return faceId; }
            set { faceId = value; }
        }

        /// <summary>
        /// HalfEdge connected to the Face.
        /// </summary>
        public HalfEdge Edge
        {
            get { return outerEdge; }
            set { outerEdge = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the face is bounded.
        /// </summary>
        public bool Bounded
        {
            get { return isBounded; }
            set { isBounded = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Face" /> class.
        /// </summary>
        public Face(Point generator)
        {
            this.anchorPoint = generator;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Face" /> class.
        /// </summary>
        public Face(Point generator, HalfEdge edge)
        {
            this.anchorPoint = generator;
            this.outerEdge = edge;
        }

        /// <summary>
        /// Gets an enumerable collection of all halfedges of this face.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<HalfEdge> EnumerateEdges()
        {
            HalfEdge edge = this.outerEdge;
            // The walk stops on returning to an edge whose ID equals the starting one. The Next
            // chain must therefore form a cycle through outerEdge, or the loop never ends. At
            // least one edge is always yielded. Because this is an iterator, a null outerEdge only
            // throws when enumeration begins.
            int first = edge.ID;

            do
            {
                yield return edge;

                edge = edge.Next;
            }
            while (edge.ID != first);
        }

        /// <summary>
        /// Returns a string representation of the instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("F_{0}", faceId);
        }
    }
}
