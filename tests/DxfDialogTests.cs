/*
 * Tests DxfDocument.ReadDXF on POLYLINE and LWPOLYLINE text. It also tests DxfDialogWindow: what
 * the accept button copies into its public fields and when it closes, how closing or abort set
 * cancel, and how the no-export box toggles the export modes. Controls are reached through
 * Private.Field by their field names, and each dialog is shown first so that Visible and Close act
 * on a real window.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaralin;
using Xunit;

namespace Tests
{
	public class DxfDialogTests
	{
		// A POLYLINE's own 10/20 point and a LINE's points are not vertices.
		const string Polyline = "0\nSECTION\n2\nENTITIES\n0\nLINE\n10\n7\n20\n7\n0\nPOLYLINE\n66\n1\n10\n0\n20\n0\n"
			+ "0\nVERTEX\n8\n0\n10\n1.5\n20\n2\n30\n0\n0\nVERTEX\n10\n3\n20\n-4.25\n0\nSEQEND\n0\nENDSEC\n0\nEOF\n";
		/// <summary>
		/// Group codes are space-padded with CRLF line ends, the 90 code gives the vertex count 3,
		/// and 1E+02 must read as 100.
		/// </summary>
		const string LwPolyline = "  0\r\nSECTION\r\n  2\r\nENTITIES\r\n  0\r\nLWPOLYLINE\r\n100\r\nAcDbPolyline\r\n 90\r\n3\r\n"
			+ " 10\r\n1.5\r\n 20\r\n2\r\n 10\r\n3\r\n 20\r\n-4.25\r\n 10\r\n1E+02\r\n 20\r\n5\r\n  0\r\nENDSEC\r\n  0\r\nEOF\r\n";

		[Theory]
		[InlineData(Polyline, "1.5,2 3,-4.25")]
		[InlineData(LwPolyline, "1.5,2 3,-4.25 100,5")]
		public void ReadDXFReturnsThePolylineVertices(string text, string expected)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllText(file, text);
				DxfDocument.Vertex2[] vertices = new DxfDocument().ReadDXF(file);
				// The invariant culture keeps a decimal point in the expected string whatever the
				// machine's culture.
				Assert.Equal(expected, string.Join(" ", vertices.Select(v => string.Format(CultureInfo.InvariantCulture, "{0},{1}", v.X, v.Y))));
			}
			finally
			{
				File.Delete(file);
			}
		}


		/// <summary>
		/// Each row gives the path, unit button, insert button and horizontal-curve flag, then the
		/// expected scale for both axes, the insert mode and whether the dialog stays open. Only
		/// the empty path keeps it open.
		/// </summary>
		[Theory]
		[InlineData("run.link", "feetRadioButton", "insertAtEndRadioButton", true, 304.8035f, 1, false)]
		[InlineData("", "millimetersRadioButton", "insertAlternatingRadioButton", false, 1f, 2, true)]
		[InlineData("run.link", "inchesRadioButton", "insertAtBeginningRadioButton", false, 25.4f, 0, false)]
		public void AcceptCopiesTheOptionsAndClosesOnlyWithAPath(string path, string unit, string insert, bool horzCurve,
			float scale, int mode, bool staysOpen)
		{
			using (DxfDialogWindow dialog = new DxfDialogWindow())
			{
				dialog.Show();
				Private.Field<TextBox>(dialog, "filePathTextBox").Text = path;
				Private.Field<RadioButton>(dialog, unit).Checked = true;
				Private.Field<RadioButton>(dialog, insert).Checked = true;
				Private.Field<CheckBox>(dialog, "horzCurveCheckBox").Checked = horzCurve;
				Private.Field<Button>(dialog, "acceptButton").PerformClick();
				Assert.Equal(new[] { scale, scale }, new[] { dialog.scaleX, dialog.scaleY });
				Assert.Equal(mode, dialog.elementInsertMode);
				Assert.Equal(horzCurve, dialog.horzCurveImporting);
				Assert.False(dialog.reorder);
				// The path is copied even when it is empty and the dialog stays open.
				Assert.Equal(path, dialog.fileToOpen);
				Assert.False(dialog.cancel);
				Assert.Equal(staysOpen, dialog.Visible);
			}
		}

		[Fact]
		public void ClosingWithoutAcceptOrThroughAbortCancels()
		{
			using (DxfDialogWindow dialog = new DxfDialogWindow())
			{
				dialog.Show();
				dialog.Close();
				Assert.True(dialog.cancel);
			}
			using (DxfDialogWindow dialog = new DxfDialogWindow())
			{
				dialog.Show();
				// cancel is cleared first, so the assertion below can only pass through the abort
				// click.
				dialog.cancel = false;
				RadioButton abort = Private.Field<RadioButton>(dialog, "abortRadioButton");
				// PerformClick on a radio button does nothing unless the button can be selected,
				// so it must be enabled.
				Assert.True(abort.Enabled);
				abort.PerformClick();
				Assert.True(dialog.cancel);
			}
		}

		// A click on a check box as the user makes it: it toggles the box and raises Click.
		static void Click(CheckBox box)
		{
			// CheckBox has no PerformClick, so its protected OnClick is invoked by reflection.
			typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
		}

		[Fact]
		public void NoExportTurnsTheExportModesOffAndOnAgainAndKeepsTheUnit()
		{
			using (DxfDialogWindow dialog = new DxfDialogWindow())
			{
				dialog.Show();
				Private.Field<TextBox>(dialog, "filePathTextBox").Text = "run.link";
				Private.Field<RadioButton>(dialog, "feetRadioButton").Checked = true;
				CheckBox noExport = Private.Field<CheckBox>(dialog, "noExportRadioButton");
				CheckBox append = Private.Field<CheckBox>(dialog, "appendExportRadioButton");
				Click(noExport);
				// After the second click the export modes are expected to be disabled, and after a
				// third click enabled again, so each click toggles them.
				Click(noExport);
				Assert.False(append.Enabled);
				Click(noExport);
				Assert.True(append.Enabled);
				Click(append);
				Private.Field<Button>(dialog, "acceptButton").PerformClick();
				Assert.True(dialog.reorder);
				// The feet scale chosen before the toggling is still in force.
				Assert.Equal(304.8035f, dialog.scaleX);
			}
		}
	}
}
