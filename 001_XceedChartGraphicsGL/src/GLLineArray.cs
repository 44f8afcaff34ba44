using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// Batches independent line segments and draws them with GL_LINES, flushing when the batch is
	/// full.
	/// </summary>
	public class GLLineArray : GLPrimitive, IDisposable
	{
		internal Chart.GraphicsCore.Vector[]		m_pArrVertexGC;
		internal unsafe GLInternalVector*			m_pArrVertex;
		internal int				m_nLinesCount;
		internal int				m_nMaxLines;

		public virtual unsafe void Dispose()
		{
			GC.SuppressFinalize(this);

			if(m_pArrVertex != null)
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal((IntPtr)m_pArrVertex);
				m_pArrVertex=null;
			}
		}

		/// <summary>
		/// Two vertices are stored per line, so m_nLinesCount lines give twice that many vertices.
		/// </summary>
		public override unsafe void RenderBorder()
		{
			int nCount;

			nCount=m_nLinesCount*2;

			// In two-stage mode the first pass writes colour without touching depth. The second
			// pass then writes depth only, with the colour mask off.
			if(m_pDevice.m_bRenderLinesOnTwoStages)
			{
				OpenGL.glDepthMask((byte)Gl.GL_FALSE);
				OpenGL.glColorMask((byte)Gl.GL_TRUE, (byte)Gl.GL_TRUE, (byte)Gl.GL_TRUE, (byte)Gl.GL_TRUE);
				{
                    OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, (void*)m_pArrVertex);

					OpenGL.glDrawArrays(Gl.GL_LINES, 0, nCount);
				}
				OpenGL.glDepthMask((byte)Gl.GL_TRUE);
				OpenGL.glColorMask((byte)Gl.GL_FALSE, (byte)Gl.GL_FALSE, (byte)Gl.GL_FALSE, (byte)Gl.GL_FALSE);
			}

			{
                OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, (void*)m_pArrVertex);

				OpenGL.glDrawArrays(Gl.GL_LINES, 0, nCount);
			}

			// After the draw the batch is empty; AddLine relies on this to keep writing inside the
			// buffer.
			m_nLinesCount=0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void Init(GLDevice pDevice, int nMaxLines)
		{
			m_pArray=null;
			m_pDevice=pDevice;
			m_nMaxLines=nMaxLines;
			m_nLinesCount=0;
			// Holds nMaxLines*2 vectors, two per line.
			m_pArrVertexGC=new Chart.GraphicsCore.Vector[nMaxLines*2];
			m_pArrVertex=(GLInternalVector*)System.Runtime.InteropServices.Marshal.AllocHGlobal(nMaxLines*2*(3*4));
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void AddLine(float x1,float y1,float z1,float x2,float y2,float z2)
		{
			GLInternalVector* pLine;

			// A full batch is drawn first, so the count never goes past m_nMaxLines.
			if(m_nLinesCount == m_nMaxLines)
			{
				RenderBorder();
			}

			// Each line takes 24 bytes (2 vertices x 3 floats x 4 bytes); for example, line 3
			// starts at byte 72.
			pLine=(GLInternalVector*)((nint)m_pArrVertex + (m_nLinesCount*(4*3*2)));

			*(float*)pLine=x1;
			*(float*)((nint)pLine+4)=y1;
			*(float*)((nint)pLine+8)=z1;

			pLine=(GLInternalVector*)((nint)pLine+(4*3));

			*(float*)pLine=x2;
			*(float*)((nint)pLine+4)=y2;
			*(float*)((nint)pLine+8)=z2;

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

			pLine=(GLInternalVector*)((nint)m_pArrVertex + (m_nLinesCount*(4*3*2)));

			*(float*)pLine=v1.x;
			*(float*)((nint)pLine+4)=v1.y;
			*(float*)((nint)pLine+8)=v1.z;

			pLine=(GLInternalVector*)((nint)pLine+(4*3));

			*(float*)pLine=v2.x;
			*(float*)((nint)pLine+4)=v2.y;
			*(float*)((nint)pLine+8)=v2.z;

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
