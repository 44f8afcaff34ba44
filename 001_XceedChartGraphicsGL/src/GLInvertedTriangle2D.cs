/*
 * Draws a triangle outline in the plane z = Center.z, with its apex at the top centre of the box
 * and its base along the bottom edge. The vertices go into the flushed buffer of m_pArray and are
 * drawn as a line strip. The fourth vertex repeats the apex so the strip closes, and the buffer is
 * marked empty afterward.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLInvertedTriangle2D : GLAxisParallelPrimitive
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override unsafe void RenderBorder()
		{
			GLInternalVector* fv;

			double fHalfX=(Dimensions.x*0.5);
			float xLeft=(float)(Center.x-fHalfX);
			float xRight=(float) (Center.x+fHalfX);
			double fHalfY=(Dimensions.y*0.5);
			float yBottom=(float) (Center.y-fHalfY);
			float yTop=(float) (Center.y+fHalfY);

			m_pArray.FlushArrays();

			m_pArray.m_PrimitiveMode=Gl.GL_LINE_STRIP;
			m_pArray.m_nOccupied=4;

			fv=m_pArray.m_pVertexData;

			fv[0].x = Center.x;
			fv[0].y = yTop;
			fv[0].z = Center.z;

			fv[1].x = xRight;
			fv[1].y = yBottom;
			fv[1].z = Center.z;

			fv[2].x = xLeft;
			fv[2].y = yBottom;
			fv[2].z = Center.z;

			fv[3].x = Center.x;
			fv[3].y = yTop;
			fv[3].z = Center.z;

			OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, fv);

			OpenGL.glDrawArrays(m_pArray.m_PrimitiveMode, 0, m_pArray.m_nOccupied);

			m_pArray.m_nOccupied=0;
		}
	}
}
