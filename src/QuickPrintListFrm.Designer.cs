namespace CyreVik
{
    partial class QuickPrintListFrm
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.cbDriver = new System.Windows.Forms.ComboBox();
            this.chkCraft = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Text = "关键字:";
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(120, 21);
            this.cbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new System.Drawing.Size(110, 20);
            this.chkCraft.AutoSize = true;
            this.chkCraft.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.chkCraft.Name = "chkCraft";
            this.panelFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbKeyWord, this.cbDriver, this.chkCraft, this.btnSearch, this.btnPrint });
            this.Name = "QuickPrintListFrm";
            this.Text = "快速打单";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKeyWord;
        private System.Windows.Forms.ComboBox cbDriver;
        private System.Windows.Forms.CheckBox chkCraft;
    }
}
