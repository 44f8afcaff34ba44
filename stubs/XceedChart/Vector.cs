// Stand-in for Xceed.Chart's GraphicsCore Vector (the chart library's 3D vector, which can't be had):
// the GL primitives of part 001 keep their points in it and build face normals with it.
using System;

namespace Xceed.Chart.GraphicsCore
{
	public struct Vector
	{
		public float x;
		public float y;
		public float z;

		/// <summary>Sets this vector to a - b.</summary>
		public void Subtract(ref Vector a, ref Vector b)
		{
			x = a.x - b.x;
			y = a.y - b.y;
			z = a.z - b.z;
		}

		/// <summary>Returns this x v (right-handed).</summary>
		public Vector CrossProduct(ref Vector v)
		{
			Vector r = new Vector();
			r.x = y * v.z - z * v.y;
			r.y = z * v.x - x * v.z;
			r.z = x * v.y - y * v.x;
			return r;
		}

		public void Normalize()
		{
			float fLength = (float)Math.Sqrt(x * x + y * y + z * z);
			x /= fLength;
			y /= fLength;
			z /= fLength;
		}

		public void Invert()
		{
			x = -x;
			y = -y;
			z = -z;
		}

		/// <summary>Sets this vector to the unit normal of the triangle v1-v2-v3, facing the side
		/// from which the winding is counter-clockwise.</summary>
		public void CalculateNormal(ref Vector v1, ref Vector v2, ref Vector v3)
		{
			Vector a = new Vector();
			Vector b = new Vector();
			a.Subtract(ref v2, ref v1);
			b.Subtract(ref v3, ref v1);
			this = a.CrossProduct(ref b);
			Normalize();
		}
	}
}
