/*
 * Batches separate line segments in an unmanaged vertex buffer and draws them with GL_LINES. Init
 * sizes the buffer for nMaxLines segments of two vertices each. AddLine writes at the current
 * count; once the buffer is full, it first draws and empties it through RenderBorder, so callers
 * can add any number of lines. A final RenderBorder draws whatever remains.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLLineArray : GLPrimitive, IDisposable
	{
		internal Chart.GraphicsCore.Vector[]		m_pArrVertexGC;
		internal unsafe GLInternalVector*			m_pArrVertex;
		internal int				m_nLinesCount;
		internal int				m_nMaxLines;

		public virtual unsafe void Dispose()
		{
			GC.SuppressFinalize(this);

			// The null check and reset make a repeated Dispose or FreeUnmanagedResources call do
			// nothing.
			if(m_pArrVertex != null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)m_pArrVertex);
				m_pArrVertex=null;
			}
		}

		public override unsafe void RenderBorder()
		{
			int nCount;

			nCount=m_nLinesCount*2;

			// Two-stage mode first draws colour without writing depth. The draw below then runs
			// with colour writes off and depth writes on, so it only updates the depth buffer.
			if(m_pDevice.m_bRenderLinesOnTwoStages)
			{
				OpenGL.glDepthMask(Gl.GL_FALSE);
				OpenGL.glColorMask(Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE, Gl.GL_TRUE);
				OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, m_pArrVertex);

				OpenGL.glDrawArrays(Gl.GL_LINES, 0, nCount);
				OpenGL.glDepthMask(Gl.GL_TRUE);
				OpenGL.glColorMask(Gl.GL_FALSE, Gl.GL_FALSE, Gl.GL_FALSE, Gl.GL_FALSE);
			}

			OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, m_pArrVertex);

			OpenGL.glDrawArrays(Gl.GL_LINES, 0, nCount);

			// Resetting the count empties the batch; AddLine relies on this after a flush.
			m_nLinesCount=0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void Init(GLDevice pDevice, int nMaxLines)
		{
			m_pArray=null;
			m_pDevice=pDevice;
			m_nMaxLines=nMaxLines;
			m_nLinesCount=0;
			m_pArrVertexGC=new Chart.GraphicsCore.Vector[nMaxLines*2];
			// The buffer holds nMaxLines*2 vertices; for example, 100 lines take 200 vertices.
			m_pArrVertex=(GLInternalVector*)System.Runtime.InteropServices.Marshal.AllocHGlobal(nMaxLines*2*sizeof(GLInternalVector));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void AddLine(float x1,float y1,float z1,float x2,float y2,float z2)
		{
			GLInternalVector* pLine;

			if(m_nLinesCount == m_nMaxLines)
			{
				RenderBorder();
			}

			// Each line takes two vertices; for example, line 3 starts at vertex 6.
			pLine=m_pArrVertex + m_nLinesCount*2;

			pLine[0].x=x1;
			pLine[0].y=y1;
			pLine[0].z=z1;

			pLine[1].x=x2;
			pLine[1].y=y2;
			pLine[1].z=z2;

			m_nLinesCount++;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void AddLine(ref Chart.GraphicsCore.Vector v1, ref Chart.GraphicsCore.Vector v2)
		{
			GLInternalVector* pLine;

			if(m_nLinesCount == m_nMaxLines)
			{
				RenderBorder();
			}

			pLine=m_pArrVertex + m_nLinesCount*2;

			pLine[0].x=v1.x;
			pLine[0].y=v1.y;
			pLine[0].z=v1.z;

			pLine[1].x=v2.x;
			pLine[1].y=v2.y;
			pLine[1].z=v2.z;

			m_nLinesCount++;
		}

		internal unsafe void FreeUnmanagedResources()
		{
			if (m_pArrVertex != null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)m_pArrVertex);
				m_pArrVertex=null;
			}
		}

	}
}
