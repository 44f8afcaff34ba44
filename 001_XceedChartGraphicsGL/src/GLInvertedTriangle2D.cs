using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// Draws the outline of an apex-up triangle as a closed line strip, using the shared vertex
	/// array of the primitive.
	/// </summary>
	public class GLInvertedTriangle2D : GLAxisParallelPrimitive
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override unsafe void RenderBorder()
		{
			{
				GLInternalVector* fv;
				GLVertexArray a;
				GLVertexArray a2;

				double fHalfX=(Dimensions.x*0.5);
				// Here y2 is the left x edge, x2 the right x edge and x1 the top y; the names do
				// not follow the axes.
				float y2=(float)(Center.x-fHalfX);
				float x2=(float) (Center.x+fHalfX);
				double fHalfY=(Dimensions.y*0.5);
				double fHalfY2=(Center.y-fHalfY);
				float y1=(float) fHalfY2;
				float x1=(float) (Center.y+fHalfY);
				float z;

				// Flushes any pending vertices first, because the shared array is overwritten
				// below.
				m_pArray.FlushArrays();

				a2=m_pArray;
				a2.m_PrimitiveMode=Gl.GL_LINE_STRIP;
				// Four vertices, with the last repeating the first, so that GL_LINE_STRIP closes
				// the outline.
				a2.m_nOccupied=4;

				fv=a2.m_pVertexData;

				z = (float)Center.z;
				*(float *)fv = (float)Center.x;
				*(float *)((nint)fv + 4) = x1;
				*(float *)((nint)fv + 8) = z;

				z = (float)Center.z;
				*(float *)((nint)fv + (1 * 12)) = x2;
				*(float *)((nint)fv + (1 * 12 + 4)) = y1;
				*(float *)((nint)fv + (1 * 12 + 8)) = z;

				z = (float)Center.z;
				*(float *)((nint)fv + (2 * 12)) = y2;
				*(float *)((nint)fv + (2 * 12 + 4)) = y1;
				*(float *)((nint)fv + (2 * 12 + 8)) = z;

				z = (float)Center.z;
				*(float *)((nint)fv + (3 * 12)) = (float)Center.x;
				*(float *)((nint)fv + (3 * 12 + 4)) = x1;
				*(float *)((nint)fv + (3 * 12 + 8)) = z;

				a = m_pArray;

				OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, (void*)a.m_pVertexData);

				OpenGL.glDrawArrays(a.m_PrimitiveMode, 0, a.m_nOccupied);

				// Marks the array empty so the next user does not redraw these vertices.
				a.m_nOccupied=0;
			}
		}
	}
}
