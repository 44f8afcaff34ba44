namespace TriangleNet.Voronoi.Legacy
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TriangleNet.Tools;
    using TriangleNet.Topology;
    using TriangleNet.Geometry;

    /// <summary>
    /// Represents voronoi region of a single point.
    /// </summary>
    public class VoronoiRegion
    {
        int id;
        Point generator;
        List<Point> vertices;
        bool bounded;
        /// <summary>
        /// Keyed by the id of the point shared with the neighboring region, matching the lookup in
        /// GetNeighbor.
        /// </summary>
        Dictionary<int, VoronoiRegion> neighbors;

        /// <summary>
        /// Gets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public int ID
        {
            get { return id; }
        }

        /// <summary>
        /// Gets the generator (initial vertex) of the voronoi region.
        /// </summary>
        public Point Generator
        {
            get { return generator; }
        }

        /// <summary>
        /// Gets the list of voronoi vertices.
        /// </summary>
        public ICollection<Point> Vertices
        {
            get { return vertices; }
        }

        /// <summary>
        /// Gets a value indicating whether this region is bounded.
        /// </summary>
        public bool Bounded
        {
            get { return bounded; }
            set { bounded = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoronoiRegion" /> class.
        /// </summary>
        /// <param name="t">The generator vertex.</param>
        public VoronoiRegion(Vertex t)
        {
            this.generator = t;
            // The region takes its ID from the generator vertex, so regions built from the same
            // vertex report the same ID.
            this.id = t.id;

            this.vertices = new List<Point>();
            this.neighbors = new Dictionary<int, VoronoiRegion>();

            // Until proven otherwise
            this.bounded = true;
        }

        /// <summary>
        /// Adds a voronoi vertex.
        /// </summary>
        /// <param name="point">The voronoi vertex.</param>
        public void Add(Point point)
        {
            vertices.Add(point);
        }

        /// <summary>
        /// Adds a list of voronoi vertices.
        /// </summary>
        /// <param name="points">The voronoi vertices.</param>
        public void Add(List<Point> points)
        {
            // Points are appended in the given order after any already added.
            vertices.AddRange(points);
        }

        /// <summary>
        /// Gets the neighboring region sharing the given point.
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public VoronoiRegion GetNeighbor(Point point)
        {
            VoronoiRegion n;

            // An id with no recorded neighbor yields null rather than throwing.
            if (neighbors.TryGetValue(point.id, out n))
            {
                return n;
            }

            return null;
        }

        internal void SetNeighbor(int id, VoronoiRegion region)
        {
            // Dictionary.Add throws ArgumentException on a repeated id, so each id can be bound to
            // only one neighbor.
            neighbors.Add(id, region);
        }

        /// <summary>
        /// Returns a string representation of the instance.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("VoronoiRegion ID {0} ({1} vertices)", ID, vertices.Count);
        }
    }
}
