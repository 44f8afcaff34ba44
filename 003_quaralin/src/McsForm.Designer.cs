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
        this.summaryTab = new System.Windows.Forms.TabPage();
        this.generalTab = new System.Windows.Forms.TabPage();
        this.tqSettingsTab = new System.Windows.Forms.TabPage();
        this.pulleyTab = new System.Windows.Forms.TabPage();
        this.plotTab = new System.Windows.Forms.TabPage();
        this.labelsTab = new System.Windows.Forms.TabPage();
        this.hardwareTab = new System.Windows.Forms.TabPage();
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
        this.summaryTab.Text = "Summary";
        this.summaryTab.Controls.Add(this.gcSummaryResults);
        this.generalTab.Text = "General";
        this.tqSettingsTab.Text = "TQ settings";
        this.pulleyTab.Text = "Pulleys";
        this.plotTab.Text = "Plot";
        this.labelsTab.Text = "Labels";
        this.labelsTab.Controls.Add(this.gcLabelTable);
        this.hardwareTab.Text = "Hardware";
        this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[]
        {
            this.summaryTab, this.generalTab, this.tqSettingsTab, this.pulleyTab,
            this.plotTab, this.labelsTab, this.hardwareTab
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
