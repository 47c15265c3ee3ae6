namespace CyreVik
{
    partial class SendFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "SendFrm";
            this.Text = "送货";
            this.ResumeLayout(false);
        }
    }
}
