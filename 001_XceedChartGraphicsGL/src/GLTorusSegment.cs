using System;
using Xceed.Chart.GraphicsCore;

namespace Xceed.Chart.GraphicsGL
{
	/// <summary>
	/// Part of a torus: a tube of radius m_fRadius2 around a ring of radius m_fRadius1, centred on
	/// Center in the plane z = Center.z. Ring angles run in that plane from the x axis; the tube angle
	/// (elevation) 0 points away from the ring centre and π/2 towards -z.
	/// </summary>
	public abstract class GLTorusSegment : GLPrimitive
	{
		public Vector Center;
		public float m_fRadius1;
		public float m_fRadius2;
		public float m_fBeginAngle;
		public float m_fEndAngle;
		public float m_fElevationAngleBegin;
		public float m_fElevationAngleEnd;

		/// <summary>
		/// Draws the tube between ring angles fBegin and fEnd, from m_fElevationAngleBegin to
		/// m_fElevationAngleEnd in eight quads.
		/// </summary>
		public void DrawSegmentQuads(float fBegin, float fEnd)
		{
			const int nSteps = 8;
			float fCos1 = (float)Math.Cos(fBegin), fSin1 = (float)Math.Sin(fBegin);
			float fCos2 = (float)Math.Cos(fEnd), fSin2 = (float)Math.Sin(fEnd);
			float fStep = (m_fElevationAngleEnd - m_fElevationAngleBegin) / nSteps;

			OpenGL.glBegin(Gl.GL_QUADS);

			for(int i = 0; i < nSteps; i++)
			{
				float e1 = m_fElevationAngleBegin + i * fStep;

				TubeVertex(fCos1, fSin1, e1);
				TubeVertex(fCos2, fSin2, e1);
				TubeVertex(fCos2, fSin2, e1 + fStep);
				TubeVertex(fCos1, fSin1, e1 + fStep);
			}

			OpenGL.glEnd();
		}

		private void TubeVertex(float fCos, float fSin, float fElevation)
		{
			float fCosE = (float)Math.Cos(fElevation);
			float fSinE = (float)Math.Sin(fElevation);
			float fDistance = m_fRadius1 + m_fRadius2 * fCosE;

			OpenGL.glNormal3f(fCos * fCosE, fSin * fCosE, -fSinE);
			OpenGL.glVertex3f(Center.x + fDistance * fCos, Center.y + fDistance * fSin, Center.z - m_fRadius2 * fSinE);
		}
	}
}
