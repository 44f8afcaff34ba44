using System;
using System.Runtime.InteropServices;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.GraphicsGL;
using Xunit;

namespace Tests
{
	// Each primitive draws into a 64x64 offscreen Mesa context (OSMesa). The matrices stay identity, so x
	// and y run from -1 to 1 across the image; the pixels are read back from the context's buffer.
	public class GLPrimitiveTests
	{
		const string OSMesa = "libOSMesa.so.8";
		const int Size = 64;
		static readonly byte[] pixels = new byte[Size * Size * 4];
		static readonly GCHandle pinned = GCHandle.Alloc(pixels, GCHandleType.Pinned);
		static readonly IntPtr context;

		[DllImport(OSMesa)] static extern IntPtr OSMesaCreateContextExt(int format, int depthBits, int stencilBits, int accumBits, IntPtr share);
		[DllImport(OSMesa)] static extern byte OSMesaMakeCurrent(IntPtr context, IntPtr buffer, int type, int width, int height);
		[DllImport(OSMesa)] static extern void glClear(int mask);
		[DllImport(OSMesa)] static extern void glEnableClientState(int array);
		[DllImport(OSMesa)] static extern void glFinish();
		[DllImport("__Internal")] static extern IntPtr mono_image_loaded(string name);
		[DllImport("__Internal")] static extern void mono_dllmap_insert(IntPtr image, string dll, string func, string tdll, string tfunc);

		static GLPrimitiveTests()
		{
			// Xceed.Chart.GraphicsGL.dll.config maps "opengl32.dll" to libGL.so.1, whose calls do not reach an
			// OSMesa context. An entry added to that assembly's map later is looked up first.
			mono_dllmap_insert(mono_image_loaded(typeof(GLPoint).Assembly.GetName().Name), "opengl32.dll", null, OSMesa, null);
			context = OSMesaCreateContextExt(0x1908 /* GL_RGBA */, 16, 0, 0, IntPtr.Zero);
		}

		static void Draw(Action draw)
		{
			OSMesaMakeCurrent(context, pinned.AddrOfPinnedObject(), 0x1401 /* GL_UNSIGNED_BYTE */, Size, Size);
			glEnableClientState(0x8074 /* GL_VERTEX_ARRAY */);
			glClear(0x4100 /* colour and depth */);
			draw();
			glFinish();
		}

		// Whether anything is drawn within a pixel of (x, y); row 0 is the bottom.
		static bool Lit(float x, float y)
		{
			int col = (int)((x + 1) * Size / 2), row = (int)((y + 1) * Size / 2);
			for(int r = row - 1; r <= row + 1; r++)
				for(int c = col - 1; c <= col + 1; c++)
					if(pixels[(r * Size + c) * 4] != 0)
						return true;
			return false;
		}

		// lit and dark hold x, y pairs.
		static void AssertDrawn(float[] lit, float[] dark)
		{
			for(int i = 0; i < lit.Length; i += 2)
				Assert.True(Lit(lit[i], lit[i + 1]), $"nothing drawn at ({lit[i]}, {lit[i + 1]})");
			for(int i = 0; i < dark.Length; i += 2)
				Assert.False(Lit(dark[i], dark[i + 1]), $"drawn at ({dark[i]}, {dark[i + 1]})");
		}

		static Vector V(float x, float y, float z = 0) => new Vector { x = x, y = y, z = z };

		[Fact]
		public void GL2SidedQuad_with_normals_fills_both_triangles()
		{
			var quad = new GL2SidedQuad { m_pDevice = new GLDevice { m_bRenderNormals = true }, v1 = V(-.5f, -.5f), v2 = V(.5f, -.5f), v3 = V(.6f, .5f), v4 = V(-.5f, .5f) };
			Draw(quad.Render);
			AssertDrawn(lit: new[] { -.3f, -.3f, .35f, .3f }, dark: new[] { .75f, 0, 0, .7f });
		}

		[Fact]
		public void GL2SidedTriangle_fills_the_triangle()
		{
			var triangle = new GL2SidedTriangle { m_pDevice = new GLDevice(), v1 = V(-.5f, -.5f), v2 = V(.5f, -.5f), v3 = V(-.5f, .5f) };
			Draw(triangle.Render);
			AssertDrawn(lit: new[] { -.3f, -.3f, .3f, -.4f }, dark: new[] { .3f, .3f, -.7f, 0 });
		}

		// Cut 0.2 (50% of the smaller of x 0.8 and z 0.4). Seen from the front: the front face and cut
		// edges span x -0.2..0.6, and y -0.4..0.2 less the depth of each top or bottom cut.
		[Theory]
		[InlineData(false, false)]
		[InlineData(true, true)]
		public void GLCutEdgeBar_draws_its_faces_and_cut_edges(bool top, bool bottom)
		{
			var bar = new GLCutEdgeBar { Center = V(.2f, -.1f), Dimensions = V(.8f, .6f, .4f), m_nEdgePercent = 50, m_bHasTopEdge = top, m_bHasBottomEdge = bottom };
			Draw(bar.Render);
			AssertDrawn(lit: new[] { .2f, -.1f, -.12f, -.1f, .52f, -.1f }, dark: new[] { .7f, -.1f, .2f, .3f });
			Assert.Equal(!top, Lit(.2f, .12f));
			Assert.Equal(!bottom, Lit(.2f, -.32f));
		}

		[Fact]
		public void GLDiamond2D_draws_the_closed_outline()
		{
			var diamond = new GLDiamond2D { m_pArray = new GLVertexArray(4), Center = V(0, 0), Dimensions = V(1, .8f) };
			Draw(diamond.RenderBorder);
			AssertDrawn(lit: new[] { -.25f, -.2f, -.25f, .2f, .25f, .2f, .25f, -.2f }, dark: new[] { 0, 0, .6f, 0, 0, .5f });
		}

		[Fact]
		public void GLInvertedTriangle2D_draws_the_closed_outline()
		{
			var triangle = new GLInvertedTriangle2D { m_pArray = new GLVertexArray(4), Center = V(0, 0), Dimensions = V(1, .8f) };
			Draw(triangle.RenderBorder);
			AssertDrawn(lit: new[] { 0, -.4f, .25f, 0, -.25f, 0 }, dark: new[] { 0, 0, 0, .6f, .6f, -.4f });
		}

		[Fact]
		public void GLLineArray_draws_every_line_across_a_batch_flush()
		{
			var lines = new GLLineArray();
			lines.Init(new GLDevice(), 2);
			Vector a = V(-.5f, 0), b = V(.5f, 0);
			Draw(() =>
			{
				lines.AddLine(-.5f, -.5f, 0, .5f, -.5f, 0);
				lines.AddLine(ref a, ref b);
				lines.AddLine(-.5f, .5f, 0, .5f, .5f, 0); // the batch of two is full: drawn first
				lines.RenderBorder();
			});
			lines.Dispose();
			AssertDrawn(lit: new[] { 0, -.5f, 0, 0, 0, .5f }, dark: new[] { 0, .25f, 0, -.25f, .7f, 0 });
		}

		[Fact]
		public void GLLineStrip_stays_joined_across_a_batch_flush()
		{
			var strip = new GLLineStrip();
			strip.Init(new GLDevice(), 3);
			Draw(() =>
			{
				strip.AddPoint(-.5f, -.5f, 0);
				strip.AddPoint(.5f, -.5f, 0);
				strip.AddPoint(.5f, 0, 0);
				strip.AddPoint(-.5f, 0, 0); // the batch of three is full: drawn, and its last point kept
				Vector v = V(-.5f, .5f);
				strip.AddPoint(ref v);
				strip.RenderBorder();
			});
			strip.Dispose();
			AssertDrawn(lit: new[] { 0, -.5f, .5f, -.25f, 0, 0, -.5f, .25f }, dark: new[] { 0, .25f, .5f, .25f, -.5f, -.25f });
		}

		[Fact]
		public void GLPoint_draws_a_point_of_its_size()
		{
			var point = new GLPoint { m_pDevice = new GLDevice(), v = V(.25f, -.25f), PointSize = 5 };
			Draw(point.RenderBorder);
			AssertDrawn(lit: new[] { .25f, -.25f }, dark: new[] { 0, 0, .4f, -.25f });
		}

		// Radius 0.8, rounded by 0.2 (50% of depth 0.4): seen from the front, the rounded edges cover the
		// ring 0.6..0.8 from the centre between 0 and 90 degrees.
		[Fact]
		public void GLSmoothEdgePie_draws_its_rounded_edges_within_its_angles()
		{
			var pie = new GLSmoothEdgePie { m_pDevice = new GLDevice(), Center = V(.1f, .1f), m_fRadius = .8f, m_fDepth = .4f, EdgePercent = 50, m_fBeginAngle = 0, m_fEndAngle = (float)(Math.PI / 2) };
			Draw(pie.Render);
			AssertDrawn(lit: new[] { .595f, .595f, .222f, .789f, .789f, .222f }, dark: new[] { -.395f, .595f, .772f, .772f, .595f, -.395f });
		}
	}
}
