// Stand-in for TriangleNet's Tools namespace: VoronoiRegion.cs imports it and uses nothing from it.
namespace TriangleNet.Tools
{
}
