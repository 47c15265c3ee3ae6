using CyreVik.Model;

namespace CyreVik
{
    partial class SelectFactory
    {
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.tbNewFactory = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.listBox1.Location = new System.Drawing.Point(12, 12);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(260, 244);
            this.listBox1.DoubleClick += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Location = new System.Drawing.Point(12, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(260, 30);
            this.btnOK.Text = AppString.sSelectPlease;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.tbNewFactory.Location = new System.Drawing.Point(12, 304);
            this.tbNewFactory.Name = "tbNewFactory";
            this.tbNewFactory.Size = new System.Drawing.Size(170, 24);
            this.btnAdd.Location = new System.Drawing.Point(190, 302);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(82, 28);
            this.btnAdd.Text = "+ " + AppString.sFactory;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 342);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbNewFactory);
            this.Controls.Add(this.btnAdd);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectFactory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = AppString.sFactory;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox tbNewFactory;
        private System.Windows.Forms.Button btnAdd;
    }
}
