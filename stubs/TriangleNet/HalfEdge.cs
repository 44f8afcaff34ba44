// Stand-in for TriangleNet's DCEL HalfEdge, with only the ID and Next that Face.cs uses.
namespace TriangleNet.Topology.DCEL
{
    public class HalfEdge
    {
        public int ID { get; set; }

        public HalfEdge Next { get; set; }
    }
}
