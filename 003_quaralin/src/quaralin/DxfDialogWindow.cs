/*
 * Windows Forms dialog that collects polyline import options into public fields, which the caller
 * reads after the form closes. Opening a file reads it with DxfDocument into pline and
 * pline_AsRead and shows its path. Accept copies the unit scale, numeric settings, insert mode and
 * flags from the controls into the fields. Abort closes with cancel set to true, which is also its
 * starting value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Validation;
namespace quaralin
{
	/// <summary>
	/// Import options dialog for polyline files.
	/// </summary>
	public class DxfDialogWindow : Form
	{
/// <summary>
/// Stays true unless Accept is clicked, so closing the window any other way reads as a cancel.
/// </summary>
public bool cancel = true;
public string fileToOpen;
public bool reverse;
public bool reorder;
public float scaleX;
public float scaleY;
public int elementInsertMode;
public float pulleyTolerance;
public float totalLength;
public float totalHeight;
public float maxElevation;
/// <summary>
/// Filled only by OnOpenFileClick, so it is unset until a file has been picked.
/// </summary>
public DxfDocument.Vertex2[] pline;
public DxfDocument.Vertex2[] pline_AsRead;
public int numVertices;
public bool horzCurveImporting;
private Xceed.Chart.ChartControl chartControl;
private IContainer components;
private Label importLabel;
private RadioButton millimetersRadioButton;
private RadioButton inchesRadioButton;
private RadioButton feetRadioButton;
private TextBox elevationTextBox;
private Panel separatorPanel1;
private Panel separatorPanel2;
private RadioButton abortRadioButton;
private TextBox toleranceTextBox;
private RadioButton openFileRadioButton;
private RadioButton insertInPlaceRadioButton;
private Label structureLabel;
private RadioButton insertBetweenRadioButton;
private TextBox resolutionTextBox;
private Label resolutionLabel;
private Panel separatorPanel3;
private Button openFileButton;
private RadioButton insertAtBeginningRadioButton;
private RadioButton insertAtEndRadioButton;
private RadioButton insertAlternatingRadioButton;
private Panel structurePanel;
private CheckBox horzCurveCheckBox;
private Panel unitsPanel;
private Label infoLabel1;
private Label infoLabel2;
private OpenFileDialog openFileDialog;
private Label exportLabel;
private CheckBox noExportRadioButton;
private Button unitButton;
private Label toleranceLabel;
private CheckBox overwriteExportRadioButton;
private CheckBox appendExportRadioButton;
private CheckBox roundDataCheckBox;
private ValidationProvider validationProvider;
private DataTypeCriterion elevationCriterion;
private DataTypeCriterion toleranceCriterion;
private Panel optionsPanel;
private Panel filePanel;
private TextBox filePathTextBox;
private Label filePathLabel;
private Button acceptButton;
public DxfDialogWindow()
		{
			InitializeComponent();
		}
void OnAbortClick(object sender, EventArgs e)
{
this.cancel = true;
base.Close();
}
void OnAcceptClick(object sender, EventArgs e)
{
this.cancel = false;
fileToOpen = filePathTextBox.Text;
if (noExportRadioButton.Checked)
{
reorder = false;
}
else
{
reorder = true;
}
// Only the checked unit sets the factor: millimetres give 1, inches 25.4, feet 304.8035, applied
// to both axes.
if (inchesRadioButton.Checked)
{
scaleX = 25.4f;
scaleY = 25.4f;
}
if (millimetersRadioButton.Checked)
{
scaleX = 1f;
scaleY = 1f;
}
if (feetRadioButton.Checked)
{
scaleX = 304.8035f;
scaleY = 304.8035f;
}
// The resolution box starts as "100%", which float.TryParse rejects, so scaleY keeps the unit
// factor unless that text is changed to a plain number.
scaleY = ParseValue(resolutionTextBox.Text, scaleY);
pulleyTolerance = ParseValue(toleranceTextBox.Text, 1);
totalLength = ParseValue(separatorPanel2.Text, 1);
totalHeight = ParseValue(separatorPanel1.Text, 1);
maxElevation = ParseValue(elevationTextBox.Text, 1);
// If none of the three options is checked, elementInsertMode keeps its earlier value.
if (insertAtBeginningRadioButton.Checked)
{
elementInsertMode = 0;
}
else
{
if (insertAtEndRadioButton.Checked)
{
elementInsertMode = 1;
}
else
{
if (insertAlternatingRadioButton.Checked)
{
elementInsertMode = 2;
}
}
}
if (horzCurveCheckBox.Checked)
{
horzCurveImporting = true;
}
else
{
horzCurveImporting = false;
}
// Fields are already updated at this point, but the form stays open when the path text is empty.
if (!(fileToOpen == ""))
{
cancel = false;
Close();
}
}
void OnOpenFileClick(object sender, EventArgs e)
{
openFileDialog.Filter = "Link (*.link)|*.link";
if (openFileDialog.ShowDialog() != DialogResult.OK)
{
return;
}
fileToOpen = openFileDialog.FileName;
// Strips NUL characters from the chosen path before it is read and shown.
fileToOpen = fileToOpen.Replace("\0", "");
DxfDocument dxfDocument = new DxfDocument();
pline = dxfDocument.ReadDXF(fileToOpen);
// Each field gets its own ReadDXF call on the same file.
pline_AsRead = dxfDocument.ReadDXF(fileToOpen);
filePathTextBox.Text = fileToOpen;
base.BringToFront();
}
		protected override void Dispose(bool disposing)
{
if (disposing)
{
if (components != null)
{
components.Dispose();
}
}
base.Dispose(disposing);
}
/// <summary>
/// Both the Open File button and the disabled Open File radio button are wired to OnOpenFileClick.
/// </summary>
private void InitializeComponent()
{
components = new Container();
chartControl = new Xceed.Chart.ChartControl();
importLabel = new Label();
millimetersRadioButton = new RadioButton();
inchesRadioButton = new RadioButton();
feetRadioButton = new RadioButton();
elevationTextBox = new TextBox();
separatorPanel1 = new Panel();
separatorPanel2 = new Panel();
abortRadioButton = new RadioButton();
toleranceTextBox = new TextBox();
openFileRadioButton = new RadioButton();
insertInPlaceRadioButton = new RadioButton();
structureLabel = new Label();
insertBetweenRadioButton = new RadioButton();
resolutionTextBox = new TextBox();
resolutionLabel = new Label();
separatorPanel3 = new Panel();
openFileButton = new Button();
insertAtBeginningRadioButton = new RadioButton();
insertAtEndRadioButton = new RadioButton();
insertAlternatingRadioButton = new RadioButton();
structurePanel = new Panel();
horzCurveCheckBox = new CheckBox();
unitsPanel = new Panel();
infoLabel1 = new Label();
infoLabel2 = new Label();
exportLabel = new Label();
noExportRadioButton = new CheckBox();
unitButton = new Button();
toleranceLabel = new Label();
overwriteExportRadioButton = new CheckBox();
appendExportRadioButton = new CheckBox();
roundDataCheckBox = new CheckBox();
structurePanel.SuspendLayout();
unitsPanel.SuspendLayout();
SuspendLayout();
chartControl.Dock = DockStyle.None;
chartControl.Location = new Point(304, 72);
chartControl.Name = "chartControl";
chartControl.Size = new Size(632, 512);
chartControl.TabIndex = 0;
chartControl.Text = "Graph";
chartControl.BackColor = SystemColors.Window;
importLabel.Dock = DockStyle.None;
importLabel.ForeColor = SystemColors.WindowText;
importLabel.Location = new Point(8, 41);
importLabel.Name = "importLabel";
importLabel.Size = new Size(290, 16);
importLabel.TabIndex = 30;
importLabel.Text = "Import";
millimetersRadioButton.Checked = true;
millimetersRadioButton.Dock = DockStyle.None;
millimetersRadioButton.ForeColor = SystemColors.WindowText;
millimetersRadioButton.Location = new Point(8, 52);
millimetersRadioButton.Name = "millimetersRadioButton";
millimetersRadioButton.Size = new Size(81, 24);
millimetersRadioButton.TabIndex = 1;
millimetersRadioButton.TabStop = true;
millimetersRadioButton.Text = "Millimeters";
inchesRadioButton.Dock = DockStyle.None;
inchesRadioButton.ForeColor = SystemColors.WindowText;
inchesRadioButton.Location = new Point(8, 74);
inchesRadioButton.Name = "inchesRadioButton";
inchesRadioButton.Size = new Size(69, 24);
inchesRadioButton.TabIndex = 2;
inchesRadioButton.Text = "Inches";
feetRadioButton.Dock = DockStyle.None;
feetRadioButton.ForeColor = SystemColors.WindowText;
feetRadioButton.Location = new Point(176, 74);
feetRadioButton.Name = "feetRadioButton";
feetRadioButton.Size = new Size(90, 24);
feetRadioButton.TabIndex = 3;
feetRadioButton.Text = "Feet";
elevationTextBox.Dock = DockStyle.None;
elevationTextBox.Enabled = true;
elevationTextBox.ForeColor = SystemColors.WindowText;
elevationTextBox.Location = new Point(114, 144);
elevationTextBox.Name = "elevationTextBox";
elevationTextBox.Size = new Size(120, 20);
elevationTextBox.TabIndex = 2;
elevationTextBox.Text = "1";
separatorPanel1.Dock = DockStyle.None;
separatorPanel1.BackColor = SystemColors.Control;
separatorPanel1.Location = new Point(8, 136);
separatorPanel1.Name = "separatorPanel1";
separatorPanel1.Size = new Size(285, 2);
separatorPanel1.TabIndex = 13;
separatorPanel2.Dock = DockStyle.None;
separatorPanel2.BackColor = SystemColors.Control;
separatorPanel2.Location = new Point(8, 4);
separatorPanel2.Name = "separatorPanel2";
separatorPanel2.Size = new Size(285, 2);
separatorPanel2.TabIndex = 12;
abortRadioButton.Dock = DockStyle.None;
abortRadioButton.Enabled = true;
abortRadioButton.ForeColor = SystemColors.WindowText;
abortRadioButton.Location = new Point(720, 8);
abortRadioButton.Name = "abortRadioButton";
abortRadioButton.Size = new Size(104, 20);
abortRadioButton.TabIndex = 10;
abortRadioButton.Text = "Abort";
abortRadioButton.Click += OnAbortClick;
toleranceTextBox.Dock = DockStyle.None;
toleranceTextBox.Enabled = true;
toleranceTextBox.ForeColor = SystemColors.WindowText;
toleranceTextBox.Location = new Point(114, 204);
toleranceTextBox.Name = "toleranceTextBox";
toleranceTextBox.Size = new Size(120, 20);
toleranceTextBox.TabIndex = 4;
toleranceTextBox.Text = "0.01";
openFileRadioButton.Dock = DockStyle.None;
openFileRadioButton.Enabled = false;
openFileRadioButton.ForeColor = SystemColors.WindowText;
openFileRadioButton.Location = new Point(496, 8);
openFileRadioButton.Name = "openFileRadioButton";
openFileRadioButton.Size = new Size(104, 20);
openFileRadioButton.TabIndex = 9;
openFileRadioButton.Text = "Open File";
openFileRadioButton.Click += OnOpenFileClick;
insertInPlaceRadioButton.Dock = DockStyle.None;
insertInPlaceRadioButton.Checked = true;
insertInPlaceRadioButton.Enabled = true;
insertInPlaceRadioButton.ForeColor = SystemColors.WindowText;
insertInPlaceRadioButton.Location = new Point(8, 440);
insertInPlaceRadioButton.Name = "insertInPlaceRadioButton";
insertInPlaceRadioButton.Size = new Size(146, 24);
insertInPlaceRadioButton.TabIndex = 5;
insertInPlaceRadioButton.TabStop = true;
insertInPlaceRadioButton.Text = "Insert In Place";
structureLabel.Dock = DockStyle.None;
structureLabel.ForeColor = SystemColors.WindowText;
structureLabel.Location = new Point(8, 241);
structureLabel.Name = "structureLabel";
structureLabel.Size = new Size(285, 16);
structureLabel.TabIndex = 11;
structureLabel.Text = "Structure";
insertBetweenRadioButton.Dock = DockStyle.None;
insertBetweenRadioButton.Enabled = true;
insertBetweenRadioButton.ForeColor = SystemColors.WindowText;
insertBetweenRadioButton.Location = new Point(8, 464);
insertBetweenRadioButton.Name = "insertBetweenRadioButton";
insertBetweenRadioButton.Size = new Size(146, 24);
insertBetweenRadioButton.TabIndex = 6;
insertBetweenRadioButton.Text = "Insert Between";
resolutionTextBox.Dock = DockStyle.None;
resolutionTextBox.Enabled = false;
resolutionTextBox.ForeColor = SystemColors.WindowText;
resolutionTextBox.Location = new Point(488, 16);
resolutionTextBox.Name = "resolutionTextBox";
resolutionTextBox.Size = new Size(120, 20);
resolutionTextBox.TabIndex = 13;
resolutionTextBox.Text = "100%";
resolutionTextBox.Visible = false;
resolutionLabel.Dock = DockStyle.None;
resolutionLabel.Enabled = false;
resolutionLabel.ForeColor = SystemColors.WindowText;
resolutionLabel.Location = new Point(480, 0);
resolutionLabel.Name = "resolutionLabel";
resolutionLabel.Size = new Size(136, 16);
resolutionLabel.TabIndex = 12;
resolutionLabel.Text = "Image File Resolution";
resolutionLabel.Visible = false;
separatorPanel3.Dock = DockStyle.None;
separatorPanel3.BackColor = SystemColors.Control;
separatorPanel3.Location = new Point(8, 32);
separatorPanel3.Name = "separatorPanel3";
separatorPanel3.Size = new Size(285, 2);
separatorPanel3.TabIndex = 15;
openFileButton.Dock = DockStyle.None;
openFileButton.Location = new Point(496, 8);
openFileButton.Name = "openFileButton";
openFileButton.Size = new Size(104, 20);
openFileButton.TabIndex = 16;
openFileButton.Text = "Open File";
openFileButton.Click += OnOpenFileClick;
acceptButton = new Button();
acceptButton.Location = new Point(608, 8);
acceptButton.Size = new Size(104, 20);
acceptButton.Text = "Accept";
acceptButton.Click += OnAcceptClick;
insertAtBeginningRadioButton.Dock = DockStyle.None;
insertAtBeginningRadioButton.Checked = true;
insertAtBeginningRadioButton.ForeColor = SystemColors.WindowText;
insertAtBeginningRadioButton.Location = new Point(8, 351);
insertAtBeginningRadioButton.Name = "insertAtBeginningRadioButton";
insertAtBeginningRadioButton.Size = new Size(269, 24);
insertAtBeginningRadioButton.TabIndex = 7;
insertAtBeginningRadioButton.Text = "Insert At Beginning";
insertAtEndRadioButton.Dock = DockStyle.None;
insertAtEndRadioButton.ForeColor = SystemColors.WindowText;
insertAtEndRadioButton.Location = new Point(8, 375);
insertAtEndRadioButton.Name = "insertAtEndRadioButton";
insertAtEndRadioButton.Size = new Size(253, 24);
insertAtEndRadioButton.TabIndex = 8;
insertAtEndRadioButton.Text = "Insert At End";
insertAlternatingRadioButton.Dock = DockStyle.None;
insertAlternatingRadioButton.ForeColor = SystemColors.WindowText;
insertAlternatingRadioButton.Location = new Point(8, 399);
insertAlternatingRadioButton.Name = "insertAlternatingRadioButton";
insertAlternatingRadioButton.Size = new Size(269, 24);
insertAlternatingRadioButton.TabIndex = 9;
insertAlternatingRadioButton.Text = "Insert Alternating";
structurePanel.Dock = DockStyle.None;
structurePanel.Controls.Add(structureLabel);
structurePanel.Controls.Add(resolutionTextBox);
structurePanel.Controls.Add(resolutionLabel);
structurePanel.Controls.Add(separatorPanel3);
structurePanel.Controls.Add(insertAtBeginningRadioButton);
structurePanel.Controls.Add(insertAtEndRadioButton);
structurePanel.Controls.Add(insertAlternatingRadioButton);
structurePanel.Location = new Point(0, 0);
structurePanel.Name = "structurePanel";
structurePanel.Size = new Size(304, 430);
structurePanel.TabIndex = 8;
horzCurveCheckBox.Dock = DockStyle.None;
horzCurveCheckBox.ForeColor = SystemColors.WindowText;
horzCurveCheckBox.Location = new Point(24, 488);
horzCurveCheckBox.Name = "horzCurveCheckBox";
horzCurveCheckBox.Size = new Size(200, 21);
horzCurveCheckBox.TabIndex = 10;
horzCurveCheckBox.Text = "Import Horizontal Curve Data";
horzCurveCheckBox.CheckAlign = ContentAlignment.BottomLeft;
unitsPanel.Dock = DockStyle.None;
unitsPanel.Controls.Add(unitButton);
unitsPanel.Controls.Add(exportLabel);
unitsPanel.Controls.Add(importLabel);
unitsPanel.Controls.Add(noExportRadioButton);
unitsPanel.Controls.Add(toleranceLabel);
unitsPanel.Controls.Add(millimetersRadioButton);
unitsPanel.Controls.Add(overwriteExportRadioButton);
unitsPanel.Controls.Add(inchesRadioButton);
unitsPanel.Controls.Add(appendExportRadioButton);
unitsPanel.Controls.Add(feetRadioButton);
unitsPanel.Controls.Add(separatorPanel1);
unitsPanel.Controls.Add(elevationTextBox);
unitsPanel.Controls.Add(roundDataCheckBox);
unitsPanel.Controls.Add(separatorPanel2);
unitsPanel.Controls.Add(toleranceTextBox);
unitsPanel.Location = new Point(8, 8);
unitsPanel.Name = "unitsPanel";
unitsPanel.Size = new Size(288, 224);
unitsPanel.TabIndex = 0;
infoLabel1.Dock = DockStyle.None;
infoLabel1.Location = new Point(8, 296);
infoLabel1.Name = "infoLabel1";
infoLabel1.Size = new Size(320, 24);
infoLabel1.TabIndex = 20;
infoLabel2.Dock = DockStyle.None;
infoLabel2.Location = new Point(8, 328);
infoLabel2.Name = "infoLabel2";
infoLabel2.Size = new Size(320, 24);
infoLabel2.TabIndex = 21;
exportLabel.Dock = DockStyle.None;
exportLabel.ForeColor = SystemColors.WindowText;
exportLabel.Location = new Point(8, 12);
exportLabel.Name = "exportLabel";
exportLabel.Size = new Size(290, 16);
exportLabel.TabIndex = 31;
exportLabel.Text = "Export";
noExportRadioButton.Dock = DockStyle.None;
noExportRadioButton.Checked = true;
noExportRadioButton.ForeColor = SystemColors.WindowText;
noExportRadioButton.Location = new Point(8, 28);
noExportRadioButton.Name = "noExportRadioButton";
noExportRadioButton.Size = new Size(97, 24);
noExportRadioButton.TabIndex = 32;
noExportRadioButton.TabStop = true;
noExportRadioButton.Text = "No Export";
noExportRadioButton.Click += OnNoExportClick;
unitButton.Dock = DockStyle.None;
unitButton.Location = new Point(89, 144);
unitButton.Name = "unitButton";
unitButton.Size = new Size(46, 20);
unitButton.TabIndex = 34;
unitButton.Text = "mm";
toleranceLabel.Dock = DockStyle.None;
toleranceLabel.ForeColor = SystemColors.WindowText;
toleranceLabel.Location = new Point(8, 169);
toleranceLabel.Name = "toleranceLabel";
toleranceLabel.Size = new Size(281, 34);
toleranceLabel.TabIndex = 33;
toleranceLabel.Text = "Pulley/Interpole Tolerance Determines If Data Point is a Gradient Break Point";
overwriteExportRadioButton.Dock = DockStyle.None;
overwriteExportRadioButton.Checked = false;
overwriteExportRadioButton.ForeColor = SystemColors.WindowText;
overwriteExportRadioButton.Location = new Point(8, 113);
overwriteExportRadioButton.Name = "overwriteExportRadioButton";
overwriteExportRadioButton.Size = new Size(160, 24);
overwriteExportRadioButton.TabIndex = 35;
overwriteExportRadioButton.Text = "Overwrite Export File";
appendExportRadioButton.Dock = DockStyle.None;
appendExportRadioButton.Checked = false;
appendExportRadioButton.ForeColor = SystemColors.WindowText;
appendExportRadioButton.Location = new Point(8, 89);
appendExportRadioButton.Name = "appendExportRadioButton";
appendExportRadioButton.Size = new Size(164, 24);
appendExportRadioButton.TabIndex = 36;
appendExportRadioButton.Text = "Append Export File";
roundDataCheckBox.Dock = DockStyle.None;
roundDataCheckBox.Checked = true;
roundDataCheckBox.ForeColor = SystemColors.WindowText;
roundDataCheckBox.Location = new Point(8, 204);
roundDataCheckBox.Name = "roundDataCheckBox";
roundDataCheckBox.Size = new Size(128, 21);
roundDataCheckBox.TabIndex = 38;
roundDataCheckBox.Text = "Round Data";
roundDataCheckBox.CheckAlign = ContentAlignment.BottomLeft;
appendExportRadioButton.Click += OnAppendExportClick;
overwriteExportRadioButton.Click += OnOverwriteExportClick;
validationProvider = new ValidationProvider(components);
elevationCriterion = new DataTypeCriterion(components);
toleranceCriterion = new DataTypeCriterion(components);
optionsPanel = new Panel();
filePanel = new Panel();
filePathTextBox = new TextBox();
filePathLabel = new Label();
optionsPanel.SuspendLayout();
filePanel.SuspendLayout();
optionsPanel.Dock = DockStyle.None;
optionsPanel.Controls.Add(insertBetweenRadioButton);
optionsPanel.Controls.Add(insertInPlaceRadioButton);
optionsPanel.Controls.Add(horzCurveCheckBox);
optionsPanel.Controls.Add(infoLabel2);
optionsPanel.Controls.Add(infoLabel1);
optionsPanel.Controls.Add(unitsPanel);
optionsPanel.Controls.Add(structurePanel);
optionsPanel.Location = new Point(152, 8);
optionsPanel.Name = "optionsPanel";
optionsPanel.Size = new Size(304, 552);
optionsPanel.TabIndex = 39;
filePanel.Dock = DockStyle.None;
filePanel.Controls.Add(filePathTextBox);
filePanel.Controls.Add(abortRadioButton);
filePanel.Controls.Add(filePathLabel);
filePanel.Controls.Add(openFileButton);
filePanel.Controls.Add(acceptButton);
filePanel.Enabled = true;
filePanel.Location = new Point(8, 8);
filePanel.Name = "filePanel";
filePanel.Size = new Size(960, 40);
filePanel.TabIndex = 1;
filePathTextBox.Dock = DockStyle.None;
filePathTextBox.Location = new Point(56, 15);
filePathTextBox.Name = "filePathTextBox";
filePathTextBox.Size = new Size(432, 20);
filePathTextBox.TabIndex = 32;
filePathTextBox.Text = "file path";
filePathLabel.Dock = DockStyle.None;
filePathLabel.Location = new Point(32, 15);
filePathLabel.Name = "filePathLabel";
filePathLabel.Size = new Size(16, 16);
filePathLabel.TabIndex = 0;
filePathLabel.Text = "+";
openFileDialog = new OpenFileDialog();
openFileDialog.Filter = "Link Files|*.link";
openFileDialog.SupportMultiDottedExtensions = true;
base.AutoScaleDimensions = new SizeF(6f, 13f);
base.AutoScaleMode = AutoScaleMode.Font;
base.ClientSize = new Size(978, 569);
base.Controls.Add(filePanel);
base.Controls.Add(optionsPanel);
base.MaximizeBox = false;
base.Name = "DxfDialogWindow";
base.ShowInTaskbar = false;
base.SizeGripStyle = SizeGripStyle.Hide;
base.StartPosition = FormStartPosition.CenterScreen;
Text = "Import Options";
structurePanel.ResumeLayout(false);
unitsPanel.ResumeLayout(false);
optionsPanel.ResumeLayout(false);
filePanel.ResumeLayout(false);
ResumeLayout(false);
}
float ParseValue(string text, float defaultValue)
{
float value;
// Parses with the current culture, so "0.01" gives 0.01, while text such as "abc" returns
// defaultValue.
if (float.TryParse(text, out value))
{
return value;
}
return defaultValue;
}
void UpdateExportOptions()
{
unitButton.Text = "mm";
// Checking No Export clears and disables both export modes; unchecking it enables them again.
if (noExportRadioButton.Checked)
{
appendExportRadioButton.Checked = false;
overwriteExportRadioButton.Checked = false;
appendExportRadioButton.Enabled = false;
overwriteExportRadioButton.Enabled = false;
return;
}
appendExportRadioButton.Enabled = true;
overwriteExportRadioButton.Enabled = true;
}
void UpdateOverwriteOption()
{
// CheckBox toggles before Click fires, so a click that unchecks Overwrite re-checks it, and
// checking it clears Append. Together with UpdateAppendOption, this keeps at most one export mode
// checked.
if (overwriteExportRadioButton.Checked)
{
appendExportRadioButton.Checked = false;
return;
}
overwriteExportRadioButton.Checked = true;
}
void UpdateAppendOption()
{
if (appendExportRadioButton.Checked)
{
overwriteExportRadioButton.Checked = false;
return;
}
appendExportRadioButton.Checked = true;
}
void OnNoExportClick(object sender, EventArgs e)
{
UpdateExportOptions();
}
void OnOverwriteExportClick(object sender, EventArgs e)
{
UpdateOverwriteOption();
}
void OnAppendExportClick(object sender, EventArgs e)
{
UpdateAppendOption();
}
	}
}
