using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// Base of all primitives: the device whose state they follow and the vertex array they may
	/// share. Render draws the faces, RenderBorder the outline; each primitive overrides what it has.
	/// </summary>
	public abstract class GLPrimitive
	{
		public GLDevice m_pDevice;
		public GLVertexArray m_pArray;

		public virtual void Render()
		{
		}

		public virtual void RenderBorder()
		{
		}
	}

	public abstract class GLTriangle : GLPrimitive
	{
		public Vector v1;
		public Vector v2;
		public Vector v3;
	}

	public abstract class GLQuad : GLPrimitive
	{
		public Vector v1;
		public Vector v2;
		public Vector v3;
		public Vector v4;
	}

	/// <summary>
	/// A box-shaped primitive: Center and full sizes along the axes.
	/// </summary>
	public abstract class GLAxisParallelPrimitive : GLPrimitive
	{
		public Vector Center;
		public Vector Dimensions;
	}

	/// <summary>
	/// A bar whose edges are cut or rounded by m_nEdgePercent percent of its smaller horizontal size;
	/// the top and bottom edges only when their flags are set.
	/// </summary>
	public abstract class GLEdgeBar : GLAxisParallelPrimitive
	{
		public int m_nEdgePercent;
		public bool m_bHasTopEdge;
		public bool m_bHasBottomEdge;
	}
}
