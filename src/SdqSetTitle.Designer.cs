namespace CyreVik
{
    partial class SdqSetTitle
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnOK.Name = "btnOK";
            this.SuspendLayout();
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Name = "label1";
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.Text = "Water_0";
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox1.Name = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(88, 15);
            this.textBox1.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Name = "label2";
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.Text = "Water_1";
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox2.Name = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(88, 45);
            this.textBox2.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.label3 = new System.Windows.Forms.Label();
            this.label3.Name = "label3";
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.Text = "Water_2";
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox3.Name = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(88, 75);
            this.textBox3.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.label4 = new System.Windows.Forms.Label();
            this.label4.Name = "label4";
            this.label4.Location = new System.Drawing.Point(12, 108);
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.Text = "Ac_0";
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox4.Name = "textBox4";
            this.textBox4.Location = new System.Drawing.Point(88, 105);
            this.textBox4.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.label5 = new System.Windows.Forms.Label();
            this.label5.Name = "label5";
            this.label5.Location = new System.Drawing.Point(12, 138);
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.Text = "Ac_1";
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox5.Name = "textBox5";
            this.textBox5.Location = new System.Drawing.Point(88, 135);
            this.textBox5.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.label6 = new System.Windows.Forms.Label();
            this.label6.Name = "label6";
            this.label6.Location = new System.Drawing.Point(12, 168);
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.Text = "Ac_2";
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox6.Name = "textBox6";
            this.textBox6.Location = new System.Drawing.Point(88, 165);
            this.textBox6.Size = new System.Drawing.Size(150, 21);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6);
            this.btnOK.Location = new System.Drawing.Point(163, 195);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Controls.Add(this.btnOK);
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(254, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SdqSetTitle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Title";
            this.Load += new System.EventHandler(this.SdqSetTitle_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6;
    }
}
