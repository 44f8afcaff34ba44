/*
 * Draws a pie slice of radius m_fRadius and thickness m_fDepth between m_fBeginAngle and
 * m_fEndAngle, with rounded top and bottom rims. Render first draws the flat walls at both ends of
 * the slice. It then draws each rim as torus segments, with Center.z moved to that rim's ring
 * height and the elevation range set to a quarter turn. Center.z is restored at the end.
 */
using System;
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLSmoothEdgePie : GLTorusSegment
	{
		public float m_fRadius;
		public float m_fDepth;
		protected int m_nEdgePercent;

		public GLSmoothEdgePie() : base()
		{
			m_fDepth=1;
			m_fRadius=1;
			m_nEdgePercent=25;
		}

		public int EdgePercent
		{
			set
			{
				// The clamp keeps m_fRadius2 at no more than half the smaller of radius and depth,
				// so fHalfDepth - m_fRadius2 stays non-negative.
				if(value<0)
				{
					value=0;
				}
				else
				{
					if(value>50)
					{
						value=50;
					}
				}
				m_nEdgePercent=value;
			}
			get
			{
				return m_nEdgePercent;
			}
		}

		/// <summary>
		/// The rounding radius m_fRadius2 is EdgePercent percent of the smaller of m_fRadius and
		/// m_fDepth. The top and bottom edges are torus segments around a ring m_fRadius2 inside the
		/// rim, drawn in 5-degree steps after the flat sides.
		/// </summary>
		public override void Render()
		{
			float fCenterZ=Center.z;
			float fHalfDepth=m_fDepth*0.5f;

			// Example: radius 1, depth 1 and 25 percent give m_fRadius2 = 0.25 and m_fRadius1 =
			// 0.75.
			m_fRadius2=Math.Min(m_fRadius, m_fDepth)*m_nEdgePercent/100f;
			m_fRadius1=m_fRadius-m_fRadius2;

			DrawBeginAngleInnerSides();
			DrawEndAngleInnerSides();

			// The top ring centre sits m_fRadius2 below the top face, so the rounded rim reaches
			// exactly the top. The bottom pass mirrors this.
			Center.z=fCenterZ+fHalfDepth-m_fRadius2;
			SetTopEdgeElevations();
			DrawSmoothEdge((float)(Math.PI/36));

			Center.z=fCenterZ-fHalfDepth+m_fRadius2;
			SetBottomEdgeElevations();
			DrawSmoothEdge((float)(Math.PI/36));

			Center.z=fCenterZ;
		}

		/// <summary>
		/// Walks from m_fBeginAngle in steps of fIncrementAngle; the last segment is cut off at
		/// m_fEndAngle and may be shorter. Example: begin 0, end 0.2 and a step of π/36 ≈ 0.0873
		/// draw 0–0.0873, 0.0873–0.1745 and 0.1745–0.2. A span shorter than one step, or an end
		/// that is not above the begin, gives only the final single call.
		/// </summary>
		protected void DrawSmoothEdge(float fIncrementAngle)
		{
			float end;
			float begin; 

			begin=m_fBeginAngle;
			end=(float)(m_fBeginAngle+fIncrementAngle);

			if(end < m_fEndAngle)
			{
				do
				{
					DrawSegmentQuads(begin, end);

					begin=end;
					end=end+fIncrementAngle;
				} 
				while (end<m_fEndAngle);
			}

			DrawSegmentQuads(begin, m_fEndAngle);
		}
        
		protected void DrawBeginAngleInnerSides()
		{
			float xOuter,xInner;
			float yInner,yOuter;
			float fHalfDepth=m_fDepth*0.5f;
			double fMidOffset;

			float cos=(float)Math.Cos(m_fBeginAngle);
			float sin=(float)Math.Sin(m_fBeginAngle);

			double fNormalAngle;
			float topz, midz1, midz2, botz;

			topz=(float)(Center.z + fHalfDepth);

			// midz1 and midz2 are where the rounded rims meet the straight outer wall. With depth
			// 1 and m_fRadius2 0.25, they lie 0.25 above and below Center.z.
			fMidOffset=fHalfDepth - m_fRadius2;
			midz1=(float)(Center.z + fMidOffset);
			midz2=(float)(Center.z - fMidOffset);
			botz=(float)(Center.z - fHalfDepth);

			xInner=(float) (Center.x+ m_fRadius1*cos);
			yInner=(float) (Center.y+ m_fRadius1*sin);
			xOuter=(float) (Center.x+ m_fRadius*cos);
			yOuter=(float) (Center.y+ m_fRadius*sin);

			fNormalAngle=(float)(m_fBeginAngle-(float)Math.PI*0.5);
			OpenGL.glNormal3f((float)Math.Cos(fNormalAngle), (float)Math.Sin(fNormalAngle), 0);
			OpenGL.glBegin(Gl.GL_QUADS);

			// Three quads cover the wall from the axis out to m_fRadius1 over the full height. The
			// fourth extends to the outer radius only between midz2 and midz1, leaving the corners
			// to the rounded rims.
			OpenGL.glVertex3f(Center.x, Center.y, midz1);
			OpenGL.glVertex3f(xInner, yInner, midz1);
			OpenGL.glVertex3f(xInner, yInner, topz);
			OpenGL.glVertex3f(Center.x, Center.y, topz);

			OpenGL.glVertex3f(Center.x, Center.y, midz2);
			OpenGL.glVertex3f(xInner, yInner, midz2);
			OpenGL.glVertex3f(xInner, yInner, midz1);
			OpenGL.glVertex3f(Center.x, Center.y, midz1);

			OpenGL.glVertex3f(Center.x, Center.y, botz);
			OpenGL.glVertex3f(xInner, yInner, botz);
			OpenGL.glVertex3f(xInner, yInner, midz2);
			OpenGL.glVertex3f(Center.x, Center.y, midz2);

			OpenGL.glVertex3f(xInner, yInner, midz2);
			OpenGL.glVertex3f(xOuter, yOuter, midz2);
			OpenGL.glVertex3f(xOuter, yOuter, midz1);
			OpenGL.glVertex3f(xInner, yInner, midz1);

			OpenGL.glEnd();

		}

		protected void DrawEndAngleInnerSides()
		{
			float xOuter,xInner;
			float yOuter,yInner;
			float fHalfDepth=m_fDepth*0.5f;
			double fMidOffset;

			float cos=(float)Math.Cos(m_fEndAngle);
			float sin=(float)Math.Sin(m_fEndAngle);

			float topz, midz1, midz2, botz;

			double fNormalAngle;

			topz=(float)(Center.z + fHalfDepth);

			fMidOffset=fHalfDepth - m_fRadius2;
			midz1=(float)(Center.z + fMidOffset);
			midz2=(float)(Center.z - fMidOffset);
			botz=(float)(Center.z - fHalfDepth);

			xInner=(float) (Center.x+ m_fRadius1*cos);
			yInner=(float) (Center.y+ m_fRadius1*sin);

			xOuter=(float) (Center.x+ m_fRadius*cos);
			yOuter=(float) (Center.y+ m_fRadius*sin);

			// The normal is turned forward a quarter turn, opposite to the begin wall's turn. The
			// quads below list their vertices in reverse order to match.
			fNormalAngle=(float)(m_fEndAngle+(float)Math.PI*0.5);
			OpenGL.glNormal3f((float)Math.Cos(fNormalAngle), (float)Math.Sin(fNormalAngle), 0);
			OpenGL.glBegin(Gl.GL_QUADS);

			OpenGL.glVertex3f(Center.x, Center.y, topz);
			OpenGL.glVertex3f(xInner, yInner, topz);
			OpenGL.glVertex3f(xInner, yInner, midz1);
			OpenGL.glVertex3f(Center.x, Center.y, midz1);

			OpenGL.glVertex3f(Center.x, Center.y, midz1);
			OpenGL.glVertex3f(xInner, yInner, midz1);
			OpenGL.glVertex3f(xInner, yInner, midz2);
			OpenGL.glVertex3f(Center.x, Center.y, midz2);

			OpenGL.glVertex3f(Center.x, Center.y, midz2);
			OpenGL.glVertex3f(xInner, yInner, midz2);
			OpenGL.glVertex3f(xInner, yInner, botz);
			OpenGL.glVertex3f(Center.x, Center.y, botz);
			
			OpenGL.glVertex3f(xInner, yInner, midz1);
			OpenGL.glVertex3f(xOuter, yOuter, midz1);
			OpenGL.glVertex3f(xOuter, yOuter, midz2);
			OpenGL.glVertex3f(xInner, yInner, midz2);
			
			OpenGL.glEnd();

		}


		protected unsafe void SetOuterSidesTextureFace(GLInternalVector* v1, GLInternalVector* v2, GLInternalVector* v3)
		{
			float fHalfZ=m_fDepth*0.5f;

			// v2 is placed half the depth above v1, and v1 and v3 are lowered by half the depth.
			// These changes alter the caller's vectors before all three are passed to the current
			// texture as generation planes.
			v2->x = v1->x;
			v2->y = v1->y;
			v2->z = fHalfZ + v1->z;

			v1->z = v1->z - fHalfZ;
			v3->z = v3->z - fHalfZ;

			m_pDevice.CurrentTexture.SetTextureGenerationPlanes(v1,v2,v3);
		}

		protected unsafe void GetFaceVectorFromAngle(GLInternalVector *v, float fAngle)
		{
			// A point on the inner radius m_fRadius1 at the given angle, at the height Center.z.
			v->x = (float)Math.Cos(fAngle) * m_fRadius1 + Center.x;
			v->y = (float)Math.Sin(fAngle) * m_fRadius1 + Center.y;
			v->z = Center.z;
		}

		protected unsafe void GetVectorFromAngle(GLInternalVector *v, float fAngle)
		{
			v->x = (float)Math.Cos(fAngle) * m_fRadius + Center.x;
			v->y = (float)Math.Sin(fAngle) * m_fRadius + Center.y;
			v->z = Center.z;
		}

		protected void SetTopEdgeElevations()
		{
			// The top rim uses elevations from 1.5π to 2π and the bottom rim from 0 to π/2, a
			// quarter turn each.
			m_fElevationAngleBegin=(float)(Math.PI*1.5);
			m_fElevationAngleEnd=(float)(Math.PI*2);
		}

		protected void SetBottomEdgeElevations()
		{
			m_fElevationAngleBegin=0;
			m_fElevationAngleEnd=(float) (Math.PI*0.5);
		}
	}
}
