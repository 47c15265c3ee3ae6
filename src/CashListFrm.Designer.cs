namespace CyreVik
{
    partial class CashListFrm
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
            this.txtKeyWord = new System.Windows.Forms.TextBox();
            this.txtKeyWord.Name = "txtKeyWord";
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.cbxClass.Name = "cbxClass";
            this.cbxPay = new System.Windows.Forms.ComboBox();
            this.cbxPay.Name = "cbxPay";
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSearch.Name = "btnSearch";
            this.lblSum = new System.Windows.Forms.Label();
            this.lblSum.Name = "lblSum";
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView1.Name = "dataGridView1";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.txtKeyWord.Location = new System.Drawing.Point(12, 12);
            this.txtKeyWord.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(140, 12);
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(256, 12);
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.cbxClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxClass.Location = new System.Drawing.Point(374, 12);
            this.cbxClass.Size = new System.Drawing.Size(110, 21);
            this.cbxPay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPay.Location = new System.Drawing.Point(492, 12);
            this.cbxPay.Size = new System.Drawing.Size(110, 21);
            this.btnSearch.Location = new System.Drawing.Point(610, 11);
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(12, 42);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView1.Location = new System.Drawing.Point(12, 64);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(776, 374);
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.txtKeyWord);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.cbxClass);
            this.Controls.Add(this.cbxPay);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.dataGridView1);
            this.Name = "CashListFrm";
            this.Text = "Cash List";
            this.Load += new System.EventHandler(this.CashListFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtKeyWord;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.ComboBox cbxPay;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
