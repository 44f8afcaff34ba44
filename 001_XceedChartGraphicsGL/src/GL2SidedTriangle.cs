/*
 * Draws triangle v1,v2,v3 from both sides by sending it twice, the second time with v2 and v3
 * swapped. With device normals on, the second copy also gets the inverted normal.
 */
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GL2SidedTriangle : GLTriangle
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void Render()
		{
			if(m_pDevice.m_bRenderNormals)
			{
				Chart.GraphicsCore.Vector normal = new Chart.GraphicsCore.Vector();
				normal.CalculateNormal(ref v1, ref v2, ref v3);

				// glNormal3f is allowed outside glBegin and sets the current normal that the
				// following vertices use.
				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				OpenGL.glBegin(Gl.GL_TRIANGLES);
				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);

				normal.Invert();

				OpenGL.glNormal3f(normal.x, normal.y, normal.z);

				// Swapping v2 and v3 reverses the winding to match the inverted normal.
				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glEnd();
			}
			else
			{
				OpenGL.glBegin(Gl.GL_TRIANGLES);
				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);

				OpenGL.glVertex3f(v1.x, v1.y, v1.z);
				OpenGL.glVertex3f(v3.x, v3.y, v3.z);
				OpenGL.glVertex3f(v2.x, v2.y, v2.z);
				OpenGL.glEnd();
			}
		}
	}
}
