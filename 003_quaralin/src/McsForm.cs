/*
 * Loads a list of case files into a summary grid and builds a label table from equipment counts
 * held in one summary row. GetData reads the ctParameters.ctf list through Cryptor.ms_ReadFile and
 * passes each line before "end mcs" to OpenMcs, with saveFile set to true only during that loop.
 * OpenMcs adds one grid row per file, points dataRow3 at it and records the name in mcsFilenames
 * and cb_Filenames under the shared totalFiles counter. Labels then reads its counts from whatever
 * row dataRow3 holds, so it reflects the last file opened. Status text and colour go through
 * OperationResult, and the tab control is refitted on resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Excel = Microsoft.Office.Interop.Excel;
using Xceed.Chart.Standard;
using Xceed.Editors;
using Xceed.Grid.Reporting;
using Xceed.Grid;
using Xceed.Grid.Editors;
using Xceed.Compression;
using Xceed.UI;

public partial class McsForm : System.Windows.Forms.Form
{
    public MainForm mainFormPointer;
    public int nSummaryRows;

    public Xceed.Chart.ChartControl chartControl;
    public bool ShowEqTags;
    public int currentSummaryRowES;
    public int currentColES;
    public int currentSummaryRow;

    public int currentPulleyRow;
    public int currentLoadCaseRow;

    public int currentColumn;

    public int totalFiles;
    public int currentFile;
    /// <summary>
    /// Starts as null and grows by one slot per opened file in OpenMcs, so its length always equals
    /// totalFiles.
    /// </summary>
    public string[] mcsFilenames;

    /// <summary>
    /// Fixed at 1000 slots in the constructor, and OpenMcs writes cb_Filenames at index totalFiles,
    /// so opening a 1001st file throws IndexOutOfRangeException.
    /// </summary>
    public bool[] cb_Checked;
    public string[] cb_Filenames;

    public bool unitsMetric;
    public bool autoColumSize;
    public bool saveFile;

    public float gcValue;
    public string gcValueString;
    public string gvVariable;

    public Bitmap lcImage;

    public string slash;

    /// <summary>
    /// Set by Labels from cells of dataRow3 and used there to size labelID and to decide how many
    /// rows of each kind to add.
    /// </summary>
    public int nIdlerCount;
    public int nPulleyCount;
    public int nMotorsCount;
    public int nBackstopsCount;
    public int nBrakesCount;

    /// <summary>
    /// Replaced in Labels by an array with one row per label row added. Column 0 holds a kind code
    /// (0 idler, 1 pulley, 2 motor, 3 backstop, 4 brake) and column 1 the one-based item number.
    /// </summary>
    public int[,] labelID = new int[30, 2];

    bool firstPrint = true;
    bool fileLoad = false;
    int currentTab = 0;

    public Random randomGenerator = new Random();

    #region Region1
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;

    //temporary dataRow holding variable
    Xceed.Grid.DataRow dataRow;
    Xceed.Grid.ColumnManagerRow columnManagerRow;
    Xceed.Grid.DataRow dataRow2;
    Xceed.Grid.ColumnManagerRow columnManagerRow2;
    /// <summary>
    /// Refers to the summary row that Labels reads its counts from, and OpenMcs replaces it with
    /// each newly added row.
    /// </summary>
    Xceed.Grid.DataRow dataRow3;
    Xceed.Grid.ColumnManagerRow columnManagerRow3;

    private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
    private System.Windows.Forms.ToolStripMenuItem gridMenuItem;
    private Xceed.Grid.DataRow dataRow4;
    private Xceed.Grid.DataRow dataRow10;
    Xceed.Grid.DataRow dataRow15;

    private System.Windows.Forms.TabPage generalPage;
    private System.Windows.Forms.TabPage summaryPage;
    private System.Windows.Forms.TabPage pulleyPage;
    private Xceed.Grid.GridControl gcPulleyTable;
    private Xceed.Grid.DataRow dataRow7;
    private Xceed.Grid.ColumnManagerRow columnManagerRow7;
    private Xceed.Grid.GridControl gcLoadCase;
    private Xceed.Grid.DataRow dataRow8;
    private Xceed.Grid.ColumnManagerRow columnManagerRow8;
    private Xceed.Grid.GridControl gcLabelTable;
    private Xceed.Grid.DataRow dataRow9;
    private Xceed.Grid.ColumnManagerRow columnManagerRow9;
    private System.Windows.Forms.TabPage labelsPage;
    private Xceed.Grid.GridControl gcSummaryES;
    private Xceed.Grid.DataRow dataRow11;
    private Xceed.Grid.ColumnManagerRow columnManagerRow11;
    private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip contextMenuTab;
    private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
    private System.Windows.Forms.TabPage plotPage;
    private Xceed.Grid.GridControl gcPlotTable;
    private Xceed.Grid.DataRow dataRow13;
    private Xceed.Grid.ColumnManagerRow columnManagerRow13;
    private System.Windows.Forms.TabPage addnotesPage;
    private Xceed.Grid.GridControl gcNotes;
    private Xceed.Grid.DataRow dataRow14;
    private Xceed.Grid.ColumnManagerRow columnManagerRow14;
    private System.Windows.Forms.TabPage addplotPage;
    private System.Windows.Forms.Panel pnlPlotType;
    private System.Windows.Forms.RadioButton rbPulley;
    private System.Windows.Forms.RadioButton rbLoadCase;
    private Xceed.Grid.GridControl gcChart;
    private Xceed.Grid.DataRow dataRow15b;
    private Xceed.Grid.ColumnManagerRow columnManagerRow15b;
    private System.Windows.Forms.TabPage generalTab;
    private System.Windows.Forms.TabPage hardwareTab;
    private System.Windows.Forms.TabPage tqSettingsTab;
    private System.Windows.Forms.TabPage pulleyTab;
    private System.Windows.Forms.TabPage summaryTab;
    private System.Windows.Forms.TabPage labelsTab;
    private System.Windows.Forms.TabPage plotTab;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.RadioButton rb2DLaden;
    private System.Windows.Forms.RadioButton rb2DAbsResult;
    private System.Windows.Forms.RadioButton rb2DUnladen;
    private System.Windows.Forms.RadioButton rb2DPrimarytorque;
    private System.Windows.Forms.RadioButton rb2DPrimaryMotor;
    private System.Windows.Forms.RadioButton rb2DbkloadTorque;
    private System.Windows.Forms.RadioButton rb2DvpretMotor;
    private System.Windows.Forms.RadioButton rb2DTsCalculated;
    private System.Windows.Forms.ContextMenuStrip contextMenuTable;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem1;
    private System.Windows.Forms.Label label_triggersonLCmessageforailment;
    private Xceed.Grid.GridControl gcAppendix;
    private Xceed.Grid.DataRow dataRow12;
    private Xceed.Grid.ColumnManagerRow columnManagerRow12;
    private Xceed.Grid.GridControl gcAddnotes;
    private Xceed.Grid.DataRow dataRow16;
    private Xceed.Grid.ColumnManagerRow columnManagerRow16;
    private Xceed.Grid.GridControl grid;
    private Xceed.Grid.DataRow dataRow17;
    private Xceed.Grid.ColumnManagerRow columnManagerRow17;
    private Xceed.Grid.GridControl gcHardwareData;
    private Xceed.Grid.DataRow dataRow18;
    private Xceed.Grid.ColumnManagerRow columnManagerRow18;
    private Xceed.Grid.GridControl gcTQFilters;
    private Xceed.Grid.DataRow dataRow5;
    private Xceed.Grid.ColumnManagerRow columnManagerRow5;
    private Xceed.Grid.GridControl gcSummaryResults;
    private Xceed.Grid.DataRow dataRow2a;
    private Xceed.Grid.ColumnManagerRow columnManagerRow2a;
    private Xceed.Grid.GridControl gcDragging;
    private Xceed.Grid.DataRow dataRow19;
    private Xceed.Grid.ColumnManagerRow columnManagerRow19;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label labelhideTQItemsText;
    private System.Windows.Forms.Label label_TQsettings;
    private System.Windows.Forms.Label labelChosenFileTemp;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.Label label3;
    public System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TabPage draggingPage;

    #endregion Region1

    public McsForm()
    {
        #region Constructor

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        // A backslash is the default separator. Only a "/" found after the first character of the
        // startup path switches it, so "C:/app" gives index 2 and switches to "/".
        this.slash = @"\";
        if (Application.StartupPath.IndexOf(@"/") > 0)
        {
            slash = @"/";
        }

        unitsMetric = false;
        autoColumSize = false;
        saveFile = false;

        // Both arrays are sized here and never grown, which limits cb_Filenames to 1000 opened
        // files.
        this.cb_Checked = new bool[1000];
        this.cb_Filenames = new string[1000];

        #region Data Grids

        // These rows are created but not added to any grid in this constructor, and OpenMcs later
        // replaces dataRow3 with a row that is in gcSummaryResults.
        this.dataRow = new Xceed.Grid.DataRow();
        this.dataRow.Height = 3;
        this.columnManagerRow = new ColumnManagerRow();

        this.dataRow2 = new Xceed.Grid.DataRow();
        this.dataRow2.Height = 0;
        this.columnManagerRow2 = new Xceed.Grid.ColumnManagerRow();

        this.dataRow3 = new Xceed.Grid.DataRow();
        this.dataRow3.Height = 3;
        this.columnManagerRow3 = new Xceed.Grid.ColumnManagerRow();

        this.dataRow15 = new Xceed.Grid.DataRow();
        this.dataRow15.Height = 151;

        #endregion Data Grids

        #endregion Constructor
    }

    #region Region2

    public void PutData()
    {

    }

    /// <summary>
    /// Opens every case file named in the parameters list, in list order, each adding one summary
    /// row through OpenMcs.
    /// </summary>
    public void GetData()
    {
        // The file name is appended directly to potek.ay.awdm.apeg, with no separator inserted
        // here.
        string content = Cryptor.ms_ReadFile(potek.ay.awdm.apeg + "ctParameters.ctf");
        // Splitting on '\n' alone leaves any '\r' at the end of a line, and the Trim below removes
        // it before the name is used.
        string[] lines = Cryptor.ms_RemoveEmptyEntries(content.Split('\n'));

        // An empty or null list returns before any file is opened and leaves saveFile unchanged.
        if (lines == null || lines.Length <= 0)
            return;

        string fileName;
        for (int i = 0; i < lines.Length; ++i)
        {
            fileName = lines[i];
            fileName = fileName.Trim();
            // "end mcs" marks the end of the file list, so any lines after it are never opened.
            if (fileName.StartsWith("end mcs"))
                break;

            // Every "ccs" in the name is replaced, but only when the first match is past index 0.
            // For example, "case.ccs" becomes "case.msc", while a name starting with "ccs" is left
            // as it is.
            if (fileName.IndexOf("ccs") > 0)
            {
                fileName = fileName.Replace("ccs", "msc");
            }

            // saveFile is true only for the duration of these OpenMcs calls and is cleared once
            // the loop ends.
            saveFile = true;
            OpenMcs(fileName);
        }
        saveFile = false;
    }

    /// <summary>
    /// Reads one case file, one summary value a line in cell order, into a new row of the summary
    /// grid, which dataRow3 then refers to, and records the file.
    /// </summary>
    public void OpenMcs(string fileName)
    {
        // A missing file is reported in salmon, and no row is added and no counter is changed.
        if (!System.IO.File.Exists(fileName))
        {
            OperationResult("Case file not found: " + fileName, Color.LightSalmon);
            return;
        }
        // Line c goes to cell c. Lines beyond the cell count are ignored, and cells beyond the
        // line count keep their new-row values.
        string[] values = System.IO.File.ReadAllLines(fileName);
        this.dataRow3 = this.gcSummaryResults.DataRows.AddNew();
        for (int c = 0; c < values.Length && c < this.dataRow3.Cells.Count; ++c)
        {
            this.dataRow3.Cells[c].Value = values[c].Trim();
        }
        // Commits the new row to the grid before the file is recorded.
        this.dataRow3.EndEdit();

        // Array.Resize creates a one-element array on the first call, when mcsFilenames is still
        // null.
        Array.Resize(ref this.mcsFilenames, this.totalFiles + 1);
        this.mcsFilenames[this.totalFiles] = fileName;
        this.cb_Filenames[this.totalFiles] = fileName;
        ++this.totalFiles;
        OperationResult("Opened " + fileName, SystemColors.Control);
    }

    /// <summary>
    /// Fills cells left to right from the arguments, drops any extras and leaves later cells
    /// untouched when fewer are given. It commits the row and returns it.
    /// </summary>
    private Xceed.Grid.DataRow AddLabelRow(params object[] values)
    {
        Xceed.Grid.DataRow row = this.gcLabelTable.DataRows.AddNew();
        for (int c = 0; c < values.Length && c < row.Cells.Count; ++c)
        {
            row.Cells[c].Value = values[c];
        }
        row.EndEdit();
        return row;
    }

    /// <summary>
    /// Appends rows without clearing the table, so each call adds a full new set of rows. labelID is
    /// sized to this set, and its row i describes grid row i only while the table starts empty.
    /// </summary>
    public void Labels()
    {
        g_POS outPos;
        //  get widget dimensions
        outPos = this.GetPOS();

        // The label grid takes the same rectangle that the resize handler gives the tab control,
        // without the 40-pixel height reduction.
        gcLabelTable.SetBounds(outPos.X, outPos.Y, outPos.W, outPos.H);

        int i = 0;
        int pairRows;

        // Counts come from fixed cell positions 19, 21, 23, 25 and 89 of the current summary row.
        // Convert.ToInt32 turns a null cell into 0, and a non-numeric text value throws
        // FormatException.
        this.nIdlerCount = Convert.ToInt32(this.dataRow3.Cells[19].Value);
        this.nPulleyCount = Convert.ToInt32(this.dataRow3.Cells[21].Value);
        this.nMotorsCount = Convert.ToInt32(this.dataRow3.Cells[23].Value);
        this.nBackstopsCount = Convert.ToInt32(this.dataRow3.Cells[25].Value);
        this.nBrakesCount = Convert.ToInt32(this.dataRow3.Cells[89].Value);

        //
        // Idlers
        //
        pairRows = nIdlerCount / 2;
        // One labelID row per grid row added below. With 7 idlers, 2 pulleys, 1 motor and no
        // backstops or brakes, the size is 3 + 1 + 2 + 1 = 7 rows.
        labelID = new int[pairRows + (nIdlerCount & 1) + nPulleyCount + nMotorsCount + nBackstopsCount + nBrakesCount, 2];
        // Idlers fill two columns: row i holds idler i+1 on the left and idler i+1+pairRows on the
        // right. With 7 idlers, pairRows is 3 and the rows are 1|4, 2|5, 3|6, then 7 alone.
        while (i < pairRows)
        {
            dataRow9 = AddLabelRow(" Idler " + (i + 1),
            " Idler " + (i + 1), "",
            " Idler " + (i + 1 + pairRows),
            " Idler " + (i + 1 + pairRows), "");
            // Only the left-hand idler of each pair is recorded, and labelID has no entry for the
            // right-hand idler i+1+pairRows.
            labelID[i, 0] = 0;
            this.labelID[i, 1] = i + 1;
            ++i;
        }
        // An odd idler count leaves the last idler on its own row, filling only the three
        // left-hand cells.
        if ((nIdlerCount & 1) == 1)
        {
            dataRow9 = AddLabelRow(" Idler " + nIdlerCount,
            " Idler " + nIdlerCount, "");
            labelID[i, 0] = 0;
            this.labelID[i, 1] = nIdlerCount;
            ++i;
        }

        //
        // Pulleys
        //
        for (int cnt = 0; cnt < nPulleyCount; ++cnt)
        {
            dataRow9 = AddLabelRow(" Pulley " + (cnt + 1),
            " Pulley " + (cnt + 1), "");
            // Pulley, motor, backstop and brake rows continue at index i, after the idler rows,
            // each with its own kind code.
            labelID[i, 0] = 1;
            this.labelID[i, 1] = cnt + 1;
            ++i;
        }

        //
        // Motors
        //
        for (int cnt = 0; cnt < nMotorsCount; ++cnt)
        {
            dataRow9 = AddLabelRow(" Motor " + (cnt + 1),
            " Motor " + (cnt + 1), "");
            labelID[i, 0] = 2;
            this.labelID[i, 1] = cnt + 1;
            ++i;
        }

        //
        // Backstops
        //
        for (int cnt = 0; cnt < nBackstopsCount; ++cnt)
        {
            dataRow9 = AddLabelRow(" Backstop " + (cnt + 1),
            " Backstop " + (cnt + 1), "");
            labelID[i, 0] = 3;
            this.labelID[i, 1] = cnt + 1;
            ++i;
        }

        //
        // brakes
        //
        for (int cnt = 0; cnt < nBrakesCount; ++cnt)
        {
            dataRow9 = AddLabelRow(" Brake " + (cnt + 1),
            " Brake " + (cnt + 1), "");
            labelID[i, 0] = 4;
            this.labelID[i, 1] = cnt + 1;
            ++i;
        }
    }

    /// <summary>
    /// Fits the tab control to the rectangle from GetPOS, keeping 40 pixels clear below it.
    /// </summary>
    private void McsForm_Resize(object sender, EventArgs e)
    {
        g_POS outPos;
        //  get widget dimensions
        outPos = this.GetPOS();

        tabControl1.Left = outPos.X;
        tabControl1.Top = outPos.Y;
        tabControl1.Width = outPos.W;
        tabControl1.Height = outPos.H - 40;
    }

    /// <summary>
    /// DoEvents lets the label repaint at once, so messages show while a long loop such as GetData
    /// is still running.
    /// </summary>
    private void ShowMessage(string message)
    {
        labelhideTQItemsText.Text = message;
        Application.DoEvents();
    }

    /// <summary>
    /// The background colour is set before the text, so each message appears with its result
    /// colour, for example LightSalmon for a missing file.
    /// </summary>
    private void OperationResult(string strOp, Color resultColor)
    {
        labelhideTQItemsText.BackColor = resultColor;
        this.ShowMessage(strOp);
        Application.DoEvents();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Components are released only on an explicit Dispose, not during finalization.
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #endregion Region2
}
