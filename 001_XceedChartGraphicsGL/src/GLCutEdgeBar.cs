/*
 * Draws a box-shaped bar around Center, sized by Dimensions, whose four vertical edges are cut off
 * at 45 degrees. Render fills one GLEdgeBarRenderInfo on the stack through InitRenderInfo, then
 * passes its address to each face method inside a single GL_QUADS block. InitRenderInfo must
 * therefore run first, and each face method must emit four vertices per quad.
 */
using System.Runtime;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Xceed.Chart.GraphicsGL
{
	public class GLCutEdgeBar : GLEdgeBar
	{
		/// <summary>
		/// Draws the six faces and the four cut vertical edges in one GL_QUADS block.
		/// </summary>
		public override unsafe void Render()
		{
			GLEdgeBarRenderInfo r;

			InitRenderInfo(&r);

			OpenGL.glBegin(Gl.GL_QUADS);
			TopFace(&r);
			BottomFace(&r);
			FrontFace(&r);
			BackFace(&r);
			LeftFace(&r);
			RightFace(&r);
			FrontMiddleEdges(&r);
			BackMiddleEdges(&r);
			OpenGL.glEnd();
		}

		/// <summary>
		/// Works out the cut sizes and inset coordinates into *r. Example: Dimensions (2, 0.8, 4),
		/// m_nEdgePercent 25, both edges on. The cut is 25% of min(2,4) = 0.5, so top and bottom
		/// would each be 0.5. Their sum of 1.0 exceeds the height 0.8, so both become 0.4.
		/// </summary>
		protected unsafe void InitRenderInfo(GLEdgeBarRenderInfo* r)
		{
			float			fDepthBottomEdge;
			float			fDepthTopEdge;
			float			fCornerCut;
			float			fHalfY;

			// The cut is taken from the smaller horizontal size so that it fits in both X and Z.
			if(Dimensions.x < Dimensions.z)
			{
				fCornerCut = Dimensions.x;
			}
			else
			{
				fCornerCut = Dimensions.z;
			}

			fCornerCut = (float)((float)m_nEdgePercent * (double)fCornerCut / 100);
			r->m_fSideCuts=fCornerCut;

			if(m_bHasTopEdge)
			{
				fDepthTopEdge=fCornerCut;
			}
			else
			{
				fDepthTopEdge=0;
			}

			r->m_fTopEdge=fDepthTopEdge;

			if(m_bHasBottomEdge)
			{
				fDepthBottomEdge=r->m_fSideCuts;
			}
			else
			{
				fDepthBottomEdge=0;
			}

			r->m_fBottomEdge=fDepthBottomEdge;

			// When the top and bottom edge depths together exceed the bar height they are clamped:
			// a single edge takes the whole height, and two edges split it equally.
			if(fDepthBottomEdge+fDepthTopEdge>Dimensions.y)
			{
				if(fDepthTopEdge==0)
				{
					r->m_fBottomEdge=Dimensions.y;
				}
				else
				{
					if(fDepthBottomEdge==0)
					{
						r->m_fTopEdge=Dimensions.y;
					}
					else
					{
						fHalfY=0.5f*Dimensions.y;
						r->m_fBottomEdge=fHalfY;
						r->m_fTopEdge=fHalfY;
					}
				}
			}

			//Coordinate of X points in the X axis.

			r->m_fX1coords=(float)(Center.x-Dimensions.x*0.5);
			r->m_fX2coords=(float)(Dimensions.x*0.5+Center.x);

			// Inset X bounds; the cut faces run between these and the outer X bounds.
			r->m_fX1a=r->m_fSideCuts+r->m_fX1coords; 
			r->m_fX2a=r->m_fX2coords-r->m_fSideCuts;

			//Coordinates of Y points in the Y axis.

			r->m_fYMinCoords=(float)(Center.y-Dimensions.y*0.5);
			r->m_fYMaxCoords=(float)(Dimensions.y*0.5+Center.y);

			// The vertical faces run between YMinA and YMaxA, so they stop short of any top or
			// bottom edge depth.
			r->m_fYMinA=r->m_fBottomEdge+r->m_fYMinCoords;
			r->m_fYMaxA=r->m_fYMaxCoords-r->m_fTopEdge;

			//Coordinates of Z points in the Z axis.

			r->m_fZMaxCoords=(float)(Dimensions.z*0.5+Center.z);
			r->m_fZMinCoords=(float)(Center.z-Dimensions.z*0.5);


			// Z uses the same side cut as X, which keeps the cut faces at 45 degrees.
			r->m_fZMaxA=r->m_fZMaxCoords-r->m_fSideCuts;
			r->m_fZMinA=r->m_fSideCuts+r->m_fZMinCoords;
		}

		/// <summary>
		/// The top face lies at the full height but is inset in both X and Z by the side cut.
		/// </summary>
		protected unsafe void TopFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(0,1,0);

			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxCoords, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxCoords, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxCoords, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxCoords, r->m_fZMinA);
		}


		protected unsafe void BottomFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(0,-1,0);

			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinCoords, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinCoords, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinCoords, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinCoords, r->m_fZMinA);
		}

		/// <summary>
		/// The front face lies at the outer Z and is bounded in X by the insets.
		/// </summary>
		protected unsafe void FrontFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(0,0,1);

			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinA, r->m_fZMaxCoords);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinA, r->m_fZMaxCoords);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxA, r->m_fZMaxCoords);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxA, r->m_fZMaxCoords);
		}

		/// <summary>
		/// The left face lies at the outer X and is bounded in Z by the insets.
		/// </summary>
		protected unsafe void LeftFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(-1,0,0);

			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMinA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMinA, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMaxA, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMaxA, r->m_fZMinA);
		}

		protected unsafe void BackFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(0,0,-1);

			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinA, r->m_fZMinCoords); 
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinA, r->m_fZMinCoords);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxA, r->m_fZMinCoords);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxA, r->m_fZMinCoords);
		}

		protected unsafe void RightFace(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(1,0,0);

			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMinA, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMinA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMaxA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMaxA, r->m_fZMaxA);
		}


		/// <summary>
		/// Each cut face joins an inset corner of the front face to the matching inset corner of a
		/// side face. Its normal is the unit diagonal between the two face normals, 1/√2 per
		/// component.
		/// </summary>
		protected unsafe void FrontMiddleEdges(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(-0.70710677f, 0, 0.70710677f);

			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMinA, r->m_fZMaxA); 
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinA, r->m_fZMaxCoords); 
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxA, r->m_fZMaxCoords); 
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMaxA, r->m_fZMaxA);

			OpenGL.glNormal3f(0.70710677f,0,0.70710677f);

			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinA, r->m_fZMaxCoords); 
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMinA, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMaxA, r->m_fZMaxA);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxA, r->m_fZMaxCoords);
		}

		/// <summary>
		/// The same cut faces for the back corners, with normals pointing toward -Z.
		/// </summary>
		protected unsafe void BackMiddleEdges(GLEdgeBarRenderInfo* r)
		{
			OpenGL.glNormal3f(0.70710677f,0, -0.70710677f);

			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMinA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMinA, r->m_fZMinCoords); 
			OpenGL.glVertex3f(r->m_fX2a, r->m_fYMaxA, r->m_fZMinCoords); 
			OpenGL.glVertex3f(r->m_fX2coords, r->m_fYMaxA, r->m_fZMinA); 

			OpenGL.glNormal3f(-0.70710677f,0, -0.70710677f);

			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMinA, r->m_fZMinCoords); 
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMinA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX1coords, r->m_fYMaxA, r->m_fZMinA);
			OpenGL.glVertex3f(r->m_fX1a, r->m_fYMaxA, r->m_fZMinCoords);
		}

	}
}
