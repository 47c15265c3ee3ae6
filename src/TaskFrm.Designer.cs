namespace CyreVik
{
    partial class TaskFrm
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbTaskNo = new System.Windows.Forms.TextBox();
            this.cbClient = new System.Windows.Forms.ComboBox();
            this.cbMode = new System.Windows.Forms.ComboBox();
            this.cbTou = new System.Windows.Forms.ComboBox();
            this.cbReceive = new System.Windows.Forms.ComboBox();
            this.cbSend = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpBegin1 = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.nudPage = new System.Windows.Forms.NumericUpDown();
            this.btnPart = new System.Windows.Forms.Button();
            this.btnPic = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label1.Text = "单号:";
            this.tbTaskNo.Name = "tbTaskNo";
            this.tbTaskNo.Size = new System.Drawing.Size(100, 21);
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(120, 20);
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(80, 20);
            this.cbTou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTou.Name = "cbTou";
            this.cbTou.Size = new System.Drawing.Size(70, 20);
            this.cbReceive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceive.Name = "cbReceive";
            this.cbReceive.Size = new System.Drawing.Size(90, 20);
            this.cbSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSend.Name = "cbSend";
            this.cbSend.Size = new System.Drawing.Size(90, 20);
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label2.Text = "收货日期:";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(100, 21);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(100, 21);
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label3.Text = "送货日期:";
            this.dtpBegin1.Checked = false;
            this.dtpBegin1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin1.Name = "dtpBegin1";
            this.dtpBegin1.ShowCheckBox = true;
            this.dtpBegin1.Size = new System.Drawing.Size(120, 21);
            this.dtpEnd1.Checked = false;
            this.dtpEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd1.Name = "dtpEnd1";
            this.dtpEnd1.ShowCheckBox = true;
            this.dtpEnd1.Size = new System.Drawing.Size(120, 21);
            this.label4.AutoSize = true;
            this.label4.Margin = new System.Windows.Forms.Padding(3, 9, 0, 0);
            this.label4.Text = "页:";
            this.nudPage.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudPage.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPage.Name = "nudPage";
            this.nudPage.Size = new System.Drawing.Size(50, 21);
            this.nudPage.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(80, 25);
            this.btnPart.Text = "分堆打印";
            this.btnPart.Click += new System.EventHandler(this.btnPart_Click);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(80, 25);
            this.btnPic.Text = "大货图片";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            this.panelFilter.Size = new System.Drawing.Size(1000, 66);
            this.panelFilter.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbTaskNo, this.cbClient, this.cbMode, this.cbTou, this.cbReceive, this.cbSend, this.label2, this.dtpBegin, this.dtpEnd, this.label3, this.dtpBegin1, this.dtpEnd1, this.label4, this.nudPage, this.btnSearch, this.btnPrint, this.btnPart, this.btnPic });
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Name = "TaskFrm";
            this.Text = "任务管理";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTaskNo;
        private System.Windows.Forms.ComboBox cbClient;
        private System.Windows.Forms.ComboBox cbMode;
        private System.Windows.Forms.ComboBox cbTou;
        private System.Windows.Forms.ComboBox cbReceive;
        private System.Windows.Forms.ComboBox cbSend;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpBegin1;
        private System.Windows.Forms.DateTimePicker dtpEnd1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudPage;
        private System.Windows.Forms.Button btnPart;
        private System.Windows.Forms.Button btnPic;
    }
}
