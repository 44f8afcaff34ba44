// Stand-in for the enums of Xceed.Chart.GraphicsCore that the program names: FillStyle (a label
// background is filled unless NoFill), HorzAlign and VertAlign (held by labels and axes), and
// LinePattern (a type name only). Vector is in Vector.cs.
namespace Xceed.Chart.GraphicsCore
{
	public enum FillStyle { Solid, NoFill }

	public enum HorzAlign { Right }

	public enum VertAlign { Center }

	public enum LinePattern
	{
	}
}
