using System;
using System.Windows.Forms;
using quaralin;

/// <summary>
/// The main window: an MDI container whose Windows menu opens the program's windows and dialogs.
/// It holds the unit settings and the playback arrays that the other windows read.
/// </summary>
public class MainForm : Form
{
	public static _units units = new _units();
	public static _iounits iounits = new _iounits();

	/// <summary>
	/// Frames of the loaded playback file. pointTarSR is [frame, element]: the tension of each
	/// element at each time step. pointXPixel and pointCurSR are [graph, frame].
	/// </summary>
	public static int nTotalCount;
	public static float[,] pointXPixel = new float[2, 1];
	public static float[,] pointTarSR = new float[1, 6];
	public static float[,] pointCurSR = new float[2, 1];
	public static int SWGRAPHSLADIR = 0;
	public static int SWGRAPHTRIGHT = 1;

	public string dataFilename;

	static MainForm()
	{
		iounits.Metric();
	}

	public MainForm()
	{
		IsMdiContainer = true;
		Text = SharedConstants.guiTitle;
		Size = new System.Drawing.Size(1300, 900);

		ToolStripMenuItem windows = new ToolStripMenuItem("Windows");
		windows.DropDownItems.Add("Multiple case summary", null, (s, e) => AppState.LayoutMcs(this));
		windows.DropDownItems.Add("Dynamic playback", null, (s, e) => AppState.LayoutPlayBack());
		windows.DropDownItems.Add("Cut and fill", null, (s, e) => AppState.LayoutCutFill());
		windows.DropDownItems.Add(new ToolStripSeparator());
		windows.DropDownItems.Add("Import options", null, (s, e) => ShowDialog(new DxfDialogWindow()));
		windows.DropDownItems.Add("Clean profile", null, (s, e) => ShowDialog(new CleanProfile()));
		windows.DropDownItems.Add("Set curves", null, (s, e) => ShowDialog(new SetCurves()));
		windows.DropDownItems.Add("Demo information", null, (s, e) => ShowDialog(new demoInfo()));
		windows.DropDownItems.Add("About", null, (s, e) => ShowDialog(new About()));
		MenuStrip menu = new MenuStrip();
		menu.Items.Add(windows);
		MainMenuStrip = menu;
		Controls.Add(menu);

		// The first touch of AppState builds every window. They are built once, so closing one
		// of the menu's windows hides it, to be shown again from the menu.
		AppState.guiFormPointer = this;
		foreach (Form window in new Form[] { AppState.McsWindow, AppState.oDynamicsPlayback, AppState.icutFill })
		{
			window.FormClosing += (s, e) =>
			{
				if (e.CloseReason == CloseReason.UserClosing)
				{
					e.Cancel = true;
					((Form)s).Hide();
				}
			};
		}
	}

	private void ShowDialog(Form dialog)
	{
		using (dialog)
		{
			dialog.ShowDialog(this);
		}
	}

	/// <summary>
	/// Reads a playback file into the playback arrays and returns its number of frames.
	/// </summary>
	public int LoadGraphxData(string fileName)
	{
		PlaybackData data = new PlaybackData();
		data.ReadFile(fileName);

		nTotalCount = data.nTimeSteps;
		pointXPixel = new float[2, nTotalCount];
		pointCurSR = new float[2, nTotalCount];
		pointTarSR = new float[nTotalCount, Math.Max(6, data.nElements)];
		for (int t = 0; t < nTotalCount; t++)
		{
			for (int e = 0; e < data.nElements; e++)
			{
				pointTarSR[t, e] = data.tension[t, e];
			}
			for (int g = 0; g < 2; g++)
			{
				// Frame t sits at x t + 1 on each graph; the current value is the element's
				// maximum tension.
				pointXPixel[g, t] = t + 1;
				pointCurSR[g, t] = g < data.nElements ? data.tensionMax[t, g] : 0;
			}
		}
		return nTotalCount;
	}
}
