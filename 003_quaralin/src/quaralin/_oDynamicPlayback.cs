/*
 * Plays back a loaded graph file as a tension plot that grows one frame at a time, on a form that
 * must be an MDI child of MainForm. PlaybackLoadData loads the chosen file through LoadData, then
 * LoadFrame sets currentPlaybackFrame and TensionPlotInit redraws every frame before it. A 100 ms
 * timer advances one frame per tick while pausePlayback is false. Pick draws at once, while Reset,
 * the track bar and Pause at the last frame only move currentPlaybackFrame. The next tick redraws
 * because that field then differs from shownFrame.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using tern;
using tern.Forms;
using Xceed.Chart.Core;

namespace quaralin
{
    public partial class _oDynamicPlayback : Form
    {
        public bool pausePlayback = false;
        /// <summary>
        /// Count of frames drawn: the tension plot holds frames 0 to this value minus one, so
        /// nTotalCount draws them all.
        /// </summary>
        public int currentPlaybackFrame = 0;
        public Panel panel2;

        public bool playbackRunning = false;

        public _oDynamicPlayback()
        {
            InitializeComponent();
        }

        private void btnPlayGraphFile_Click(object sender, EventArgs e)
        {
            PlaybackLoadData(true);
        }

        private void btnPickPlaybackFrame_Click(object sender, EventArgs e)
        {
            if (cbSelectFrame.SelectedIndex >= 0)
            {
                Int32 frameNum;

                // The upper bound is inclusive, so with nTotalCount 500 an entry of 500 draws
                // every frame.
                if (int.TryParse(tbPlaybackFrameNumber.Text, out frameNum) && frameNum >= 0 && frameNum <= MainForm.nTotalCount)
                {
                    // Pausing first keeps the next tick from advancing past the picked frame.
                    pausePlayback = true;
                    LoadFrame(frameNum);                
                }
                else
                {
                    MessageBox.Show("Invalid Frame Selection");
                }
            }
        }

        private void btnPauseGraphFile_Click(object sender, EventArgs e)
        {
            // Resumes when paused; otherwise pauses, and at the last frame it also rewinds to 0 so
            // the next tick redraws from the start.
            if (pausePlayback == true)
            {
                BtnPause.Text = "⏸";
                pausePlayback = false;
            }
            else if (currentPlaybackFrame < MainForm.nTotalCount)
            {
                BtnPause.Text = "▶";
                pausePlayback = true;
            }
            else
            {
                BtnPause.Text = "▶";
                currentPlaybackFrame = 0;
                pausePlayback = true;
            } 
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
           // Nothing is drawn here; the next tick sees currentPlaybackFrame differ from shownFrame
           // and redraws frame 0, or advances to frame 1 while playing.
           currentPlaybackFrame = 0;
           trackBarPlayback.Value = 0;
        }

        public void LoadData(int nLoaded)
        {
            // Requires this form to be an MDI child of MainForm.
            MainForm mainForm = (MainForm)this.MdiParent;

            if (cbSelectFrame.SelectedIndex >= 0)
            {
                {
                    String fileName = mainForm.dataFilename;

                    nLoaded = mainForm.LoadGraphxData(fileName);

                    // A diagnostic dump is written only when the first entry of that pixel row is
                    // 0.
                    if (MainForm.pointXPixel[MainForm.SWGRAPHSLADIR, 0] == 0)
                    {
                        // The path is relative to the working directory, and each dump replaces
                        // the previous one.
                        using (StreamWriter file = new StreamWriter(@"playbackerror.txt"))
                        {
                            file.WriteLine("FileName" + fileName);

                            for (int i = 0; i < nLoaded; i++)
                            {
                                // Each row is tab-separated: the index, the pixel rounded to a
                                // whole number, then two values with one decimal, e.g.
                                // "3\t120\t451.2\t449.8".
                                file.WriteLine(i + "\t" +
                                    String.Format("{0:0}", MainForm.pointXPixel[MainForm.SWGRAPHTRIGHT, i]) + "\t" +
                                    String.Format("{0:F1}", MainForm.pointTarSR[i, MainForm.SWGRAPHTRIGHT]) + "\t" +
                                    String.Format("{0:F1}", MainForm.pointCurSR[MainForm.SWGRAPHTRIGHT, i])
                                    );
                            }
                        }
                    }
                }
            }
        }


        public void LoadFiles()
        {
            cbSelectFrame.Items.Clear();
            // GetFiles returns paths that keep this directory prefix, and PlaybackLoadData passes
            // the chosen one to MainForm as its data file name.
            foreach (string file in Directory.GetFiles("../../Graph Files/"))
            {
                cbSelectFrame.Items.Add(file);
            }
            // The last listed file is preselected; an empty directory gives -1, which leaves
            // nothing selected, so the play and pick handlers do nothing.
            cbSelectFrame.SelectedIndex = cbSelectFrame.Items.Count - 1;
        }


        /// <summary>
        /// Rebuilds the six tension series from MainForm.pointTarSR for the frames before
        /// currentPlaybackFrame, and wraps that field to 0 once it passes nTotalCount.
        /// </summary>
        public void TensionPlotInit()
        {
            #region  chartAllTensions  initialization

            // Set the AutomationServerReference property of the ChartLabel object.
            newChartLabel.Layout.AutomationServerReference = "7690156292650671846";

            // Set the Layout.Dock property of the ChartLabel object.
            newChartLabel.Layout.Dock = Xceed.Chart.ControlDockStyle.None;

            // Set the Layout.X property of the ChartLabel object.
            newChartLabel.Layout.X = 10F;

            // Set the Layout.XAlign property of the ChartLabel object.
            newChartLabel.Layout.XAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;

            // Set the Layout.Y property of the ChartLabel object.
            newChartLabel.Layout.Y = 0F;

            // Set the Layout.YAlign property of the ChartLabel object.
            newChartLabel.Layout.YAlign = Xceed.Chart.GraphicsCore.VertAlign.Center;

            // Set the Text property of the ChartLabel object.
            newChartLabel.Text = "";

            lineSeriesSLS.Visible = true;
            lineSeriesTL.Visible = true;
            lineSeriesTR.Visible = true;
            lineSeriesSis0.Visible = true;
            lineSeriesSis90.Visible = true;
            lineSeriesCoM.Visible = true;

            #endregion

            // Wraps to 0 past nTotalCount, which leaves the series empty; nTotalCount shows every frame.
            if (currentPlaybackFrame > MainForm.nTotalCount)
                currentPlaybackFrame = 0;

            Int32 i = currentPlaybackFrame;

            // Replaces the designer's tension range of 400 to 600 with 330 to 550 on every redraw.
            chartAllTension.YAxes[0].Range.MaxValue = 550;
            chartAllTension.YAxes[0].Range.MinValue = 330;
            chartAllTension.YAxes[0].MinorTicksCount = 1;
            chartAllTension.YAxes[0].MajorTickMinimumSpacing = 25;
            chartAllTension.YAxes[0].LabelFormat.Decimals = 0;
            chartAllTension.YAxes[0].LabelStyle.Orientation = LabelOrientation.Arbitrary;
            chartAllTension.YAxes[0].TitleStyle.FontStyle.Color = Color.Silver;

            LineSeries[] lineSeries =
            {
                lineSeriesSLS,
                lineSeriesTL,
                lineSeriesTR,
                lineSeriesSis0,
                lineSeriesSis90,
                lineSeriesCoM
            };

            // Clearing first makes every call a full rebuild, so points never pile up across
            // frames.
            for (Int32 j = 0; j < lineSeries.Length; j++)
            {
                lineSeries[j].Points.Clear();
            }

            #region Points

            // Frame 3 plots x = 0, 1, 2; frame 0 plots nothing.
            for (Int32 j = 0; j < i; j++)
            {
                // Create a data point representing a filled LineSeries.
                NumericDataPoint dp = new NumericDataPoint();
                dp.XValue = j;

                // Column k of pointTarSR feeds series k in array order, so column 0 goes to
                // lineSeriesSLS and column 5 to lineSeriesCoM.
                for (Int32 k = 5; k >= 0; k--)
                {
                    dp.YValue = MainForm.pointTarSR[j, k];
                    lineSeries[k].Points.Add(dp);
                    lineSeries[k].YAxis = chartAllTension.YAxes[0];
                }

            }

            #endregion
        }

        /// <summary>
        /// Allocates 96 new velocity series and 96 target series on each call, then gives each
        /// velocity series one point per frame before currentPlaybackFrame. It wraps at nTotalCount
        /// itself, while TensionPlotInit wraps only past it.
        /// </summary>
        public void VelocityPlotInit()
        {
            ///////////////////
            // initalization //
            ///////////////////

            if (currentPlaybackFrame >= MainForm.nTotalCount)
                currentPlaybackFrame = 0;

            Int32 i = currentPlaybackFrame;

            lineSeriesVelocities = new LineSeries[6 * 16];
            lineSeriesVelocityTargets = new LineSeries[6 * 16];

            for (Int32 k = 0; k < (16 * 6); k++)
            {
                lineSeriesVelocities[k] = new LineSeries();
                lineSeriesVelocityTargets[k] = new LineSeries();
            }

            for (Int32 j = 0; j < i; j++)
            {
                for (Int32 k = 0; k < (16 * 6); k++)
                {
                    lineSeriesVelocities[k].Points.Clear();
                    lineSeriesVelocityTargets[k].Points.Clear();
                }
            }

            ///////////////////
            // Plot values   //
            ///////////////////

            #region  Points

            // Add data points to the velocity line series.

            for (Int32 j = 0; j < i; j++)
            {
                NumericDataPoint dp = new NumericDataPoint();
                dp.XValue = j;

                for (Int32 l = 0; l < 16; l++)
                {
                    for (Int32 k = 0; k < 6; k++)
                    {
                        // The index covers six groups of sixteen: k = 2 and l = 3 land at 2 * 16 +
                        // 3 = 35.
                        var tempIndex = k * 16 + l;

                        // Save the data point to the appropriate series.
                        lineSeriesVelocities[tempIndex].Points.Add(dp);

                        // Specify which YAxes object the series uses.
                        lineSeriesVelocities[tempIndex].YAxis = chartVelocity.YAxes[0];
                    }
                }

            }

            #endregion

        }


        /// <summary>
        /// Created on the first play and owned by components, so the form's Dispose releases it.
        /// </summary>
        private Timer playbackTimer;
        /// <summary>
        /// The frame last drawn by LoadFrame, after any wrap in TensionPlotInit; the tick compares
        /// it with currentPlaybackFrame to find moves that nothing has drawn yet.
        /// </summary>
        private int shownFrame;

        private void Form1_Load(object sender, EventArgs e)
        {
            // The designer stacks the empty velocity chart over the tension chart the playback fills.
            chartAllTensionValues.BringToFront();
            // Skipping a missing directory avoids the exception GetFiles would throw and leaves
            // the combo box empty.
            if (Directory.Exists("../../Graph Files/"))
            {
                LoadFiles();
            }
        }

        private void _oDynamicPlayback_Resize(object sender, EventArgs e)
        {
            // The panels dock and anchor themselves; the charts only need redrawing.
            chartAllTensionValues.Invalidate();
        }

        /// <summary>
        /// Loads the selected playback file and, when play is set, advances a frame at each tick
        /// of the playback timer while playback is not paused.
        /// </summary>
        public void PlaybackLoadData(bool play)
        {
            // With no selection, nothing loads and the timer keeps its current state.
            if (cbSelectFrame.SelectedIndex < 0)
                return;

            ((MainForm)this.MdiParent).dataFilename = cbSelectFrame.SelectedItem.ToString();
            LoadData(0);
            // Frame 0 draws an empty plot and sets shownFrame, so each play starts from the
            // beginning.
            LoadFrame(0);
            pausePlayback = !play;
            BtnPause.Text = play ? "⏸" : "▶";

            // Built only once, so repeated plays never attach a second Tick handler.
            if (playbackTimer == null)
            {
                playbackTimer = new Timer(components) { Interval = 100 };
                // Advancing stops at nTotalCount but ticking goes on, so a Pause at the end that
                // rewinds to 0 still gets redrawn.
                playbackTimer.Tick += (s, a) =>
                {
                    // While paused, a tick redraws only a frame that Reset or Pause has moved.
                    if (!pausePlayback && currentPlaybackFrame < MainForm.nTotalCount)
                        LoadFrame(currentPlaybackFrame + 1);
                    else if (currentPlaybackFrame != shownFrame)
                        LoadFrame(currentPlaybackFrame);
                };
            }
            playbackTimer.Enabled = play;
        }

        /// <summary>
        /// Makes frame the current one and redraws the tension plot up to it.
        /// </summary>
        public void LoadFrame(int frame)
        {
            currentPlaybackFrame = frame;
            // TensionPlotInit may reset currentPlaybackFrame to 0, so shownFrame is read after it
            // runs.
            TensionPlotInit();
            shownFrame = currentPlaybackFrame;
            chartAllTensionValues.Refresh();
        }

        void trackBarPlayback_Scroll(object sender, EventArgs e)
        {
            // Integer arithmetic truncates, so for example a value of 400000 gives 400000 * 150 /
            // 20000000 = 3. The tick then draws the moved frame.
            currentPlaybackFrame = trackBarPlayback.Value * 150 / 20000000;
        }
    }
}
