using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaralin
{
	public class UserSelections
	{
		/// <summary>
		/// When false, _motor.readwrite rebuilds the motor's tags from its values.
		/// </summary>
		public static bool Manufacture_and_library_names;
	}

	public class QuaralinSettings
	{
		public static QuaralinSettings Instance = new QuaralinSettings();

		public string msgPulleyType_Cylinder = "Cylinder";
		public string msgStandard = "Standard";
	}

	public class GMsgBox
	{
		public static DialogResult show(string title, string msg, int type)
		{
			return MessageBox.Show(msg, title);
		}
	}

	public class Conversions
	{
		public static float ConvertToMillimeters(float inches)
		{
			return inches * SharedConstants.inTomm;
		}
	}

	public class pulleyType
	{
		/// <summary>
		/// Rounds the value to the given number of decimals.
		/// </summary>
		public static float _reduceFloat(float value, int decimals)
		{
			return (float)Math.Round(value, decimals);
		}
	}

	/// <summary>
	/// A modal window showing its title and message, closed with OK.
	/// </summary>
	public class Message : Form
	{
		public string title;
		public string message;

		protected override void OnLoad(EventArgs e)
		{
			Text = title;
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, Padding = new Padding(8) });
			Controls.Add(ok);
			AcceptButton = ok;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(360, 120);
			base.OnLoad(e);
		}
	}

	// Record types that are only named as field types so far.
	public class _DlsElement { }
	public class _Stringer { }
	public class _pulley { }
}
