namespace CyreVik
{
    partial class FirstCodeFrm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 260);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellClick);
            this.tbCode.Location = new System.Drawing.Point(12, 282);
            this.tbCode.Size = new System.Drawing.Size(80, 21);
            this.tbName.Location = new System.Drawing.Point(98, 282);
            this.tbName.Size = new System.Drawing.Size(120, 21);
            this.btnNew.Location = new System.Drawing.Point(224, 281);
            this.btnNew.Size = new System.Drawing.Size(70, 23);
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            this.btnSave.Location = new System.Drawing.Point(302, 281);
            this.btnSave.Size = new System.Drawing.Size(70, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.ClientSize = new System.Drawing.Size(384, 315);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Name = "FirstCodeFrm";
            this.Text = "First Codes";
            this.Load += new System.EventHandler(this.BtnNew_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnSave;
    }
}
