namespace CyreVik
{
    partial class ArrivedListFrm
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbKeyWord = new System.Windows.Forms.TextBox();
            this.cbClient = new System.Windows.Forms.ComboBox();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.cbArrive = new System.Windows.Forms.ComboBox();
            this.cbDriver = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Text = "关键字:";
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(120, 21);
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(110, 20);
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.cbArrive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArrive.Name = "cbArrive";
            this.cbArrive.Size = new System.Drawing.Size(110, 20);
            this.cbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Size = new System.Drawing.Size(110, 20);
            this.panelFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbKeyWord, this.cbClient, this.dtpBegin, this.dtpEnd, this.cbArrive, this.cbDriver, this.btnSearch, this.btnPrint });
            this.Name = "ArrivedListFrm";
            this.Text = "到货管理";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbKeyWord;
        private System.Windows.Forms.ComboBox cbClient;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.ComboBox cbArrive;
        private System.Windows.Forms.ComboBox cbDriver;
    }
}
