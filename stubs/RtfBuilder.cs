// Stand-in for the RtfBuilder library: only the type RtfWriter.TextProperties is named (never used).
namespace RtfBuilder
{
	public class RtfWriter
	{
		public class TextProperties { }
	}
}
