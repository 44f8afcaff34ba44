// Holders that the program's protected build fills at start. They decode nothing and hold no text
// of their own here: the folder prefix is empty, so files are found in the working folder, and
// the start hook does nothing.
namespace potek.ay
{
	public class awdm
	{
		public static string apeg = string.Empty;
	}
}

namespace AppPlatform
{
	public static class Bootstrapper
	{
		public static void ajzf()
		{
		}
	}
}
