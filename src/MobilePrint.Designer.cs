namespace CyreVik
{
    partial class MobilePrint
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Text = "关键字:";
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(120, 21);
            this.panelFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbKeyWord, this.btnSearch, this.btnPrint });
            this.Name = "MobilePrint";
            this.Text = "移动打单";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKeyWord;
    }
}
