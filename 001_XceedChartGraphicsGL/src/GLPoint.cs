/*
 * Draws point v at m_fPointSize with GL_POINTS. Callers can also put many glVertex calls between
 * BeginPoints and EndPoints at a size they choose. In two-stage line mode, both ways turn on depth
 * and colour writes before drawing.
 */
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLPoint : GLPrimitive
	{
		public Xceed.Chart.GraphicsCore.Vector v;
		protected float m_fPointSize;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void RenderBorder()
		{
			OpenGL.glPointSize(m_fPointSize);

			if(m_pDevice.m_bRenderLinesOnTwoStages)
			{
				OpenGL.glDepthMask(Gl.GL_TRUE);
				OpenGL.glColorMask(Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE);
			}

			OpenGL.glBegin(Gl.GL_POINTS);

			OpenGL.glVertex3f(v.x, v.y, v.z);

			OpenGL.glEnd();
		}

		public float PointSize
		{
			set
			{
				// This only stores the size; RenderBorder applies it on the next draw.
				m_fPointSize=value;
			}
			get
			{
				return m_fPointSize;
			}
		}

		public void BeginPoints(float fPointSize)
		{
			OpenGL.glPointSize(fPointSize);

			if(m_pDevice.m_bRenderLinesOnTwoStages)
			{
				OpenGL.glDepthMask(Gl.GL_TRUE);
				OpenGL.glColorMask(Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE);
			}

			OpenGL.glBegin(Gl.GL_POINTS);
		}

		public void EndPoints()
		{
			OpenGL.glEnd();
		}
	}
}
