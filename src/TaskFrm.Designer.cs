namespace CyreVik
{
    partial class TaskFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnPart = new System.Windows.Forms.Button();
            this.btnPic = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.lblPage = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "单号:";
            this.tbTaskNo.Location = new System.Drawing.Point(55, 12);
            this.tbTaskNo.Name = "tbTaskNo";
            this.tbTaskNo.Size = new System.Drawing.Size(100, 21);
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.Location = new System.Drawing.Point(165, 12);
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(130, 20);
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.Location = new System.Drawing.Point(305, 12);
            this.cbMode.Name = "cbMode";
            this.cbMode.Size = new System.Drawing.Size(90, 20);
            this.cbTou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTou.Location = new System.Drawing.Point(405, 12);
            this.cbTou.Name = "cbTou";
            this.cbTou.Size = new System.Drawing.Size(70, 20);
            this.cbReceive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceive.Location = new System.Drawing.Point(485, 12);
            this.cbReceive.Name = "cbReceive";
            this.cbReceive.Size = new System.Drawing.Size(90, 20);
            this.cbSend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSend.Location = new System.Drawing.Point(585, 12);
            this.cbSend.Name = "cbSend";
            this.cbSend.Size = new System.Drawing.Size(90, 20);
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.Text = "收货日期:";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(80, 42);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(195, 42);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.label3.Location = new System.Drawing.Point(315, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.Text = "送货日期:";
            this.dtpBegin1.Checked = false;
            this.dtpBegin1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin1.Location = new System.Drawing.Point(383, 42);
            this.dtpBegin1.Name = "dtpBegin1";
            this.dtpBegin1.ShowCheckBox = true;
            this.dtpBegin1.Size = new System.Drawing.Size(125, 21);
            this.dtpEnd1.Checked = false;
            this.dtpEnd1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd1.Location = new System.Drawing.Point(513, 42);
            this.dtpEnd1.Name = "dtpEnd1";
            this.dtpEnd1.ShowCheckBox = true;
            this.dtpEnd1.Size = new System.Drawing.Size(125, 21);
            this.btnSearch.Location = new System.Drawing.Point(648, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnPart.Location = new System.Drawing.Point(12, 72);
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(90, 25);
            this.btnPart.Text = "分堆打印";
            this.btnPart.Click += new System.EventHandler(this.btnPart_Click);
            this.btnPic.Location = new System.Drawing.Point(107, 72);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(90, 25);
            this.btnPic.Text = "大货图片";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            this.btnPrint.Location = new System.Drawing.Point(202, 72);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrev.Location = new System.Drawing.Point(297, 72);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(70, 25);
            this.btnPrev.Text = "上一页";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.lblPage.Location = new System.Drawing.Point(372, 77);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(40, 20);
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNext.Location = new System.Drawing.Point(415, 72);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(70, 25);
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView1.Location = new System.Drawing.Point(12, 104);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(931, 384);
            this.ClientSize = new System.Drawing.Size(955, 500);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbTaskNo, this.cbClient, this.cbMode, this.cbTou, this.cbReceive, this.cbSend, this.label2, this.dtpBegin, this.dtpEnd, this.label3, this.dtpBegin1, this.dtpEnd1, this.btnSearch, this.btnPart, this.btnPic, this.btnPrint, this.btnPrev, this.lblPage, this.btnNext, this.dataGridView1 });
            this.Name = "TaskFrm";
            this.Text = "任务管理";
            this.Load += new System.EventHandler(this.TaskFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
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
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnPart;
        private System.Windows.Forms.Button btnPic;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
