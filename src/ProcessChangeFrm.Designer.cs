namespace CyreVik
{
    partial class ProcessChangeFrm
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
            this.label2 = new System.Windows.Forms.Label();
            this.cbxOld = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxNew = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(420, 20);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "原工艺";
            this.cbxOld.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxOld.Location = new System.Drawing.Point(90, 44);
            this.cbxOld.Name = "cbxOld";
            this.cbxOld.Size = new System.Drawing.Size(220, 20);
            this.label3.Location = new System.Drawing.Point(12, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "更换为";
            this.cbxNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNew.Location = new System.Drawing.Point(90, 79);
            this.cbxNew.Name = "cbxNew";
            this.cbxNew.Size = new System.Drawing.Size(220, 20);
            this.btnSave.Location = new System.Drawing.Point(90, 118);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 28);
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.ClientSize = new System.Drawing.Size(444, 165);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbxOld);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbxNew);
            this.Controls.Add(this.btnSave);
            this.Name = "ProcessChangeFrm";
            this.Text = "更换工艺";
            this.Load += new System.EventHandler(this.ProcessChangeFrm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbxOld;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxNew;
        private System.Windows.Forms.Button btnSave;
    }
}
