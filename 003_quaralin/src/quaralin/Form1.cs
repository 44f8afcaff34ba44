using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace quaralin
{
	/// <summary>
	/// The ground profile along the conveyor centreline that CutFill reads: each coordinate holds
	/// the distance (Item1), the offset (Item2) and the elevation (Item3).
	/// </summary>
	public class Form1 : Form
	{
		public static List<Tuple<float, float, float>> centerLineCBGCoordinates = new List<Tuple<float, float, float>>();
		public static float[] heightProfileCenterline = new float[0];
	}
}
