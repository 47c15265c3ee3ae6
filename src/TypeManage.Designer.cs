namespace CyreVik
{
    partial class TypeManage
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
            this.tbTypeValue = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTypeName = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.Text = "类型:";
            this.tbTypeValue.Name = "tbTypeValue";
            this.tbTypeValue.Location = new System.Drawing.Point(55, 12);
            this.tbTypeValue.Size = new System.Drawing.Size(120, 21);
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(185, 15);
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.Text = "名称:";
            this.tbTypeName.Name = "tbTypeName";
            this.tbTypeName.Location = new System.Drawing.Point(228, 12);
            this.tbTypeName.Size = new System.Drawing.Size(120, 21);
            this.btnSearch.Location = new System.Drawing.Point(358, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(70, 25);
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(416, 343);
            this.ClientSize = new System.Drawing.Size(440, 400);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbTypeValue, this.label2, this.tbTypeName, this.btnSearch, this.dataGridView1 });
            this.Name = "TypeManage";
            this.Text = "流程卡数据管理";
            this.Load += new System.EventHandler(this.TypeManage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTypeValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTypeName;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
