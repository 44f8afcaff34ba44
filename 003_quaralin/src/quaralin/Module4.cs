using System.Drawing;
using System.Globalization;

namespace quaralin
{
	/// <summary>
	/// Program name and version for the About and demo information windows, taken from what
	/// SharedConstants already holds.
	/// </summary>
	public static class Module4
	{
		public static readonly string appNameAFCalc = SharedConstants.guiTitle.Split(' ')[0];
		public static readonly string VersionProductString = SharedConstants.revision.ToString("0.00", CultureInfo.InvariantCulture);
		public static readonly string appFolderUserString = appNameAFCalc;

		/// <summary>
		/// The pictures of the demo information window. The shipped images are not in the
		/// source, so both are blank placeholders.
		/// </summary>
		public static class ResourcesTern
		{
			public static Icon DEMO { get { return Icon.FromHandle(new Bitmap(32, 32).GetHicon()); } }
			public static Image demo_info { get { return new Bitmap(32, 32); } }
		}
	}
}
