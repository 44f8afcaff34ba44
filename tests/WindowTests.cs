/*
 * Opens the program's windows without a user and drives them through their private controls,
 * checking what each shows and when it closes. The first test also checks that building MainForm
 * registers it in AppState and fills every window field there.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaralin;
using Xunit;

namespace Tests
{
	public class WindowTests
	{
		[Fact]
		public void MainFormBuildsEveryWindowOfAppState()
		{
			using (MainForm main = new MainForm())
			{
				Assert.Same(main, AppState.guiFormPointer);
				Assert.Equal(SharedConstants.guiTitle, main.Text);
				Assert.True(main.IsMdiContainer);
			}
			// Takes the public static Form fields of AppState, leaving out the main form pointer
			// and the current RTF form; each must still be non-null after the MainForm is
			// disposed.
			FieldInfo[] windows = typeof(AppState).GetFields(BindingFlags.Static | BindingFlags.Public)
				.Where(f => typeof(Form).IsAssignableFrom(f.FieldType) && f.Name != "guiFormPointer" && f.Name != "currentRtfForm").ToArray();
			// This count has to change whenever a window field is added to AppState or removed
			// from it.
			Assert.Equal(27, windows.Length);
			Assert.All(windows, f => Assert.NotNull(f.GetValue(null)));
		}

		[Fact]
		public void AboutShowsTheProgramVersionAndOkCloses()
		{
			About about = new About();
			about.Show();
			ToolTip tip = Private.Field<System.ComponentModel.IContainer>(about, "components").Components.OfType<ToolTip>().Single();
			Assert.EndsWith(" v7.22", tip.GetToolTip(about));

			// A form opened with Show is disposed when it closes, so IsDisposed shows that OK
			// closed it.
			Private.Field<Button>(about, "Button1").PerformClick();

			Assert.True(about.IsDisposed);
		}

		[Fact]
		public void CleanProfileSetsTheExtensionsAndClosesOnlyWhenOneIsTicked()
		{
			CleanProfile dialog = new CleanProfile();
			dialog.Show();
			CheckBox spacing = Private.Field<CheckBox>(dialog, "spacing");
			CheckBox elementonly = Private.Field<CheckBox>(dialog, "elementonly");

			// Ticking element-only fills only the element extension; turning spacing off and then
			// on fills the data-lines extension with dat.
			elementonly.Checked = true;
			Assert.Equal(new[] { "ele", "" }, new[] { Private.Field<TextBox>(dialog, "elementext").Text, Private.Field<TextBox>(dialog, "datalinesext").Text });
			spacing.Checked = false;
			spacing.Checked = true;
			Assert.Equal(new[] { "ele", "dat" }, new[] { Private.Field<TextBox>(dialog, "elementext").Text, Private.Field<TextBox>(dialog, "datalinesext").Text });

			spacing.Checked = false;
			elementonly.Checked = false;
			// With neither box ticked OK leaves the dialog open; once one is ticked, OK closes it.
			Private.Field<Button>(dialog, "cmdok").PerformClick();
			Assert.False(dialog.IsDisposed);
			elementonly.Checked = true;
			Private.Field<Button>(dialog, "cmdok").PerformClick();
			Assert.True(dialog.IsDisposed);
		}

		[Fact]
		public void SetCurvesShowsItsCaptionsAndOkCloses()
		{
			SetCurves dialog = new SetCurves();
			dialog.Show();
			Assert.Equal(System.Drawing.Color.White, Private.Field<Label>(dialog, "Label1").ForeColor);

			Private.Field<Button>(dialog, "cmdok").PerformClick();

			Assert.True(dialog.IsDisposed);
		}

		[Fact]
		public void SolverOutputReleasesItsWindowWhenDisposed()
		{
			SolverOutput window = new SolverOutput();
			window.Show();

			window.Dispose();

			Assert.True(window.IsDisposed);
		}

		[Fact]
		public void DemoInfoShowsThePathnamesOfTheChosenCount()
		{
			demoInfo dialog = new demoInfo();
			dialog.Show();
			ComboBox count = Private.Field<ComboBox>(dialog, "ComboBox1");
			string[] shown() => new[] { "Label2", "Label3", "Label4", "PictureBox2", "PictureBox4" }
				.Where(name => Private.Field<Control>(dialog, name).Visible).ToArray();

			Assert.Equal(4, count.Items.Count);
			Assert.Empty(shown());
			// Index 0 shows none of the pathname controls, while 1, 2 and 3 each show a different
			// set, as asserted below.
			count.SelectedIndex = 1;
			Assert.Equal(new[] { "Label2", "Label3", "PictureBox2" }, shown());
			count.SelectedIndex = 2;
			Assert.Equal(new[] { "Label2", "Label4", "PictureBox2", "PictureBox4" }, shown());
			count.SelectedIndex = 3;
			Assert.Equal(new[] { "Label3", "Label4", "PictureBox4" }, shown());
			Assert.Equal("Pathname #1", Private.Field<Label>(dialog, "Label3").Text);
			dialog.Close();
		}
	}
}
