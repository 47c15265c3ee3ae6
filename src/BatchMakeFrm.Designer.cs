namespace CyreVik
{
    partial class BatchMakeFrm
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "BatchMakeFrm";
            this.Text = "批量制定工序";
            this.ResumeLayout(false);
        }
    }
}
