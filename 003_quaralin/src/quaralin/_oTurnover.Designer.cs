namespace quaralin
{
    public partial class _oTurnover
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btSetImage = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btSetImage
            // 
            this.btSetImage.Location = new System.Drawing.Point(8, 8);
            this.btSetImage.Name = "btSetImage";
            this.btSetImage.Size = new System.Drawing.Size(32, 32);
            this.btSetImage.TabIndex = 0;
            // 
            // _oTurnover
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btSetImage);
            this.Name = "_oTurnover";
            this.Text = "Turnover";
            this.ResumeLayout(false);
        }
    }
}
