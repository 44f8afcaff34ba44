using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaralin
{
	public class About : Form
	{
			private Label Label1 = new Label();

			private Label Label2 = new Label();

			private Label Label3 = new Label();

			private Button Button1 = new Button();

			private PictureBox PictureBox1 = new PictureBox();

			private Label _Label4;

			private Label _Label5;

			private Label _Label6;

			private Label _Label7;

			private Label _Label8;

			private Label _Label9;

			private Label _Label12;

			private System.ComponentModel.IContainer components;
		public About()
		{
			//	This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call

		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  Do not modify it
		//using the code editor.
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this._Label4 = new Label();
			this._Label5 = new Label();
			this._Label6 = new Label();
			this._Label7 = new Label();
			this._Label8 = new Label();
			this._Label9 = new Label();
			this.PictureBox1 = new PictureBox();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this._Label12 = new Label();
			this.Label1 = new Label();
			this.Button1 = new Button();
			this.SuspendLayout();
			//
			//Label4
			//
			this._Label4.BackColor = Color.FromArgb(Convert.ToInt32(0xC0), Convert.ToInt32(0xC0), Convert.ToInt32(0xFF));
			this._Label4.BorderStyle = BorderStyle.FixedSingle;
			this._Label4.FlatStyle = FlatStyle.Flat;
			this._Label4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label4.Location = new Point(5, 5);
			this._Label4.Name = "Label4";
			this._Label4.Size = new Size(18, 18);
			this._Label4.TabIndex = 1643;
			this._Label4.Text = "a";
			this._Label4.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label5
			//
			this._Label5.BackColor = Color.FromArgb(Convert.ToInt32(0xFF), Convert.ToInt32(0xC0), Convert.ToInt32(0xC0));
			this._Label5.BorderStyle = BorderStyle.FixedSingle;
			this._Label5.FlatStyle = FlatStyle.Flat;
			this._Label5.Font = new Font("Wingdings", 12F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(2));
			this._Label5.Location = new Point(5, 135);
			this._Label5.Name = "Label5";
			this._Label5.Size = new Size(22, 22);
			this._Label5.TabIndex = 1647;
			this._Label5.Text = "d";
			this._Label5.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label6
			//
			this._Label6.BackColor = Color.FromArgb(Convert.ToInt32(0xC0), Convert.ToInt32(0xC0), Convert.ToInt32(0xFF));
			this._Label6.BorderStyle = BorderStyle.FixedSingle;
			this._Label6.FlatStyle = FlatStyle.Flat;
			this._Label6.Font = new Font("Wingdings 2", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(2));
			this._Label6.Location = new Point(5, 75);
			this._Label6.Name = "Label6";
			this._Label6.Size = new Size(22, 22);
			this._Label6.TabIndex = 1645;
			this._Label6.Text = "F";
			this._Label6.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label7
			//
			this._Label7.BackColor = Color.Green;
			this._Label7.BorderStyle = BorderStyle.FixedSingle;
			this._Label7.FlatStyle = FlatStyle.Flat;
			this._Label7.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(2));
			this._Label7.Location = new Point(5, 105);
			this._Label7.Name = "Label7";
			this._Label7.Size = new Size(22, 22);
			this._Label7.TabIndex = 1648;
			this._Label7.Text = "V";
			this._Label7.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label8
			//
			this._Label8.BackColor = Color.FromArgb(Convert.ToInt32(0xC0), Convert.ToInt32(0xFF), Convert.ToInt32(0xC0));
			this._Label8.BorderStyle = BorderStyle.FixedSingle;
			this._Label8.FlatStyle = FlatStyle.Flat;
			this._Label8.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label8.Location = new Point(5, 45);
			this._Label8.Name = "Label8";
			this._Label8.Size = new Size(22, 22);
			this._Label8.TabIndex = 1646;
			this._Label8.Text = "EA";
			this._Label8.TextAlign = ContentAlignment.MiddleCenter;
			//
			//Label9
			//
			this._Label9.AutoSize = true;
			this._Label9.BackColor = Color.White;
			this._Label9.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label9.ForeColor = Color.Black;
			this._Label9.Location = new Point(65, 15);
			this._Label9.Name = "Label9";
			this._Label9.Size = new Size(356, 40);
			this._Label9.TabIndex = 1649;
			this._Label9.Text = "0 Tape or Element being processed\t\r\n0 Total Elements being processed\t\r\n\r\n\t";
			this._Label9.Visible = false;
			//
			//PictureBox1
			//
			this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new Point(10, 190);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(122, 132);
			this.PictureBox1.TabIndex = 1654;
			this.PictureBox1.TabStop = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.BackColor = Color.White;
			this.Label2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label2.ForeColor = Color.Black;
			this.Label2.Location = new Point(115, 101);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(48, 13);
			this.Label2.TabIndex = 1657;
			this.Label2.Text = "Files List";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.BackColor = Color.White;
			this.Label3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label3.ForeColor = Color.Black;
			this.Label3.Location = new Point(140, 200);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(31, 13);
			this.Label3.TabIndex = 1658;
			this.Label3.Text = "Other";
			//
			//Label12
			//
			this._Label12.AutoSize = true;
			this._Label12.BackColor = Color.White;
			this._Label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label12.ForeColor = Color.Black;
			this._Label12.Location = new Point(140, 155);
			this._Label12.Name = "Label12";
			this._Label12.Size = new Size(129, 26);
			this._Label12.TabIndex = 1677;
			this._Label12.Text = "Acrobat Reader by Adobe is used for \r\ndisplaying the User's Manual (.pdf file)";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.BackColor = Color.White;
			this.Label1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label1.ForeColor = Color.Black;
			this.Label1.Location = new Point(35, 31);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(187, 13);
			this.Label1.TabIndex = 1692;
			this.Label1.Text = "Primary folder of all Active/Inactive team";
			//
			//Button1
			//
			this.Button1.BackColor = SystemColors.Control;
			this.Button1.Cursor = Cursors.Arrow;
			this.Button1.DialogResult = DialogResult.Cancel;
			this.Button1.FlatStyle = FlatStyle.Flat;
			this.Button1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Button1.ForeColor = Color.Black;
			this.Button1.Location = new Point(329, 345);
			this.Button1.Name = "Button1";
			this.Button1.RightToLeft = RightToLeft.No;
			this.Button1.Size = new Size(105, 24);
			this.Button1.TabIndex = 1694;
			this.Button1.Text = "OK";
			this.Button1.UseVisualStyleBackColor = false;
			this.Button1.Click += new EventHandler(this.Button1_Click);
			//
			//About
			//
			this.AcceptButton = this.Button1;
			this.AutoScaleBaseSize = new Size(5, 13);
			this.BackColor = Color.White;
			this.CancelButton = this.Button1;
			this.CausesValidation = false;
			this.ClientSize = new Size(446, 380);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this._Label12);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this._Label7);
			this.Controls.Add(this._Label6);
			this.Controls.Add(this._Label9);
			this.Controls.Add(this._Label8);
			this.Controls.Add(this._Label5);
			this.Controls.Add(this._Label4);
			this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "About DATA";
			this.Load += new EventHandler(this.Form6_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

			private void Form6_Load(object sender, EventArgs e)
			{
				ToolTip ToolTip1 = new ToolTip(this.components);
				ToolTip1.SetToolTip(this, Module4.appNameAFCalc + " v" + Module4.VersionProductString);
			}

			private void Button1_Click(object sender, EventArgs e)
			{
				Close();
			}
	}
}
