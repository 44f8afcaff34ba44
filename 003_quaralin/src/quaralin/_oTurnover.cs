/*
 * Declares a Windows Forms window that holds Xceed chart and grid controls, radio buttons, check
 * boxes and tab pages, together with one TurnoverData instance. The constructor first runs
 * InitializeComponent and then loads btSetImage's bitmap from an embedded resource. The nested
 * TurnoverData class gathers tension and length ranges, division counts, a two-dimensional result
 * array and belt properties in public fields with no checks. The four enums give names to those
 * belt properties, range limits, turnover parameters and tab positions.
 */
namespace quaralin
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Xceed.Chart;
    using Xceed.Chart.Core;
    using Xceed.Chart.GraphicsCore;
    using Xceed.Chart.Standard;
    using Xceed.Grid;

    public partial class _oTurnover : Form
    {
        /// <summary>
        /// The instance is created when the field is initialized, before the constructor body runs,
        /// so anyDat is never null when the form is built; its fields start at their defaults.
        /// </summary>
        private TurnoverData anyDat = new TurnoverData();
        /// <summary>
        /// These flags start out false, and nothing shown here sets them.
        /// </summary>
        private bool bDeltaTension;
        private bool bDeltaLength;
        private bool bChanging;
        private object oCellReference;
        private Cell oMinStress;
        private Cell oTmin;
        private Cell oTmax;
        private int nLineStyles;
        private int nLines;
        private int nPage;
        private LinePattern[] lp;
        private int npLength;
        private int[] iprofileLength;
        private int[] iprofileTension;
        private bool[] bShowValue;
        private float[] loadMinValues;
        private float[] loadMaxValues;
        private bool[] bShowLoadRange;
        private ChartLabel _lpr;
        private string plotlabel;
        private GridControl gridSag;
        private ColumnManagerRow columnManagerRow2;
        private GridControl gridMaxStress;
        private ColumnManagerRow columnManagerRow1;
        private GridControl gridMinSafety;
        private ColumnManagerRow columnManagerRow4;
        private GridControl gridMinStress;
        private ColumnManagerRow columnManagerRow3;
        private ChartControl chart2;
        private ChartControl chart4;
        private ChartControl chart3;
        private ChartControl chart5;
        private ChartControl chart1;
        private Xceed.Chart.Core.Chart charL;
        private Splitter splitter1;
        private Splitter splitter2;
        private RadioButton gsLinear;
        private RadioButton gsLogarithmic;
        private RadioButton gsPowerLaw;
        private Label label2;
        private Button button1;
        private CheckBox checkBox2;
        private ContextMenu cmChart;
        private MenuItem miSetImage;
        private Label label3;
        private GroupBox gbMaxStress;
        private ComboBox tbMinTension;
        private RadioButton rbNone;
        private RadioButton rbLoad;
        private RadioButton rbLength;
        private Label label7;
        private Button btSetImage;
        private RadioButton gsDontShow;
        private RadioButton gsShow;
        private Label label6;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private ContextMenu contextMenu1;
        private MenuItem miReset;
        private CheckBox cblabel;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage laberal;
        private TabPage tabPage5;
        private TabPage tabPage6;
        private GroupBox groupBox4;
        private CheckBox checkBox1;
        private CheckBox cbGrid;
        private Container components;

        public _oTurnover()
        {
            // This call must come before the image assignment below. btSetImage is a field that
            // starts out null, so using it before it is assigned would throw
            // NullReferenceException.
            this.InitializeComponent();
            // Bitmap(Type, string) reads an embedded resource from this type's assembly with the
            // type's namespace as prefix, so the resource must be named
            // "quaralin.Data.btnCenter.bmp"; if it is missing this throws ArgumentException and the
            // form cannot be built.
            this.btSetImage.Image = new Bitmap(this.GetType(), "Data.btnCenter.bmp");
        }

        /// <summary>
        /// Every member is a public field with no validation. The class does not enforce any link
        /// between the min, max and step values or between the division counts and the array T.
        /// </summary>
        public class TurnoverData
        {
            public int currentTurnover;
            public int numTensionDiv;
            public int numLengthDiv;
            /// <summary>
            /// The constructor never allocates this two-dimensional array, so T stays null until
            /// some caller assigns it.
            /// </summary>
            public _turnoverMaxStress[,] T;
            public float minTension;
            public float maxTension;
            public float dTension;
            public float minLength;
            public float maxLength;
            public float dLength;
            public float beltWidth;
            public float beltThickness;
            public float beltModulus;
            public float beltMass;
            public float beltRating;
            public float beltHorzBC;
            public int numTurnoverDivisions;
            public int turnoverType;

            /// <summary>
            /// The empty constructor leaves every int and float field at zero and leaves T null.
            /// </summary>
            public TurnoverData()
            {
            }
        }

        /// <summary>
        /// No explicit values are given, so the members count up from 0 in the order declared:
        /// width is 0 and rating is 5.
        /// </summary>
        public enum BeltProperty
        {
            width,
            mass,
            modulus,
            thickness,
            horzBC,
            rating
        }

        /// <summary>
        /// Numbered the same way, from minLength = 0 through dtTension = 5. The three length
        /// members come before the three tension members.
        /// </summary>
        public enum RangeParameter
        {
            minLength,
            maxLength,
            dtLength,
            minTension,
            maxTension,
            dtTension
        }

        /// <summary>
        /// nTurnoverDivisions is 0 and sagPercent is 5. Reordering these members changes every
        /// numeric value after the moved one.
        /// </summary>
        public enum TurnoverParameter
        {
            nTurnoverDivisions,
            maxStress,
            safetyFactor,
            minStress,
            Tension,
            sagPercent
        }

        /// <summary>
        /// maxStress is 0 and results is 5, counted in the order declared.
        /// </summary>
        public enum tabIndex
        {
            maxStress,
            minSF,
            minStress,
            Tension,
            sagPercent,
            results
        }
    }
}
