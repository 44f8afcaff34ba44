using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace quaralin
{
	/// <summary>
	/// A drawing exchanged as DXF text: pairs of lines, a group code and its value.
	/// </summary>
	public class DxfDocument
	{
		public class Vertex2
		{
			public float X;
			public float Y;
		}

		/// <summary>
		/// The vertices of the file's polylines, in order: the VERTEX entities of a POLYLINE and
		/// the coordinate pairs of an LWPOLYLINE (group codes 10 and 20 for x and y).
		/// </summary>
		public Vertex2[] ReadDXF(string path)
		{
			List<Vertex2> vertices = new List<Vertex2>();
			string[] lines = File.ReadAllLines(path);
			string entity = "";
			for (int i = 0; i + 1 < lines.Length; i += 2)
			{
				string code = lines[i].Trim();
				string value = lines[i + 1].Trim();
				if (code == "0")
				{
					entity = value;
				}
				else if (entity == "VERTEX" || entity == "LWPOLYLINE")
				{
					if (code == "10")
					{
						vertices.Add(new Vertex2 { X = float.Parse(value, CultureInfo.InvariantCulture) });
					}
					else if (code == "20" && vertices.Count > 0)
					{
						vertices[vertices.Count - 1].Y = float.Parse(value, CultureInfo.InvariantCulture);
					}
				}
			}
			return vertices.ToArray();
		}
	}
}
