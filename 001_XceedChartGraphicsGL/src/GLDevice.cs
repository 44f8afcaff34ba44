using System;
using System.Runtime.InteropServices;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// The render state the primitives follow.
	/// </summary>
	public class GLDevice
	{
		/// <summary>Whether primitives send normals for lighting.</summary>
		public bool m_bRenderNormals;
		/// <summary>Whether lines are drawn in two passes: colour without depth writes, then depth only.</summary>
		public bool m_bRenderLinesOnTwoStages;
		public GLTexture CurrentTexture = new GLTexture();
	}

	public class GLTexture
	{
		/// <summary>
		/// Maps the texture onto the face through v1, v2 and v3 by object-linear generation: s runs
		/// from 0 at v1 to 1 at v3, and t from 0 at v1 to 1 at v2.
		/// </summary>
		public unsafe void SetTextureGenerationPlanes(GLInternalVector* v1, GLInternalVector* v2, GLInternalVector* v3)
		{
			SetPlane(Gl.GL_S, v1, v3);
			SetPlane(Gl.GL_T, v1, v2);
		}

		private unsafe void SetPlane(int nCoord, GLInternalVector* vOrigin, GLInternalVector* vEnd)
		{
			float x = vEnd->x - vOrigin->x, y = vEnd->y - vOrigin->y, z = vEnd->z - vOrigin->z;
			float fScale = 1 / (x * x + y * y + z * z);
			float[] plane = { x * fScale, y * fScale, z * fScale, -(x * vOrigin->x + y * vOrigin->y + z * vOrigin->z) * fScale };

			OpenGL.glTexGeni(nCoord, Gl.GL_TEXTURE_GEN_MODE, Gl.GL_OBJECT_LINEAR);
			OpenGL.glTexGenfv(nCoord, Gl.GL_OBJECT_PLANE, plane);
		}
	}

	/// <summary>
	/// A shared buffer of vertices, drawn as m_PrimitiveMode through the GL vertex array (the
	/// GL_VERTEX_ARRAY client state must be enabled).
	/// </summary>
	public unsafe class GLVertexArray
	{
		public int m_PrimitiveMode;
		public int m_nOccupied;
		public GLInternalVector* m_pVertexData;

		public GLVertexArray(int nMaxVertices)
		{
			m_pVertexData = (GLInternalVector*)Marshal.AllocHGlobal(nMaxVertices * sizeof(GLInternalVector));
		}

		~GLVertexArray()
		{
			Marshal.FreeHGlobal((IntPtr)m_pVertexData);
		}

		/// <summary>Draws the pending vertices and empties the array.</summary>
		public void FlushArrays()
		{
			if(m_nOccupied > 0)
			{
				OpenGL.glVertexPointer(3, Gl.GL_FLOAT, 0, m_pVertexData);
				OpenGL.glDrawArrays(m_PrimitiveMode, 0, m_nOccupied);
				m_nOccupied = 0;
			}
		}
	}

	/// <summary>A vertex as GL reads it: three floats, 12 bytes.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct GLInternalVector
	{
		public float x;
		public float y;
		public float z;
	}

	/// <summary>The coordinates GLCutEdgeBar works out for its faces.</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct GLEdgeBarRenderInfo
	{
		public float m_fSideCuts;
		public float m_fTopEdge;
		public float m_fBottomEdge;
		public float m_fX1coords;
		public float m_fX2coords;
		public float m_fX1a;
		public float m_fX2a;
		public float m_fYMinCoords;
		public float m_fYMaxCoords;
		public float m_fYMinA;
		public float m_fYMaxA;
		public float m_fZMaxCoords;
		public float m_fZMinCoords;
		public float m_fZMaxA;
		public float m_fZMinA;
	}
}
