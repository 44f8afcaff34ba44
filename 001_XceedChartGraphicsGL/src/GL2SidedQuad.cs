/*
 * Draws the quad v1–v4 so that it can be seen from both sides, by sending every face twice, once
 * in each winding order. When the device asks for normals, the quad is split into triangles
 * (v1,v2,v4) and (v4,v2,v3). Each triangle gets a normal from a cross product and is then repeated
 * with that normal inverted. Without normals, both windings are sent as plain GL_QUADS.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GL2SidedQuad : GLQuad
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void Render()
		{
			if(m_pDevice.m_bRenderNormals)
			{
                Chart.GraphicsCore.Vector normal = new Chart.GraphicsCore.Vector();
				Chart.GraphicsCore.Vector vc = new Chart.GraphicsCore.Vector();
				Chart.GraphicsCore.Vector vb = new Chart.GraphicsCore.Vector();
				Chart.GraphicsCore.Vector va = new Chart.GraphicsCore.Vector();

				// All three edge vectors start at v2, so va×vc is normal to triangle v1,v2,v4 and
				// vb×va is normal to triangle v4,v2,v3.
				va.Subtract(ref v4, ref v2);
				vc.Subtract(ref v1, ref v2);
				vb.Subtract(ref v3, ref v2);

				OpenGL.glBegin(Gl.GL_TRIANGLES);

				normal=va.CrossProduct(ref vc);
                    normal.Normalize();
				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v4.x, v4.y, v4.z);

				// Reversing the winding and flipping the normal lights the back side of the same
				// triangle.
				normal.Invert();
				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v4.x, v4.y, v4.z);

				normal=vb.CrossProduct(ref va);
				normal.Normalize();
				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				OpenGL.glVertex3f(v4.x, v4.y, v4.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);

				normal.Invert();
				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				OpenGL.glVertex3f(v4.x, v4.y, v4.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glEnd();
			}
			else
			{
				OpenGL.glBegin(Gl.GL_QUADS);

				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);
				OpenGL.glVertex3f(v4.x, v4.y, v4.z);

				// The same four vertices in reverse order, so one of the two copies faces the
				// viewer whichever side is visible.
				OpenGL.glVertex3f(v4.x, v4.y, v4.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v1.x, v1.y, v1.z);

				OpenGL.glEnd();
			}
		}

	}
}
