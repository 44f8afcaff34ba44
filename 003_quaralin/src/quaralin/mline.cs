/*
 * Plain data holder of six public floats; nothing here computes or checks them.
 */
using System.Runtime.CompilerServices;

namespace quaralin
{
	public class mline
	{
		public float Left;

		public float Top;

		public float Right;

		public float Bottom;

		public float length;

		public float height;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public mline()
		{
		}
	}
}
