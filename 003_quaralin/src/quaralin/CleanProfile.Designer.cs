using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace quaralin
{
    public class CleanProfile : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public CleanProfile()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Spacing_CheckedChanged(object sender, EventArgs e)
        {
            if (spacing.Checked)
            {
                elementext.Text = "ele";
                datalinesext.Text = "dat";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Elementonly_CheckedChanged(object sender, EventArgs e)
        {
            if (elementonly.Checked)
            {
                elementext.Text = "ele";
                datalinesext.Text = "";
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Cmdok_Click(object sender, EventArgs e)
        {
            if (spacing.Checked || elementonly.Checked)
            {
                base.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdok = new System.Windows.Forms.Button();
            this.cmdcancel = new System.Windows.Forms.Button();
            this.spacing = new System.Windows.Forms.CheckBox();
            this.elementonly = new System.Windows.Forms.CheckBox();
            this.datalinesext = new System.Windows.Forms.TextBox();
            this.elementext = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.cmdok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdok.Location = new System.Drawing.Point(0, 282);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(200, 24);
            this.cmdok.TabIndex = 0;
            this.cmdok.Text = "&OK";
            this.cmdok.Click += new System.EventHandler(this.Cmdok_Click);
            this.cmdcancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdcancel.Location = new System.Drawing.Point(208, 282);
            this.cmdcancel.Name = "cmdcancel";
            this.cmdcancel.Size = new System.Drawing.Size(200, 24);
            this.cmdcancel.TabIndex = 1;
            this.cmdcancel.Text = "&Cancel";
            this.spacing.Checked = true;
            this.spacing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.spacing.Location = new System.Drawing.Point(216, 119);
            this.spacing.Name = "spacing";
            this.spacing.Size = new System.Drawing.Size(200, 24);
            this.spacing.TabIndex = 2;
            this.spacing.Text = "Element file spacing";
            this.spacing.CheckedChanged += new System.EventHandler(this.Spacing_CheckedChanged);
            this.elementonly.Location = new System.Drawing.Point(216, 143);
            this.elementonly.Name = "elementonly";
            this.elementonly.Size = new System.Drawing.Size(200, 40);
            this.elementonly.TabIndex = 3;
            this.elementonly.Text = "Element only (for CVTAPP - just erases output table)";
            this.elementonly.CheckedChanged += new System.EventHandler(this.Elementonly_CheckedChanged);
            this.datalinesext.Location = new System.Drawing.Point(424, 119);
            this.datalinesext.Name = "datalinesext";
            this.datalinesext.TabStop = false;
            this.datalinesext.Text = "dat";
            this.elementext.Location = new System.Drawing.Point(424, 143);
            this.elementext.Name = "elementext";
            this.elementext.TabStop = false;
            this.elementext.Text = "ele";
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(424, 302);
            this.Controls.Add(this.cmdcancel);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.elementonly);
            this.Controls.Add(this.spacing);
            this.Controls.Add(this.datalinesext);
            this.Controls.Add(this.elementext);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clean Profile";
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private CheckBox spacing;
        private CheckBox elementonly;
        private TextBox datalinesext;
        private TextBox elementext;
        private Button cmdok;
        private Button cmdcancel;
    }
}
