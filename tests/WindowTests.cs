using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaralin;
using Xunit;

namespace Tests
{
	public class WindowTests
	{
		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		[Fact]
		public void MainFormBuildsEveryWindowOfAppState()
		{
			using (MainForm main = new MainForm())
			{
				Assert.Same(main, AppState.guiFormPointer);
				Assert.Equal(SharedConstants.guiTitle, main.Text);
				Assert.True(main.IsMdiContainer);
			}
			FieldInfo[] windows = typeof(AppState).GetFields(BindingFlags.Static | BindingFlags.Public)
				.Where(f => typeof(Form).IsAssignableFrom(f.FieldType) && f.Name != "guiFormPointer" && f.Name != "currentRtfForm").ToArray();
			Assert.Equal(27, windows.Length);
			Assert.All(windows, f => Assert.NotNull(f.GetValue(null)));
		}

		[Fact]
		public void AboutShowsTheProgramVersionAndOkCloses()
		{
			About about = new About();
			about.Show();
			ToolTip tip = Field<System.ComponentModel.IContainer>(about, "components").Components.OfType<ToolTip>().Single();
			Assert.EndsWith(" v7.22", tip.GetToolTip(about));

			Field<Button>(about, "Button1").PerformClick();

			Assert.True(about.IsDisposed);
		}

		[Fact]
		public void CleanProfileSetsTheExtensionsAndClosesOnlyWhenOneIsTicked()
		{
			CleanProfile dialog = new CleanProfile();
			dialog.Show();
			CheckBox spacing = Field<CheckBox>(dialog, "spacing");
			CheckBox elementonly = Field<CheckBox>(dialog, "elementonly");

			elementonly.Checked = true;
			Assert.Equal(new[] { "ele", "" }, new[] { Field<TextBox>(dialog, "elementext").Text, Field<TextBox>(dialog, "datalinesext").Text });
			spacing.Checked = false;
			spacing.Checked = true;
			Assert.Equal(new[] { "ele", "dat" }, new[] { Field<TextBox>(dialog, "elementext").Text, Field<TextBox>(dialog, "datalinesext").Text });

			spacing.Checked = false;
			elementonly.Checked = false;
			Field<Button>(dialog, "cmdok").PerformClick();
			Assert.False(dialog.IsDisposed);
			elementonly.Checked = true;
			Field<Button>(dialog, "cmdok").PerformClick();
			Assert.True(dialog.IsDisposed);
		}

		[Fact]
		public void SetCurvesOkCloses()
		{
			SetCurves dialog = new SetCurves();
			dialog.Show();

			Field<Button>(dialog, "cmdok").PerformClick();

			Assert.True(dialog.IsDisposed);
		}

		[Fact]
		public void DemoInfoShowsThePathnamesOfTheChosenCount()
		{
			demoInfo dialog = new demoInfo();
			dialog.Show();
			ComboBox count = Field<ComboBox>(dialog, "ComboBox1");
			string[] shown() => new[] { "Label2", "Label3", "Label4", "PictureBox2", "PictureBox4" }
				.Where(name => Field<Control>(dialog, name).Visible).ToArray();

			Assert.Equal(4, count.Items.Count);
			Assert.Empty(shown());
			count.SelectedIndex = 1;
			Assert.Equal(new[] { "Label2", "Label3", "PictureBox2" }, shown());
			count.SelectedIndex = 2;
			Assert.Equal(new[] { "Label2", "Label4", "PictureBox2", "PictureBox4" }, shown());
			count.SelectedIndex = 3;
			Assert.Equal(new[] { "Label3", "Label4", "PictureBox4" }, shown());
			Assert.Equal("Pathname #1", Field<Label>(dialog, "Label3").Text);
			dialog.Close();
		}
	}
}
