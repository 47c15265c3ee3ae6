using CyreVik.Model;

namespace CyreVik
{
    partial class ReceiveFrm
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
            this.cbClient = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbClientNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStyle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.tbDriver = new System.Windows.Forms.TextBox();
            this.btnCraft = new System.Windows.Forms.Button();
            this.lblCraftStyle = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = AppString.sClientTitle;
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.Location = new System.Drawing.Point(115, 20);
            this.cbClient.Name = "cbClient";
            this.cbClient.Size = new System.Drawing.Size(250, 24);
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = AppString.SSelectClientNo;
            this.tbClientNo.Location = new System.Drawing.Point(115, 55);
            this.tbClientNo.Name = "tbClientNo";
            this.tbClientNo.Size = new System.Drawing.Size(250, 24);
            this.label3.Location = new System.Drawing.Point(20, 93);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = AppString.sStyleTitle;
            this.tbStyle.Location = new System.Drawing.Point(115, 90);
            this.tbStyle.Name = "tbStyle";
            this.tbStyle.ReadOnly = true;
            this.tbStyle.Size = new System.Drawing.Size(250, 24);
            this.tbStyle.Click += new System.EventHandler(this.tbStyle_Click);
            this.label4.Location = new System.Drawing.Point(20, 128);
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = AppString.sColorTitle;
            this.tbColor.Location = new System.Drawing.Point(115, 125);
            this.tbColor.Name = "tbColor";
            this.tbColor.ReadOnly = true;
            this.tbColor.Size = new System.Drawing.Size(250, 24);
            this.tbColor.Click += new System.EventHandler(this.tbColor_Click);
            this.label5.Location = new System.Drawing.Point(20, 163);
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = AppString.sQtyTitle;
            this.tbQuantity.Location = new System.Drawing.Point(115, 160);
            this.tbQuantity.Name = "tbQuantity";
            this.tbQuantity.Size = new System.Drawing.Size(250, 24);
            this.label6.Location = new System.Drawing.Point(20, 198);
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = AppString.sReceiveDateTitle;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTimePicker1.Location = new System.Drawing.Point(115, 195);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(250, 24);
            this.label7.Location = new System.Drawing.Point(20, 233);
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = AppString.sDriverTitle;
            this.tbDriver.Location = new System.Drawing.Point(115, 230);
            this.tbDriver.Name = "tbDriver";
            this.tbDriver.ReadOnly = true;
            this.tbDriver.Size = new System.Drawing.Size(250, 24);
            this.tbDriver.Click += new System.EventHandler(this.tbDriver_Click);
            this.btnCraft.Location = new System.Drawing.Point(20, 268);
            this.btnCraft.Name = "btnCraft";
            this.btnCraft.Size = new System.Drawing.Size(90, 28);
            this.btnCraft.Text = AppString.sMakeCraftTitle;
            this.btnCraft.Click += new System.EventHandler(this.btnCraft_Click);
            this.lblCraftStyle.Location = new System.Drawing.Point(115, 268);
            this.lblCraftStyle.Name = "lblCraftStyle";
            this.lblCraftStyle.Size = new System.Drawing.Size(250, 60);
            this.btnSave.Location = new System.Drawing.Point(115, 335);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 32);
            this.btnSave.Text = AppString.sSumbitTitle;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 385);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbClient, this.label2, this.tbClientNo, this.label3, this.tbStyle,
                this.label4, this.tbColor, this.label5, this.tbQuantity, this.label6, this.dateTimePicker1, this.label7, this.tbDriver,
                this.btnCraft, this.lblCraftStyle, this.btnSave });
            this.Name = "ReceiveFrm";
            this.Text = "收货";
            this.Load += new System.EventHandler(this.ReceiveFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbClient;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbClientNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStyle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbDriver;
        private System.Windows.Forms.Button btnCraft;
        private System.Windows.Forms.Label lblCraftStyle;
        private System.Windows.Forms.Button btnSave;
    }
}
