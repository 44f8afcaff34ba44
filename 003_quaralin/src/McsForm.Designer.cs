using System;
using System.Windows.Forms;
using Xceed.Grid;

/// <summary>
/// The area the window lays its widgets in.
/// </summary>
public struct g_POS
{
    public int X, Y, W, H;
}

public partial class McsForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.summaryPage_0 = new System.Windows.Forms.TabPage();
        this.generalPage_1 = new System.Windows.Forms.TabPage();
        this.tqsettingsPage_2 = new System.Windows.Forms.TabPage();
        this.pulleyPage_3 = new System.Windows.Forms.TabPage();
        this.plotPage_4 = new System.Windows.Forms.TabPage();
        this.labelsPage_5 = new System.Windows.Forms.TabPage();
        this.hardwarePage_6 = new System.Windows.Forms.TabPage();
        this.gcSummaryResults = new Xceed.Grid.GridControl();
        this.gcLabelTable = new Xceed.Grid.GridControl();
        this.labelhideTQItemsText = new System.Windows.Forms.Label();
        this.tabControl1.SuspendLayout();
        this.SuspendLayout();
        //
        // gcSummaryResults: one row a case, one column a summary value
        //
        Column[] summaryColumns = new Column[90];
        for (int c = 0; c < summaryColumns.Length; ++c)
        {
            summaryColumns[c] = new Column("cell" + c, typeof(string)) { Title = (c + 1).ToString(), Width = 50 };
        }
        this.gcSummaryResults.Columns.AddRange(summaryColumns);
        this.gcSummaryResults.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gcSummaryResults.Name = "gcSummaryResults";
        this.gcSummaryResults.ReadOnly = true;
        this.gcSummaryResults.FixedHeaderRows.Add(new Xceed.Grid.ColumnManagerRow());
        //
        // gcLabelTable: two label sets a row
        //
        this.gcLabelTable.Columns.AddRange(new[]
        {
            new Column("equipment1", typeof(string)) { Title = "Equipment", Width = 100 },
            new Column("label1", typeof(string)) { Title = "Label", Width = 100 },
            new Column("tag1", typeof(string)) { Title = "Tag", Width = 100 },
            new Column("equipment2", typeof(string)) { Title = "Equipment", Width = 100 },
            new Column("label2", typeof(string)) { Title = "Label", Width = 100 },
            new Column("tag2", typeof(string)) { Title = "Tag", Width = 100 }
        });
        this.gcLabelTable.Name = "gcLabelTable";
        this.gcLabelTable.FixedHeaderRows.Add(new Xceed.Grid.ColumnManagerRow());
        //
        // tabControl1
        //
        this.summaryPage_0.Text = "Summary";
        this.summaryPage_0.Controls.Add(this.gcSummaryResults);
        this.generalPage_1.Text = "General";
        this.tqsettingsPage_2.Text = "TQ settings";
        this.pulleyPage_3.Text = "Pulleys";
        this.plotPage_4.Text = "Plot";
        this.labelsPage_5.Text = "Labels";
        this.labelsPage_5.Controls.Add(this.gcLabelTable);
        this.hardwarePage_6.Text = "Hardware";
        this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]
        {
            this.summaryPage_0, this.generalPage_1, this.tqsettingsPage_2, this.pulleyPage_3,
            this.plotPage_4, this.labelsPage_5, this.hardwarePage_6
        });
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.Size = new System.Drawing.Size(900, 560);
        //
        // labelhideTQItemsText: status line under the tabs
        //
        this.labelhideTQItemsText.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.labelhideTQItemsText.Height = 30;
        this.labelhideTQItemsText.Name = "labelhideTQItemsText";
        //
        // McsForm
        //
        this.ClientSize = new System.Drawing.Size(900, 600);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.labelhideTQItemsText);
        this.Name = "McsForm";
        this.Text = "Multiple case summary";
        this.Resize += new System.EventHandler(this.McsForm_Resize);
        this.tabControl1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    public g_POS GetPOS()
    {
        return new g_POS { X = 0, Y = 0, W = this.ClientSize.Width, H = this.ClientSize.Height };
    }
}
