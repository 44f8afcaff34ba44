using System;

namespace quaralin
{
	public class QuaralinMain
	{
		/// <summary>
		/// The system record of the open project; its version selects the record layouts.
		/// </summary>
		public static _system sys = new _system();

		/// <summary>
		/// Stands where id_motor.readwrite would stream its fields: each value is handed over
		/// with its key, and nothing is kept.
		/// </summary>
		public class RetLoader
		{
			public void GetHelp<T>(T value, string key)
			{
			}
		}

		/// <summary>
		/// Appends one value as an XML element of its group to text and counts it.
		/// </summary>
		public static void Clipboard_XML_Append<T>(bool clipboard, ref string text, string group, string name, T value, ref int noCopies)
		{
			text += "<" + group + " name=\"" + name + "\">" + Convert.ToString(value) + "</" + group + ">" + Environment.NewLine;
			++noCopies;
		}

		public static bool IsEqual(string a, string b)
		{
			return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
