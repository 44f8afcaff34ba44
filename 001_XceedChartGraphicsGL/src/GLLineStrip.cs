/*
 * Collects the points of one connected polyline in an unmanaged buffer and draws them as
 * GL_LINE_STRIP. Init sizes the buffer and AddPoint appends to it. When the buffer is full,
 * AddPoint draws what it has and carries the last vertex over as the first of the next batch, so
 * the line stays continuous.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLLineStrip : GLPrimitive, IDisposable
	{
		internal Chart.GraphicsCore.Vector[]	m_pArrVertexGC;
		internal unsafe GLInternalVector*		m_pArrVertex;
		internal int				m_nVertexCount;
		internal int				m_nMaxVertices;

		public virtual unsafe void Dispose()
		{
			GC.SuppressFinalize(this);
			System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)m_pArrVertex);
			m_pArrVertex=null;
		}
		public override unsafe void RenderBorder()
		{
			// Two-stage mode draws colour first with depth writes off. The draw below then runs
			// with colour off and depth on.
			if(m_pDevice.m_bRenderLinesOnTwoStages)
			{
				OpenGL.glDepthMask(Gl.GL_FALSE);
				OpenGL.glColorMask(Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE);

				OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, m_pArrVertex);

				OpenGL.glDrawArrays(Gl.GL_LINE_STRIP, 0, m_nVertexCount);

				OpenGL.glDepthMask(Gl.GL_TRUE);
				OpenGL.glColorMask(Gl.GL_FALSE, Gl.GL_FALSE, Gl.GL_FALSE, Gl.GL_FALSE);
			}

			OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, m_pArrVertex);

			OpenGL.glDrawArrays(Gl.GL_LINE_STRIP, 0, m_nVertexCount);

			m_nVertexCount=0;
		}

		public unsafe void Init(GLDevice pDevice, int nMaxVertices)
		{
			m_pArray=null;
			m_pDevice=pDevice;
			m_nMaxVertices=nMaxVertices;
			m_nVertexCount=0;
			m_pArrVertexGC=new Chart.GraphicsCore.Vector[nMaxVertices];
			m_pArrVertex=(GLInternalVector*)System.Runtime.InteropServices.Marshal.AllocHGlobal(nMaxVertices*sizeof(GLInternalVector));
		}

		public unsafe void AddPoint(float x,float y,float z)
		{
			GLInternalVector* pLineVertex;

			if(m_nVertexCount == m_nMaxVertices)
			{
				RenderBorder();

				// RenderBorder has already set the count to 0. Copying the last vertex to slot 0
				// and restarting at 1 makes the next batch begin where the drawn one ended.
				// Example: with 4 slots, p0–p3 are drawn, then slot 0 holds p3 and the next point
				// goes to slot 1.
				m_pArrVertex[0]=m_pArrVertex[m_nMaxVertices-1];

				m_nVertexCount=1;
			}

			pLineVertex=m_pArrVertex + m_nVertexCount;
			pLineVertex->x=x;
			pLineVertex->y=y;
			pLineVertex->z=z;

			m_nVertexCount++;
		}

		public unsafe void AddPoint(ref Chart.GraphicsCore.Vector v)
		{
			GLInternalVector* pLineVertex;

			if(m_nVertexCount == m_nMaxVertices)
			{
				RenderBorder();

				m_pArrVertex[0]=m_pArrVertex[m_nMaxVertices-1];

				m_nVertexCount=1;
			}

			pLineVertex=m_pArrVertex + m_nVertexCount;
			pLineVertex->x=v.x;
			pLineVertex->y=v.y;
			pLineVertex->z=v.z;

			m_nVertexCount++;
		}
	}
}
