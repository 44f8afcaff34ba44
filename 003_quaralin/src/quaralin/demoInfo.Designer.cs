using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaralin
{
	public class demoInfo : Form
	{
			private PictureBox PictureBox1 = new PictureBox();

			private Label _Label7 = new Label();

			private Label _Label6 = new Label();

			private ComboBox ComboBox1 = new ComboBox();

			private PictureBox PictureBox2 = new PictureBox();

			private Label Label2 = new Label();

			private System.ComponentModel.Container components;

			private Label Label3 = new Label();

			private Label Label4 = new Label();

			private Button Button1 = new Button();

			private PictureBox PictureBox4 = new PictureBox();

			private string[] exceptDefDir;

		public demoInfo()
		{

			//This call is required by the Windows Form Designer.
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
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(demoInfo));
			this.PictureBox1 = new PictureBox();
			this._Label7 = new Label();
			this._Label6 = new Label();
			this.ComboBox1 = new ComboBox();
			this.PictureBox2 = new PictureBox();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label4 = new Label();
			this.Button1 = new Button();
			this.PictureBox4 = new PictureBox();
			this.SuspendLayout();
			//
			//PictureBox1
			//
			this.PictureBox1.BackColor = Color.Transparent;
			this.PictureBox1.Location = new Point(2, 35);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(399, 310);
			this.PictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			//
			//Label7
			//
			this._Label7.AutoSize = true;
			this._Label7.BackColor = Color.White;
			this._Label7.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label7.ForeColor = Color.Black;
			this._Label7.Location = new Point(40, 6);
			this._Label7.Name = "Label7";
			this._Label7.Size = new Size(131, 13);
			this._Label7.TabIndex = 1661;
			this._Label7.Text = "Case with User Defined Folder";
			//
			//Label6
			//
			this._Label6.AutoSize = true;
			this._Label6.BackColor = Color.White;
			this._Label6.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this._Label6.ForeColor = Color.Black;
			this._Label6.Location = new Point(384, 6);
			this._Label6.Name = "Label6";
			this._Label6.Size = new Size(21, 13);
			this._Label6.TabIndex = 1660;
			this._Label6.Text = "(s).";
			//
			//ComboBox1
			//
			this.ComboBox1.DropDownHeight = 95;
			this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBox1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.ComboBox1.ForeColor = Color.Black;
			this.ComboBox1.IntegralHeight = false;
			this.ComboBox1.Location = new Point(171, 4);
			this.ComboBox1.Name = "ComboBox1";
			this.ComboBox1.Size = new Size(121, 21);
			this.ComboBox1.TabIndex = 1663;
			this.ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
			//
			//PictureBox2
			//
			this.PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
			this.PictureBox2.Location = new Point(23, 32);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new Size(21, 21);
			this.PictureBox2.TabIndex = 1665;
			this.PictureBox2.TabStop = false;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.BackColor = Color.White;
			this.Label2.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label2.ForeColor = Color.Black;
			this.Label2.Location = new Point(283, 37);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(117, 13);
			this.Label2.TabIndex = 1666;
			this.Label2.Text = "User Defined Pathname";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.BackColor = Color.White;
			this.Label3.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label3.ForeColor = Color.Black;
			this.Label3.Location = new Point(283, 81);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(67, 13);
			this.Label3.TabIndex = 1667;
			this.Label3.Text = "Pathname #2";
			this.Label3.Visible = false;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.BackColor = Color.White;
			this.Label4.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(0));
			this.Label4.ForeColor = Color.Black;
			this.Label4.Location = new Point(283, 203);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(67, 13);
			this.Label4.TabIndex = 1668;
			this.Label4.Text = "Pathname #3";
			this.Label4.Visible = false;
			//
			//Button1
			//
			this.Button1.BackColor = Color.LightSteelBlue;
			this.Button1.DialogResult = DialogResult.Cancel;
			this.Button1.FlatAppearance.BorderSize = 0;
			this.Button1.FlatStyle = FlatStyle.Flat;
			this.Button1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(0));
			this.Button1.ForeColor = Color.Black;
			this.Button1.Location = new Point(330, 350);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(71, 24);
			this.Button1.TabIndex = 1670;
			this.Button1.Text = "OK";
			this.Button1.UseVisualStyleBackColor = false;
			//
			//PictureBox4
			//
			this.PictureBox4.Image = (Image)resources.GetObject("PictureBox4.Image");
			this.PictureBox4.Location = new Point(23, 203);
			this.PictureBox4.Name = "PictureBox4";
			this.PictureBox4.Size = new Size(21, 21);
			this.PictureBox4.TabIndex = 1672;
			this.PictureBox4.TabStop = false;
			//
			//demoInfo
			//
			this.AutoScaleBaseSize = new Size(5, 13);
			this.BackColor = Color.White;
			this.CausesValidation = false;
			this.ClientSize = new Size(408, 380);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.ComboBox1);
			this.Controls.Add(this._Label6);
			this.Controls.Add(this._Label7);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.PictureBox4);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)Module4.ResourcesTern.@DEMO;
			this.Name = "demoInfo";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(this.View15U_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

			private void View15U_Load(object sender, EventArgs e)
			{
				this.Text = Module4.appFolderUserString + " Information";
				this.PictureBox1.Image = Module4.ResourcesTern.@demo_info;
				this.PictureBox1.SendToBack();

				//	# of template files
				this.ComboBox1.BeginUpdate();
				ComboBox1.Items.Clear();
				for( int j = 1; j <= 4; j++ )
				{
					this.ComboBox1.Items.Add(j);
				}
				this.ComboBox1.EndUpdate();
				this.ComboBox1.SelectedIndex = 0;
				this.ComboBox1.Visible = true;
			}

			private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
			{
				Label3.Text = "Pathname #2";
				Label4.Visible = false;
				PictureBox4.Visible = false;
				Label3.Visible = false;
				PictureBox2.Visible = false;
				Label2.Visible = false;

				if( ComboBox1.SelectedIndex == 1 )
				{
					Label2.Visible = true;
					Label3.Visible = true;
					PictureBox2.Visible = true;
				}

				if( ComboBox1.SelectedIndex == 2 )
				{
					Label2.Visible = true;
					Label3.Visible = false;
					Label4.Visible = true;
					PictureBox2.Visible = true;
					PictureBox4.Visible = true;
				}

				if( ComboBox1.SelectedIndex == 3 )
				{
					Label2.Visible = false;
					Label3.Visible = true;
					Label3.Text = "Pathname #1";
					Label4.Visible = true;
					PictureBox2.Visible = false;
					PictureBox4.Visible = true;
				}
			}
	}
}
