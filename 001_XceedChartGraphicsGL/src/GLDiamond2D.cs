using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// Draws the outline of a diamond whose corners touch the midpoints of the box sides, at the
	/// depth of Center.z.
	/// </summary>
	public class GLDiamond2D : GLAxisParallelPrimitive
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override unsafe void RenderBorder()
		{
			{
				GLInternalVector* fv;
				GLVertexArray  a;
				GLVertexArray  a2;
				double fHalfX = (Dimensions.x*0.5);

				float x2 = (float) (Center.x-fHalfX);
				float x1 = (float) (Center.x+fHalfX);
				double fHalfY = (Dimensions.y*0.5);
				float y2 = (float) (Center.y-fHalfY);
				float y1 = (float) (Center.y+fHalfY);

				// Pending vertices must be drawn before the shared array is overwritten.
				m_pArray.FlushArrays();

				a2=m_pArray;
				// GL_LINE_LOOP joins the last vertex back to the first, so only four vertices are
				// needed.
				a2.m_PrimitiveMode=Gl.GL_LINE_LOOP;
				a2.m_nOccupied=4;

				fv=a2.m_pVertexData;
				*(float *)fv = (float) Center.x;
				*(float *)((nint)fv + 4) = y2;
				*(float *)((nint)fv + 8) = (float) Center.z;

				*(float *)((nint)fv + (1 * 12)) = x2;
				*(float *)((nint)fv + (1 * 12 + 4)) = (float) Center.y;
				*(float *)((nint)fv + (1 * 12 + 8)) = (float) Center.z;

				*(float *)((nint)fv + (2 * 12)) = (float) Center.x;
				*(float *)((nint)fv + (2 * 12 + 4)) = y1;
				*(float *)((nint)fv + (2 * 12 + 8)) = (float) Center.z;

				*(float *)((nint)fv + (3 * 12)) = x1;
				*(float *)((nint)fv + (3 * 12 + 4)) = (float) Center.y;
				*(float *)((nint)fv + (3 * 12 + 8)) = (float) Center.z;

				a=m_pArray;

				OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, (void*)a.m_pVertexData);

				OpenGL.glDrawArrays(a.m_PrimitiveMode, 0, a.m_nOccupied);

				// Resets the count so the flushed data is not drawn again.
				a.m_nOccupied=0;
			}
		}
	}
}
