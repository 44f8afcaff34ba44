/*
 * Draws the outline of a diamond in the plane z = Center.z, with its corners at the midpoints of
 * the bounding box sides. The shared buffer of m_pArray is flushed and filled with four points
 * (bottom, left, top, right). These are drawn as a line loop, which closes itself, and the buffer
 * is then marked empty again.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLDiamond2D : GLAxisParallelPrimitive
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override unsafe void RenderBorder()
		{
			GLInternalVector* fv;
			double fHalfX = (Dimensions.x*0.5);

			float xLeft = (float) (Center.x-fHalfX);
			float xRight = (float) (Center.x+fHalfX);
			double fHalfY = (Dimensions.y*0.5);
			float yBottom = (float) (Center.y-fHalfY);
			float yTop = (float) (Center.y+fHalfY);

			m_pArray.FlushArrays();

			m_pArray.m_PrimitiveMode=Gl.GL_LINE_LOOP;
			m_pArray.m_nOccupied=4;

			fv=m_pArray.m_pVertexData;
			fv[0].x = Center.x;
			fv[0].y = yBottom;
			fv[0].z = Center.z;

			fv[1].x = xLeft;
			fv[1].y = Center.y;
			fv[1].z = Center.z;

			fv[2].x = Center.x;
			fv[2].y = yTop;
			fv[2].z = Center.z;

			fv[3].x = xRight;
			fv[3].y = Center.y;
			fv[3].z = Center.z;

			// A stride of 0 reads the buffer as tightly packed vertices of three floats.
			OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, fv);

			OpenGL.glDrawArrays(m_pArray.m_PrimitiveMode, 0, m_pArray.m_nOccupied);

			m_pArray.m_nOccupied=0;
		}
	}
}
