/*
 * Declares a WinForms window for finite-element work on a pulley. Its fields hold the pulley data
 * in two pairs of types, and mesh parts such as the shaft, end disk, rim, locking-device pieces
 * and a constraint. They also hold vertex coordinate arrays and the grids, charts, radio buttons,
 * panels and menus that choose what is shown. The static constructor allocates a shared mesh copy
 * buffer and reads unit labels and a MPa-to-ksi factor from MainForm once, so MainForm.units and
 * MainForm.iounits must be set before the type is first touched. Static fields are shared by every
 * open instance of the form.
 */
using System;
using System.Windows.Forms;
using Xceed.Chart;
using Xceed.Chart.Core;
using Xceed.Grid;
using RtfBuilder;
using App.Solver;

namespace quaralin
{
    /// <summary>
    /// Instance fields belong to one window, while the static fields further down are shared by
    /// every window of this type and by every thread in the process.
    /// </summary>
    public class PulleyFeaForm : Form
    {
        private TextBox[] textBoxes;
        private int _mvtDxQuickResult;
        /// <summary>
        /// Holds the handle of an asynchronous Begin/End style call; like every reference field it
        /// starts null until something assigns it.
        /// </summary>
        private IAsyncResult asyncResult;
        private ModelEditor modelEditor;
        /// <summary>
        /// The pulley is held in two pairs of fields whose type names differ only in letter case
        /// (_pulley and _Pulley, _pulleyType and _PulleyType); C# is case-sensitive, so these are
        /// four distinct types.
        /// </summary>
        public _pulley iPulley;
        public _pulleyType iPulleyType;

        public _Pulley oPulley;
        public _PulleyType oPulleyType;

        /// <summary>
        /// Ten public MeshObject references, one per named part plus constraint and tempDraw; they
        /// start null, so each must be assigned before any member of it is used.
        /// </summary>
        public MeshObject shaft;
        public MeshObject endDisk;
        public MeshObject rim;
        public MeshObject lockingDeviceShaft;
        public MeshObject lockingDeviceShaft2;
        public MeshObject lockingDeviceEndDisk;
        public MeshObject lockingDeviceEndDisk2;
        public MeshObject lockingDeviceMid;
        public MeshObject constraint;
        public MeshObject tempDraw;

        private DirectX11 _direct3D11Host;
        /// <summary>
        /// nVertex is a count kept apart from vertex_X and vertex_Y, and nothing here ties it to
        /// the arrays' Length. A count larger than either array would therefore give an index out
        /// of range. nVextra pairs with extra_X and extra_Y the same way.
        /// </summary>
        public int nVertex;
        public float[] vertex_X;
        public float[] vertex_Y;
        public int nVextra;
        public float[] extra_X;
        public float[] extra_Y;

        
        private int dxWindowCounter;
        private bool stopWindowDraw;
        private int flaggedMsgDxWindow;
        public bool errorRemeshAgain;
        private Cell editCell;
        private ChartControl chartControl1;
        private ChartControl chartControl2;
        private ChartControl chartControl3;
        private ChartControl chartControl4;
        private ChartControl chartControl5;
        private ChartControl chartControl6;
        private Chart chart1;
        private Chart chart2;
        private Chart chart3;
        private Chart chart4;
        private bool dxChartTedderPosChanged;
        public bool isPuttingData;

        private bool isVariableHandlingChanged;
        private int previousVariable;
        public SolverOutput feaSolverForm;
        private float ssFilletMultiplier;

        public int selectedCustomPoint;
        /// <summary>
        /// These rich-text heading styles are static and are not set by the static constructor, so
        /// they stay null until assigned, and an assignment made by one window changes them for all
        /// windows.
        /// </summary>
        public static RtfWriter.TextProperties heading1;
        public static RtfWriter.TextProperties heading2;
        public static RtfWriter.TextProperties heading3;

        /// <summary>
        /// A single 100-float buffer created by the static constructor: valid indexes are 0 to 99
        /// and all entries start at 0. Because it is static, values copied into it from one window
        /// can be read back in another.
        /// </summary>
        public static float[] copyMeshClipboard;

        /// <summary>
        /// These three labels and unitConverter are read from MainForm once, at type
        /// initialization; changing MainForm.units or MainForm.iounits afterwards does not update
        /// the values held here.
        /// </summary>
        static private string copyRangeLabel1and2;
        static private string copyRangesLabel1and2Stress;
        static private string copyRangeLabel1and2Strain;
        static private float unitConverter;
        private ToolTip toolTip2;
        private System.ComponentModel.IContainer components;
        private Button buttonDefaultMesh;
        private Button buttonClearMesh;
        private Button buttonAddMesh;
        private Button buttonPlotResults;
        private Button buttonOutputWindow;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        /// <summary>
        /// System.Data is not imported while Xceed.Grid is, so DataRow and ColumnManagerRow here
        /// resolve to Xceed grid row types.
        /// </summary>
        private DataRow dataRow11;
        private ColumnManagerRow cmr11;
        private Label label26;
        private Panel panel14;
        private TabPage tabPage5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private DataRow dataRow1;
        private ColumnManagerRow columnManagerRow1;
        private DataRow dataRow2;
        private ColumnManagerRow columnManagerRow2;
        private DataRow dataRow3;
        private ColumnManagerRow columnManagerRow3;
        private DataRow dataRow4;
        private ColumnManagerRow columnManagerRow4;
        private Label label1;
        private DataRow dataRow5;
        private ColumnManagerRow columnManagerRow5;
        private Label label2;
        private Label label3;
        private Button button1;
        private Button button2;
        private Panel panel21;
        private Panel panel22;
        public RadioButton radioButtonDisp;
        public RadioButton radioButtonGoodmanRatio;
        public RadioButton radioButtonBending;
        public RadioButton radioButtonVonMises;
        public CheckBox checkBoxContours;
        public CheckBox checkBoxMesh;
        public RadioButton radioButtonRim;
        public RadioButton radioButtonEndDisk;
        public RadioButton radioButtonShaft;
        public RadioButton radioButtonAll;
        public CheckBox checkBoxDeformedShape;
        public RadioButton radioButtonYeildRatio;
        private Button buttonYieldRatioInfo;
        public RadioButton radioButtonLd;
        private Panel panelDx1;
        public RadioButton radioButton3dOn;
        public RadioButton radioButton2dOn;
        private Panel panel1;
        public RadioButton radioButtonElement;
        public RadioButton radioButtonNodal;
        private Panel panel2;
        public RadioButton radioButtonAlternating;
        public RadioButton radioButtonMax;
        private Panel panel3;
        public RadioButton radioButtonHoop;
        public RadioButton radioButtonRadial;
        public RadioButton radioButtonBlack;
        public RadioButton radioButtonColors;
        private Panel panelDxSpin;
		public RadioButton radioButtonW;
		public RadioButton radioButtonV;
		public RadioButton radioButtonU;
		public RadioButton radioButtonPart;
		public TrackBar trackBar1;
		public CheckBox checkBoxCutPlane;
		public CheckBox checkBoxLights;
		public RadioButton radioButtonAbsDisp;
        public TrackBar trackBar2;
        private Panel panel17;
        public RadioButton radioButtonEndDisk2;
        public RadioButton radioButtonEndDisk1;
        private DataRow dataRow12;
        private ColumnManagerRow cmr12;
        public RadioButton radioButtonFilletBottom;
        public RadioButton radioButtonFilletTop;
        private GridControl gridControl1;
        private GridControl gridControl2;
        private GridControl gridControl7;
        private GridControl gridControl4;
        private GridControl gridControl5;
        private GridControl gridControl6;
		private Button buttonCopyParameters;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem showThisErrorMessageToolStripMenuItem;
		private ToolStripMenuItem sendErrorReportViaEmailToolStripMenuItem;
		private ToolStripMenuItem copyErrorInformationToClipboardToolStripMenuItem;
		private ToolStripMenuItem chatWithQuaralinToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem openFeaInputModuleToolStripMenuItem;
		private ToolStripMenuItem openCadinterfaceModuleToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		public CheckBox checkBoxShowConstraint;
		public GridControl gridControl3;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem contextSaveSelectedPulley;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem exitQuaralinToolStripMenuItem;
		public Button buttonPlayStop;
		/// <summary>
		/// The WinForms timer raises Tick on the UI thread, so its handler can update this form's
		/// controls without marshalling calls across threads.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private Panel panelDxAnimateHider;
		public TrackBar trackBarAnimateAngle;
		public CheckBox checkBoxShowUndeformed;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem debugDeleteMaxFilesToolStripMenuItem;
		public CheckBox checkBoxBelt3D;
		private ToolStripMenuItem ListingOfFilesToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripSeparator toolStripSeparator9;
		private Panel panel9;
		private GridControl gridControl5Ld;
		private DataRow dataRow13;
		private ColumnManagerRow cmr13;
		private GridControl gridControl2ld;
		private DataRow dataRow14;
		private ColumnManagerRow cmr14;
		public RadioButton radioButtonAverageNodal;
		private ToolStripMenuItem serverConnectionTestToolStripMenuItem;
		private ToolStripMenuItem unlockForeverOnServerToolStripMenuItem;
		private ToolStripMenuItem seeAddingPropertiesSBOX;
		private ToolStripMenuItem onLineShoppingCartBuynowToolStripMenuItem;
		private ToolStripMenuItem v9tovc14ModeToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator10;
		private Panel panelDxBottomTabs;
		public RadioButton radioButtonLc0;
		public RadioButton radioButtonLc1;
		public RadioButton radioButtonLc2;
		public RadioButton radioButtonGraphs;
		private Panel panelGraph;
		public Panel panelDx;
		public RadioButton radioButtonRimWeld;
		private Panel panel12;
		private Panel panel13;
		private Panel panel15;
		private Panel panel16;
		public RadioButton radioButtonSummary;
		private ToolStripMenuItem doParaSofttographReportToolStripMenuItem;
		private Panel panel7;
		public RadioButton radioButtonAllEnd;
		public RadioButton radioButtonAnimate;
		private Panel panelDxAnimate;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private Panel panel10;
		public CheckBox checkBoxShowMax;
		private Panel panel11;
		private Label label8;
		private GridControl gridControl25;
		private DataRow dr;
		private ColumnManagerRow cmr;
		private Panel panel18;
		private Panel panel19;
		private GridControl gridControl6ld;
		private DataRow dr1;
		private ColumnManagerRow cmr1;
		private Panel panelFatigue;
		private Label label23;
		private GridControl gridControl5a;
		private DataRow dr2;
		private ColumnManagerRow cmr2;
		private CheckBox checkBox1;
		private GridControl gridControl8;
		private DataRow dr3;
		private ColumnManagerRow cmr3;
		public CheckBox checkBoxAutoZoom;
		private Button buttonRefresh;
		private Button buttonDefaults;
		private Button buttonCopyToAll;
		private Panel panelCounts;
		private Label label4;
		public RadioButton radioButtonReportLoadCaseSelect;
		public RadioButton radioButtonReportLoadCaseAll;
		public CheckBox checkBoxReportPictures;
		public CheckBox checkBoxShowMin;
		public CheckBox checkBoxContourLables;
		private Button buttonInfinityStress;
		private Panel panel8;
		public RadioButton radioButtonCount10;
		public RadioButton radioButtonCount5;
		public RadioButton radioButtonGraphLd;
		public RadioButton radioButtonGraphFatigue;
		public RadioButton radioButtonGraphMisc;
		private ToolStripMenuItem fEACadValidationToolStripMenuItem;
		private Panel panel20;
		private Button buttonTest;
		private ContextMenuStrip contextMenuStrip2;
		private ToolStripMenuItem exportlockingdeviceSettins13ToolStripMenuItem;
		private ToolStripMenuItem loadLockingdeviceSettings14ToolStripMenuItem;
		private ToolStripMenuItem toolStripMenuItem3;
		private Button buttonCopyFeaRange;

        /// <summary>
        /// Runs once per process, before the first instance is created or any static member is
        /// read. MainForm.units and MainForm.iounits must already hold their unit settings at
        /// that point. If this constructor throws, the exception comes back as a
        /// TypeInitializationException, and every later use of the type fails the same way.
        /// </summary>
        static PulleyFeaForm()
        {
            // new float[100] zero-fills all 100 entries; this one array is reused by every window
            // of the type for as long as the process runs.
            copyMeshClipboard = new float[100];
            // For example, if MainForm.units is still null when PulleyFeaForm is first used, this
            // line throws NullReferenceException. The caller then sees it wrapped as the
            // TypeInitializationException described above.
            copyRangeLabel1and2 = MainForm.units.label_MPa_psi;
            copyRangesLabel1and2Stress = MainForm.units.plabel_MPa_psi;
            copyRangeLabel1and2Strain = MainForm.units.stringFormat_MPa_psi;
            // The factor is captured here once, so code that converts stresses through
            // unitConverter uses this value even if the unit settings change later.
            unitConverter = MainForm.iounits.MPaToksi;
        }
    }
}
