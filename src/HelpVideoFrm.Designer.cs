namespace CyreVik
{
    partial class HelpVideoFrm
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
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 60);
            this.ClientSize = new System.Drawing.Size(400, 100);
            this.Controls.Add(this.label1);
            this.Name = "HelpVideoFrm";
            this.Text = "帮助信息";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
    }
}
