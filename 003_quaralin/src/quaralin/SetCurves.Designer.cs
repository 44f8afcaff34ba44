using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace quaralin
{
    public class SetCurves : Form
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SetCurves()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Cmdok_Click(object sender, EventArgs e)
        {
            base.Close();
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
            this.rdnogearoil = new System.Windows.Forms.RadioButton();
            this.rdgearoil = new System.Windows.Forms.RadioButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.TempRange = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.cmdok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdok.Location = new System.Drawing.Point(0, 176);
            this.cmdok.Name = "cmdok";
            this.cmdok.Size = new System.Drawing.Size(200, 24);
            this.cmdok.TabIndex = 0;
            this.cmdok.Text = "&OK";
            this.cmdok.Click += new System.EventHandler(this.Cmdok_Click);
            this.rdnogearoil.Checked = true;
            this.rdnogearoil.Location = new System.Drawing.Point(232, 128);
            this.rdnogearoil.Name = "rdnogearoil";
            this.rdnogearoil.Size = new System.Drawing.Size(176, 24);
            this.rdnogearoil.TabIndex = 2;
            this.rdnogearoil.TabStop = true;
            this.rdnogearoil.Text = "No gear oil considerations";
            this.rdgearoil.Location = new System.Drawing.Point(8, 128);
            this.rdgearoil.Name = "rdgearoil";
            this.rdgearoil.Size = new System.Drawing.Size(152, 24);
            this.rdgearoil.TabIndex = 3;
            this.rdgearoil.Text = "Model gear oil";
            this.Label1.Location = new System.Drawing.Point(120, 88);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(208, 16);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "VC will run at this range of temperatures:";
            this.TempRange.Location = new System.Drawing.Point(0, 88);
            this.TempRange.Name = "TempRange";
            this.TempRange.Size = new System.Drawing.Size(112, 23);
            this.TempRange.BackColor = System.Drawing.Color.Black;
            this.TempRange.ForeColor = System.Drawing.Color.White;
            this.TempRange.TabIndex = 5;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 206);
            this.Controls.Add(this.cmdok);
            this.Controls.Add(this.rdnogearoil);
            this.Controls.Add(this.rdgearoil);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TempRange);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Curves";
            this.ResumeLayout(false);
        }

        private IContainer components = null;
        private Button cmdok;
        private RadioButton rdnogearoil;
        private RadioButton rdgearoil;
        private Label Label1;
        private TextBox TempRange;
    }
}
