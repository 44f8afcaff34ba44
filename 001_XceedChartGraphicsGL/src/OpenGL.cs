/*
 * Declares the native OpenGL functions that the primitives call through platform invoke, and the
 * enumerant values they pass as mode, type and parameter arguments.
 */
using System.Runtime.InteropServices;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// The OpenGL entry points the primitives call. "opengl32.dll" is the Windows name; under Mono,
	/// Xceed.Chart.GraphicsGL.dll.config maps it to libGL.so.1.
	/// </summary>
	public static unsafe class OpenGL
	{
		private const string Library = "opengl32.dll";

		[DllImport(Library)] public static extern void glBegin(int mode);
		[DllImport(Library)] public static extern void glEnd();
		[DllImport(Library)] public static extern void glNormal3f(float nx, float ny, float nz);
		[DllImport(Library)] public static extern void glVertex3f(float x, float y, float z);
		[DllImport(Library)] public static extern void glPointSize(float size);
		/// <summary>
		/// GLboolean is one byte in GL, so flags pass as Gl.GL_TRUE or Gl.GL_FALSE cast to byte.
		/// </summary>
		[DllImport(Library)] public static extern void glDepthMask(byte flag);
		[DllImport(Library)] public static extern void glColorMask(byte red, byte green, byte blue, byte alpha);
		/// <summary>
		/// GL keeps this pointer and reads it at glDrawArrays, so the buffer must stay allocated
		/// until then; GLVertexArray passes size 3 and GL_FLOAT to match GLInternalVector's 12-byte
		/// layout.
		/// </summary>
		[DllImport(Library)] public static extern void glVertexPointer(int size, int type, int stride, void* pointer);
		[DllImport(Library)] public static extern void glDrawArrays(int mode, int first, int count);
		[DllImport(Library)] public static extern void glTexGeni(int coord, int pname, int param);
		/// <summary>
		/// The array marshals as a pointer to its first element; with GL_OBJECT_PLANE, GL reads
		/// four coefficients, as SetPlane builds.
		/// </summary>
		[DllImport(Library)] public static extern void glTexGenfv(int coord, int pname, float[] param);
	}

	/// <summary>
	/// OpenGL's constant values, as in gl.h.
	/// </summary>
	public static class Gl
	{
		public const int GL_FALSE = 0;
		public const int GL_TRUE = 1;

		public const int GL_POINTS = 0x0000;
		public const int GL_LINES = 0x0001;
		public const int GL_LINE_LOOP = 0x0002;
		public const int GL_LINE_STRIP = 0x0003;
		public const int GL_TRIANGLES = 0x0004;
		public const int GL_QUADS = 0x0007;

		public const int GL_FLOAT = 0x1406;

		public const int GL_S = 0x2000;
		public const int GL_T = 0x2001;
		public const int GL_OBJECT_LINEAR = 0x2401;
		public const int GL_TEXTURE_GEN_MODE = 0x2500;
		public const int GL_OBJECT_PLANE = 0x2501;
	}
}
