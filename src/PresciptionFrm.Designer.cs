namespace CyreVik
{
    partial class PresciptionFrm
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
            this.cbxCraft = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbDilution = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDuration = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.cbxRaw = new System.Windows.Forms.ComboBox();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.btnAddRaw = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.cbxCraft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCraft.Location = new System.Drawing.Point(12, 12);
            this.cbxCraft.Size = new System.Drawing.Size(200, 21);
            this.label1.Location = new System.Drawing.Point(12, 45);
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.tbDilution.Location = new System.Drawing.Point(65, 42);
            this.tbDilution.Size = new System.Drawing.Size(50, 21);
            this.label2.Location = new System.Drawing.Point(125, 45);
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.tbTemperature.Location = new System.Drawing.Point(178, 42);
            this.tbTemperature.Size = new System.Drawing.Size(50, 21);
            this.label3.Location = new System.Drawing.Point(238, 45);
            this.label3.Size = new System.Drawing.Size(50, 15);
            this.tbDuration.Location = new System.Drawing.Point(291, 42);
            this.tbDuration.Size = new System.Drawing.Size(50, 21);
            this.label4.Location = new System.Drawing.Point(12, 75);
            this.label4.Size = new System.Drawing.Size(50, 15);
            this.tbMemo.Location = new System.Drawing.Point(65, 72);
            this.tbMemo.Size = new System.Drawing.Size(276, 21);
            this.cbxRaw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRaw.Location = new System.Drawing.Point(12, 105);
            this.cbxRaw.Size = new System.Drawing.Size(170, 21);
            this.tbQuantity.Location = new System.Drawing.Point(190, 105);
            this.tbQuantity.Size = new System.Drawing.Size(60, 21);
            this.btnAddRaw.Location = new System.Drawing.Point(261, 104);
            this.btnAddRaw.Size = new System.Drawing.Size(80, 23);
            this.btnAddRaw.Text = "Add Raw";
            this.btnAddRaw.Click += new System.EventHandler(this.BtnAddRaw_Click);
            this.listBox1.Location = new System.Drawing.Point(12, 135);
            this.listBox1.Size = new System.Drawing.Size(329, 95);
            this.listBox1.DoubleClick += new System.EventHandler(this.ListBox1_DoubleClick);
            this.btnOK.Location = new System.Drawing.Point(261, 240);
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.ClientSize = new System.Drawing.Size(353, 275);
            this.Controls.Add(this.cbxCraft);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbDilution);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbTemperature);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDuration);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.cbxRaw);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.btnAddRaw);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnOK);
            this.Name = "PresciptionFrm";
            this.Text = "Step";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbxCraft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbDilution;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTemperature;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbDuration;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbMemo;
        private System.Windows.Forms.ComboBox cbxRaw;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.Button btnAddRaw;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnOK;
    }
}
