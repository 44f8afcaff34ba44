/*
 * Declares the playback form's controls and builds their tree. A left-docked panel holds the play,
 * reset and pause buttons, the track bar, the file and frame picker and a zoomed picture box. A
 * right-docked panel holds the velocity and tension chart controls, which are anchored to resize
 * with it; a splitter and a fill panel complete the layout. The tension chart carries eight line
 * series and a default Y range of 400 to 600, which TensionPlotInit replaces.
 */
namespace quaralin
{
    partial class _oDynamicPlayback
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnPlayGraphFile;
        private System.Windows.Forms.TrackBar trackBarPlayback;
        private System.Windows.Forms.Button BtnPause;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.MainMenu menu;
        /// <summary>
        /// Holds the file paths that LoadFiles lists; PlaybackLoadData hands its selected item to
        /// MainForm as the data file name.
        /// </summary>
        private System.Windows.Forms.ComboBox cbSelectFrame;
        private System.Windows.Forms.Label pbColSize;
        private System.Windows.Forms.Label pbRowSize;
        private System.Windows.Forms.Label labelPlaybackTensionReading;
        public System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Playback draws into this control through chartAllTension, the only chart it holds.
        /// </summary>
        private Xceed.Chart.ChartControl chartAllTensionValues;
        private Xceed.Chart.Core.Chart chartAllTension;
        /// <summary>
        /// All eight are designed hidden. TensionPlotInit shows the first six when it refills
        /// them.
        /// </summary>
        private Xceed.Chart.Core.LineSeries lineSeriesSLS, lineSeriesTL, lineSeriesTR, lineSeriesSis0, lineSeriesSis90;
        private Xceed.Chart.Core.LineSeries lineSeriesCoM, lineSeriesFeedRate, lineSeriesTransverseMotion;
        public Xceed.Chart.ChartControl chartControl2;

        private Xceed.Chart.Core.Chart chartVelocity;
        /// <summary>
        /// Not created here; VelocityPlotInit allocates 96 of each on every call.
        /// </summary>
        private Xceed.Chart.Core.LineSeries[] lineSeriesVelocities, lineSeriesVelocityTargets;
        private Xceed.Chart.Standard.ChartLabel newChartLabel;
        private System.Windows.Forms.Panel pnlPlaybackFileNav;
        private System.Windows.Forms.Label lblFrame;
        private System.Windows.Forms.Button btnPickPlaybackFrame;
        private System.Windows.Forms.TextBox tbPlaybackFrameNumber;
        private System.Windows.Forms.Panel pnlPlaybackFrame;
        private System.Windows.Forms.Splitter splitter1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components also owns the menu and, once created, the playback timer, so both are
            // released here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_oDynamicPlayback));
            this.btnPlayGraphFile = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlPlaybackFrame = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbRowSize = new System.Windows.Forms.Label();
            this.pbColSize = new System.Windows.Forms.Label();
            this.labelPlaybackTensionReading = new System.Windows.Forms.Label();
            this.pnlPlaybackFileNav = new System.Windows.Forms.Panel();
            this.btnPickPlaybackFrame = new System.Windows.Forms.Button();
            this.tbPlaybackFrameNumber = new System.Windows.Forms.TextBox();
            this.lblFrame = new System.Windows.Forms.Label();
            this.cbSelectFrame = new System.Windows.Forms.ComboBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.BtnPause = new System.Windows.Forms.Button();
            this.trackBarPlayback = new System.Windows.Forms.TrackBar();
            this.menu = new System.Windows.Forms.MainMenu(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.chartControl2 = new Xceed.Chart.ChartControl();
            this.chartVelocity = new Xceed.Chart.Core.Chart();
            this.chartAllTensionValues = new Xceed.Chart.ChartControl();
            this.chartAllTension = new Xceed.Chart.Core.Chart();
            this.lineSeriesSLS = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesTL = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesTR = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesSis0 = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesSis90 = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesCoM = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesFeedRate = new Xceed.Chart.Core.LineSeries();
            this.lineSeriesTransverseMotion = new Xceed.Chart.Core.LineSeries();
            this.newChartLabel = new Xceed.Chart.Standard.ChartLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3.SuspendLayout();
            this.pnlPlaybackFrame.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlPlaybackFileNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPlayback)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).BeginInit();
            this.chartControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartVelocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAllTensionValues)).BeginInit();
            this.chartAllTensionValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartAllTension)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPlayGraphFile
            // 
            this.btnPlayGraphFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlayGraphFile.Location = new System.Drawing.Point(23, 7);
            this.btnPlayGraphFile.Name = "btnPlayGraphFile";
            this.btnPlayGraphFile.Size = new System.Drawing.Size(22, 23);
            this.btnPlayGraphFile.TabIndex = 1;
            this.btnPlayGraphFile.Text = "▶";
            this.btnPlayGraphFile.UseVisualStyleBackColor = true;
            this.btnPlayGraphFile.Click += new System.EventHandler(this.btnPlayGraphFile_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panel3.Controls.Add(this.pnlPlaybackFrame);
            this.panel3.Controls.Add(this.pnlPlaybackFileNav);
            this.panel3.Controls.Add(this.btnReset);
            this.panel3.Controls.Add(this.BtnPause);
            this.panel3.Controls.Add(this.trackBarPlayback);
            this.panel3.Controls.Add(this.btnPlayGraphFile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(322, 629);
            this.panel3.TabIndex = 4;
            // 
            // pnlPlaybackFrame
            // 
            this.pnlPlaybackFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlPlaybackFrame.Controls.Add(this.pictureBox1);
            this.pnlPlaybackFrame.Controls.Add(this.pbRowSize);
            this.pnlPlaybackFrame.Controls.Add(this.pbColSize);
            this.pnlPlaybackFrame.Controls.Add(this.labelPlaybackTensionReading);
            this.pnlPlaybackFrame.Location = new System.Drawing.Point(0, 99);
            this.pnlPlaybackFrame.Name = "pnlPlaybackFrame";
            this.pnlPlaybackFrame.Size = new System.Drawing.Size(322, 281);
            this.pnlPlaybackFrame.TabIndex = 15;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(322, 282);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // pbRowSize
            // 
            this.pbRowSize.AutoSize = true;
            this.pbRowSize.BackColor = System.Drawing.Color.Transparent;
            this.pbRowSize.ForeColor = System.Drawing.Color.Silver;
            this.pbRowSize.Location = new System.Drawing.Point(4, 6);
            this.pbRowSize.Name = "pbRowSize";
            this.pbRowSize.Size = new System.Drawing.Size(0, 13);
            this.pbRowSize.TabIndex = 14;
            // 
            // pbColSize
            // 
            this.pbColSize.AutoSize = true;
            this.pbColSize.BackColor = System.Drawing.Color.Transparent;
            this.pbColSize.ForeColor = System.Drawing.Color.Silver;
            this.pbColSize.Location = new System.Drawing.Point(4, 25);
            this.pbColSize.Name = "pbColSize";
            this.pbColSize.Size = new System.Drawing.Size(0, 13);
            this.pbColSize.TabIndex = 13;
            // 
            // labelPlaybackTensionReading
            // 
            this.labelPlaybackTensionReading.AutoSize = true;
            this.labelPlaybackTensionReading.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaybackTensionReading.ForeColor = System.Drawing.Color.Silver;
            this.labelPlaybackTensionReading.Location = new System.Drawing.Point(4, 42);
            this.labelPlaybackTensionReading.Name = "labelPlaybackTensionReading";
            this.labelPlaybackTensionReading.Size = new System.Drawing.Size(0, 13);
            this.labelPlaybackTensionReading.TabIndex = 17;
            // 
            // pnlPlaybackFileNav
            // 
            this.pnlPlaybackFileNav.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pnlPlaybackFileNav.Controls.Add(this.btnPickPlaybackFrame);
            this.pnlPlaybackFileNav.Controls.Add(this.tbPlaybackFrameNumber);
            this.pnlPlaybackFileNav.Controls.Add(this.lblFrame);
            this.pnlPlaybackFileNav.Controls.Add(this.cbSelectFrame);
            this.pnlPlaybackFileNav.Location = new System.Drawing.Point(0, 30);
            this.pnlPlaybackFileNav.Name = "pnlPlaybackFileNav";
            this.pnlPlaybackFileNav.Size = new System.Drawing.Size(322, 67);
            this.pnlPlaybackFileNav.TabIndex = 14;
            // 
            // btnPickPlaybackFrame
            // 
            this.btnPickPlaybackFrame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPickPlaybackFrame.Location = new System.Drawing.Point(275, 40);
            this.btnPickPlaybackFrame.Name = "btnPickPlaybackFrame";
            this.btnPickPlaybackFrame.Size = new System.Drawing.Size(44, 20);
            this.btnPickPlaybackFrame.TabIndex = 3;
            this.btnPickPlaybackFrame.Text = "Pick";
            this.btnPickPlaybackFrame.UseVisualStyleBackColor = true;
            this.btnPickPlaybackFrame.Click += new System.EventHandler(this.btnPickPlaybackFrame_Click);
            // 
            // tbPlaybackFrameNumber
            // 
            this.tbPlaybackFrameNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.tbPlaybackFrameNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPlaybackFrameNumber.Location = new System.Drawing.Point(23, 40);
            this.tbPlaybackFrameNumber.Name = "tbPlaybackFrameNumber";
            this.tbPlaybackFrameNumber.Size = new System.Drawing.Size(248, 20);
            this.tbPlaybackFrameNumber.TabIndex = 2;
            // 
            // lblFrame
            // 
            this.lblFrame.AutoSize = true;
            this.lblFrame.BackColor = System.Drawing.Color.Transparent;
            this.lblFrame.ForeColor = System.Drawing.Color.Silver;
            this.lblFrame.Location = new System.Drawing.Point(4, 9);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(37, 13);
            this.lblFrame.TabIndex = 1;
            this.lblFrame.Text = "Frame";
            // 
            // cbSelectFrame
            // 
            this.cbSelectFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbSelectFrame.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSelectFrame.ForeColor = System.Drawing.Color.Silver;
            this.cbSelectFrame.FormattingEnabled = true;
            this.cbSelectFrame.Location = new System.Drawing.Point(7, 6);
            this.cbSelectFrame.MaximumSize = new System.Drawing.Size(275, 21);
            this.cbSelectFrame.Name = "cbSelectFrame";
            this.cbSelectFrame.Size = new System.Drawing.Size(265, 21);
            this.cbSelectFrame.TabIndex = 4;
            // 
            // btnReset
            // 
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReset.Location = new System.Drawing.Point(51, 7);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(22, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "⃠";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // BtnPause
            // 
            this.BtnPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPause.Location = new System.Drawing.Point(79, 7);
            this.BtnPause.Name = "BtnPause";
            this.BtnPause.Size = new System.Drawing.Size(22, 23);
            this.BtnPause.TabIndex = 12;
            this.BtnPause.Text = "⏸";
            this.BtnPause.UseVisualStyleBackColor = true;
            this.BtnPause.Click += new System.EventHandler(this.btnPauseGraphFile_Click);
            // 
            // trackBarPlayback
            // 
            this.trackBarPlayback.Location = new System.Drawing.Point(113, 7);
            this.trackBarPlayback.Name = "trackBarPlayback";
            this.trackBarPlayback.Size = new System.Drawing.Size(168, 45);
            this.trackBarPlayback.TabIndex = 4;
            this.trackBarPlayback.Value = 10;
            this.trackBarPlayback.Scroll += new System.EventHandler(this.trackBarPlayback_Scroll);
            // 
            // menu
            // 
            this.menu.Name = "menu";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chartControl2);
            this.panel2.Controls.Add(this.chartAllTensionValues);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(281, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(559, 629);
            this.panel2.TabIndex = 3;
            // 
            // chartControl2
            // 
            this.chartControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartControl2.BackColor = System.Drawing.Color.Transparent;
            this.chartControl2.Charts.Add(this.chartVelocity);
            this.chartControl2.ImageTransparentColor = System.Drawing.Color.Empty;
            this.chartControl2.Location = new System.Drawing.Point(3, 3);
            this.chartControl2.Name = "chartControl2";
            this.chartControl2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chartControl2.Size = new System.Drawing.Size(555, 622);
            this.chartControl2.TabIndex = 13;
            // 
            // chartVelocity
            // 
            this.chartVelocity.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.chartVelocity.DefaultXAxis.AlignWithChartBounds = true;
            this.chartVelocity.DefaultXAxis.AxisType = Xceed.Chart.Core.AxisType.Linear;
            this.chartVelocity.DefaultXAxis.GridMinorStyle.Visible = true;
            this.chartVelocity.DefaultXAxis.GridStyle.Visible = true;
            this.chartVelocity.DefaultXAxis.GridStyle.Width = 1;
            this.chartVelocity.DefaultXAxis.LabelFormat.AutoFormat = false;
            this.chartVelocity.DefaultXAxis.LabelFormat.Decimals = 0;
            this.chartVelocity.DefaultXAxis.LabelStyle.BackgroundStyle.FillStyle = Xceed.Chart.GraphicsCore.FillStyle.NoFill;
            this.chartVelocity.DefaultXAxis.LabelStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.DefaultXAxis.LabelStyle.FontStyle.Size = new System.Drawing.Size(3, 13);
            this.chartVelocity.DefaultXAxis.LineStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.DefaultXAxis.LineStyle.Width = 1;
            this.chartVelocity.DefaultXAxis.MajorTickMinimumSpacing = 30;
            this.chartVelocity.DefaultXAxis.MinorTicksCount = 10;
            this.chartVelocity.DefaultXAxis.Range.MaxValue = 10000D;
            this.chartVelocity.DefaultXAxis.Range.MinValue = 0D;
            this.chartVelocity.DefaultXAxis.TickStyle.Visible = false;
            this.chartVelocity.DefaultXAxis.Title = "Frame";
            this.chartVelocity.DefaultXAxis.TitleStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.DefaultYAxis.AxisType = Xceed.Chart.Core.AxisType.Linear;
            this.chartVelocity.DefaultYAxis.GridMinorStyle.Visible = true;
            this.chartVelocity.DefaultYAxis.GridStyle.Visible = true;
            this.chartVelocity.DefaultYAxis.GridStyle.Width = 1;
            this.chartVelocity.DefaultYAxis.LabelFormat.AutoFormat = false;
            this.chartVelocity.DefaultYAxis.LabelStyle.BackgroundStyle.FillStyle = Xceed.Chart.GraphicsCore.FillStyle.NoFill;
            this.chartVelocity.DefaultYAxis.LabelStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.DefaultYAxis.LabelVerticalAlign = Xceed.Chart.GraphicsCore.VertAlign.Center;
            this.chartVelocity.DefaultYAxis.LineStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.DefaultYAxis.LineStyle.Width = 1;
            this.chartVelocity.DefaultYAxis.MajorTickMinimumSpacing = 20;
            this.chartVelocity.DefaultYAxis.MinorTicksCount = 10;
            this.chartVelocity.DefaultYAxis.Range.MaxValue = 10D;
            this.chartVelocity.DefaultYAxis.Range.MinValue = 0D;
            this.chartVelocity.DefaultYAxis.TickStyle.Visible = false;
            this.chartVelocity.DefaultYAxis.Title = "Velocity";
            this.chartVelocity.DefaultYAxis.TitleStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartVelocity.Location = new System.Drawing.Point(0, 0);
            this.chartVelocity.Name = "chartVelocity";
            this.chartVelocity.PlotAreaStyle.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.chartVelocity.Size = new System.Drawing.Size(555, 497);
            this.chartVelocity.Titles.Add(resources.GetString("chartVelocity.Titles"));
            this.chartVelocity.Watermarks.Add(resources.GetString("chartVelocity.Watermarks"));
            // 
            // chartAllTensionValues
            // 
            this.chartAllTensionValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chartAllTensionValues.BackColor = System.Drawing.Color.Transparent;
            this.chartAllTensionValues.Charts.Add(this.chartAllTension);
            this.chartAllTensionValues.ImageTransparentColor = System.Drawing.Color.Empty;
            this.chartAllTensionValues.Location = new System.Drawing.Point(0, 3);
            this.chartAllTensionValues.Name = "chartAllTensionValues";
            this.chartAllTensionValues.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chartAllTensionValues.Size = new System.Drawing.Size(541, 626);
            this.chartAllTensionValues.TabIndex = 12;
            // 
            // chartAllTension
            // 
            this.chartAllTension.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.chartAllTension.DefaultAreaStyle.AutoSize = false;
            this.chartAllTension.DefaultAreaStyle.Size = new System.Drawing.SizeF(0F, 0F);
            this.chartAllTension.DefaultXAxis.AlignWithChartBounds = true;
            this.chartAllTension.DefaultXAxis.AxisType = Xceed.Chart.Core.AxisType.Linear;
            this.chartAllTension.DefaultXAxis.GridMinorStyle.Visible = true;
            this.chartAllTension.DefaultXAxis.GridStyle.Visible = true;
            this.chartAllTension.DefaultXAxis.GridStyle.Width = 1;
            this.chartAllTension.DefaultXAxis.LabelFormat.AutoFormat = false;
            this.chartAllTension.DefaultXAxis.LabelFormat.Decimals = 0;
            this.chartAllTension.DefaultXAxis.LabelStyle.BackgroundStyle.FillStyle = Xceed.Chart.GraphicsCore.FillStyle.NoFill;
            this.chartAllTension.DefaultXAxis.LabelStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.DefaultXAxis.LabelStyle.FontStyle.Size = new System.Drawing.Size(3, 13);
            this.chartAllTension.DefaultXAxis.LineStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.DefaultXAxis.LineStyle.Width = 1;
            this.chartAllTension.DefaultXAxis.MajorTickMinimumSpacing = 30;
            this.chartAllTension.DefaultXAxis.MinorTicksCount = 10;
            this.chartAllTension.DefaultXAxis.Range.MaxValue = 10000D;
            this.chartAllTension.DefaultXAxis.Range.MinValue = 0D;
            this.chartAllTension.DefaultXAxis.TickStyle.Visible = false;
            this.chartAllTension.DefaultXAxis.Title = "Frame";
            this.chartAllTension.DefaultXAxis.TitleStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.DefaultYAxis.AxisType = Xceed.Chart.Core.AxisType.Linear;
            this.chartAllTension.DefaultYAxis.GridMinorStyle.Visible = true;
            this.chartAllTension.DefaultYAxis.GridStyle.Visible = true;
            this.chartAllTension.DefaultYAxis.GridStyle.Width = 1;
            this.chartAllTension.DefaultYAxis.LabelFormat.AutoFormat = false;
            this.chartAllTension.DefaultYAxis.LabelFormat.Decimals = 0;
            this.chartAllTension.DefaultYAxis.LabelStyle.BackgroundStyle.FillStyle = Xceed.Chart.GraphicsCore.FillStyle.NoFill;
            this.chartAllTension.DefaultYAxis.LabelStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.DefaultYAxis.LabelStyle.Orientation = Xceed.Chart.Core.LabelOrientation.Arbitrary;
            this.chartAllTension.DefaultYAxis.LabelVerticalAlign = Xceed.Chart.GraphicsCore.VertAlign.Center;
            this.chartAllTension.DefaultYAxis.LineStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.DefaultYAxis.LineStyle.Width = 1;
            this.chartAllTension.DefaultYAxis.MajorTickMinimumSpacing = 20;
            this.chartAllTension.DefaultYAxis.MinorTicksCount = 10;
            this.chartAllTension.DefaultYAxis.Range.MaxValue = 600D;
            this.chartAllTension.DefaultYAxis.Range.MinValue = 400D;
            this.chartAllTension.DefaultYAxis.ScaleMode = Xceed.Chart.Core.AxisScaleMode.Linear;
            this.chartAllTension.DefaultYAxis.TickStyle.Visible = false;
            this.chartAllTension.DefaultYAxis.Title = "Tension";
            this.chartAllTension.DefaultYAxis.TitleStyle.FontStyle.Color = System.Drawing.Color.White;
            this.chartAllTension.Location = new System.Drawing.Point(0, 0);
            this.chartAllTension.Name = "chartAllTension";
            this.chartAllTension.PlotAreaStyle.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.chartAllTension.Size = new System.Drawing.Size(541, 497);
            this.chartAllTension.Series.Add(this.lineSeriesSLS);
            this.chartAllTension.Series.Add(this.lineSeriesTL);
            this.chartAllTension.Series.Add(this.lineSeriesTR);
            this.chartAllTension.Series.Add(this.lineSeriesSis0);
            this.chartAllTension.Series.Add(this.lineSeriesSis90);
            this.chartAllTension.Series.Add(this.lineSeriesCoM);
            this.chartAllTension.Series.Add(this.lineSeriesFeedRate);
            this.chartAllTension.Series.Add(this.lineSeriesTransverseMotion);
            // 
            // lineSeriesSLS
            // 
            this.lineSeriesSLS.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesSLS.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(0)))), ((int)(((byte)(170)))));
            this.lineSeriesSLS.IsPointInfoTextVisible = false;
            this.lineSeriesSLS.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesSLS.LabelDisplay.Visible = false;
            this.lineSeriesSLS.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(0)))), ((int)(((byte)(170)))));
            this.lineSeriesSLS.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(149)))), ((int)(((byte)(0)))), ((int)(((byte)(170)))));
            this.lineSeriesSLS.Name = "lineSeriesSLS";
            this.lineSeriesSLS.Visible = false;
            // 
            // lineSeriesTL
            // 
            this.lineSeriesTL.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesTL.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesTL.IsPointInfoTextVisible = false;
            this.lineSeriesTL.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesTL.LabelDisplay.Visible = false;
            this.lineSeriesTL.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesTL.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesTL.Name = "lineSeriesTL";
            this.lineSeriesTL.Visible = false;
            // 
            // lineSeriesTR
            // 
            this.lineSeriesTR.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesTR.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lineSeriesTR.IsPointInfoTextVisible = false;
            this.lineSeriesTR.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesTR.LabelDisplay.Visible = false;
            this.lineSeriesTR.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lineSeriesTR.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lineSeriesTR.Name = "lineSeriesTR";
            this.lineSeriesTR.Visible = false;
            // 
            // lineSeriesSis0
            // 
            this.lineSeriesSis0.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesSis0.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lineSeriesSis0.IsPointInfoTextVisible = false;
            this.lineSeriesSis0.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesSis0.LabelDisplay.Visible = false;
            this.lineSeriesSis0.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lineSeriesSis0.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lineSeriesSis0.Name = "lineSeriesSis0";
            this.lineSeriesSis0.Style = Xceed.Chart.Core.LineSeriesStyle.OverlapRepresentation;
            this.lineSeriesSis0.Visible = false;
            // 
            // lineSeriesSis90
            // 
            this.lineSeriesSis90.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesSis90.DashStyle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lineSeriesSis90.DashStyle.Width = 0F;
            this.lineSeriesSis90.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(255)))), ((int)(((byte)(154)))));
            this.lineSeriesSis90.IsPointInfoTextVisible = false;
            this.lineSeriesSis90.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesSis90.LabelDisplay.Visible = false;
            this.lineSeriesSis90.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(255)))), ((int)(((byte)(154)))));
            this.lineSeriesSis90.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(255)))), ((int)(((byte)(154)))));
            this.lineSeriesSis90.Line.Width = 1F;
            this.lineSeriesSis90.Name = "lineSeriesSis90";
            this.lineSeriesSis90.Style = Xceed.Chart.Core.LineSeriesStyle.OverlapRepresentation;
            this.lineSeriesSis90.Visible = false;
            // 
            // lineSeriesCoM
            // 
            this.lineSeriesCoM.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesCoM.DashStyle.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lineSeriesCoM.DashStyle.Width = 0.5F;
            this.lineSeriesCoM.ExcludeDataFromRange = true;
            this.lineSeriesCoM.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lineSeriesCoM.IsPointInfoTextVisible = false;
            this.lineSeriesCoM.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesCoM.LabelDisplay.Visible = false;
            this.lineSeriesCoM.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lineSeriesCoM.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lineSeriesCoM.Line.Width = 1F;
            this.lineSeriesCoM.Name = "lineSeriesCoM";
            this.lineSeriesCoM.Style = Xceed.Chart.Core.LineSeriesStyle.OverlapRepresentation;
            this.lineSeriesCoM.Visible = false;
            // 
            // lineSeriesFeedRate
            // 
            this.lineSeriesFeedRate.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesFeedRate.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesFeedRate.IsPointInfoTextVisible = false;
            this.lineSeriesFeedRate.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesFeedRate.LabelDisplay.Visible = false;
            this.lineSeriesFeedRate.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesFeedRate.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.lineSeriesFeedRate.Name = "lineSeriesFeedRate";
            this.lineSeriesFeedRate.Visible = false;
            // 
            // lineSeriesTransverseMotion
            // 
            this.lineSeriesTransverseMotion.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.lineSeriesTransverseMotion.Interior.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lineSeriesTransverseMotion.IsPointInfoTextVisible = false;
            this.lineSeriesTransverseMotion.LabelDisplay.DataLabels.Visible = false;
            this.lineSeriesTransverseMotion.LabelDisplay.Visible = false;
            this.lineSeriesTransverseMotion.LegendPoint.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lineSeriesTransverseMotion.Line.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
            this.lineSeriesTransverseMotion.Name = "lineSeriesTransverseMotion";
            this.lineSeriesTransverseMotion.Visible = false;
            // 
            // newChartLabel
            // 
            this.newChartLabel.FontStyle.Color = System.Drawing.Color.White;
            this.newChartLabel.Layout.AutomationServerReference = "7690156292650671846";
            this.newChartLabel.Layout.Dock = Xceed.Chart.ControlDockStyle.None;
            this.newChartLabel.Layout.DockedChart = null;
            this.newChartLabel.Layout.X = 10F;
            this.newChartLabel.Layout.XAlign = Xceed.Chart.GraphicsCore.HorzAlign.Right;
            this.newChartLabel.Layout.Y = 0F;
            this.newChartLabel.Layout.YAlign = Xceed.Chart.GraphicsCore.VertAlign.Center;
            this.newChartLabel.Text = "";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(322, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(559, 400);
            this.panel1.TabIndex = 6;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(281, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 629);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // _oDynamicPlayback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(840, 629);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "_oDynamicPlayback";
            this.ShowInTaskbar = false;
            this.Text = "QUARALIN Robot Control/Monitor";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this._oDynamicPlayback_Resize);
            this.panel3.ResumeLayout(false);
            this.pnlPlaybackFrame.ResumeLayout(false);
            this.pnlPlaybackFrame.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlPlaybackFileNav.ResumeLayout(false);
            this.pnlPlaybackFileNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPlayback)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl2)).EndInit();
            this.chartControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartVelocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartAllTensionValues)).EndInit();
            this.chartAllTensionValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartAllTension)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
