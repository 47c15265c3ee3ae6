namespace CyreVik
{
    partial class ReWorkListFrm
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbEmployeeName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Text = "关键字:";
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(120, 21);
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label2.Text = "开单人:";
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(80, 21);
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label3.Text = "司机:";
            this.tbEmployeeName.Name = "tbEmployeeName";
            this.tbEmployeeName.Size = new System.Drawing.Size(80, 21);
            this.panelFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbKeyWord, this.dtpBegin, this.dtpEnd, this.label2, this.tbUserName, this.label3, this.tbEmployeeName, this.btnSearch, this.btnPrint });
            this.Name = "ReWorkListFrm";
            this.Text = "返单列表";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKeyWord;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbEmployeeName;
    }
}
