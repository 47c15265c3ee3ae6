namespace CyreVik
{
    partial class ProofSelectCraftFrm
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
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Location = new System.Drawing.Point(12, 12);
            this.checkedListBox1.Size = new System.Drawing.Size(260, 304);
            this.btnOK.Location = new System.Drawing.Point(192, 326);
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            this.ClientSize = new System.Drawing.Size(284, 361);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.btnOK);
            this.Name = "ProofSelectCraftFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Crafts";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Button btnOK;
    }
}
