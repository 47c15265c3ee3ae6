namespace CyreVik
{
    partial class SendModeSubFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendModeSubFrm));
            this.tbClientNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblClientGuid = new System.Windows.Forms.Label();
            this.txtQuantity_s_Recive = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtQuantity_s = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRealSend = new System.Windows.Forms.TextBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtDriver = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAdditional = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.tbSendRemarks = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSettle = new System.Windows.Forms.Label();
            this.cbxAmount = new System.Windows.Forms.CheckBox();
            this.cbxPrint = new System.Windows.Forms.CheckBox();
            this.dateTimePickerS = new System.Windows.Forms.DateTimePicker();
            this.btnSumbit = new System.Windows.Forms.Button();
            this.btnSelectCraft = new System.Windows.Forms.Button();
            this.lblSendCraftStyle = new System.Windows.Forms.Label();
            this.btnRdriverSelect = new System.Windows.Forms.Button();
            this.txtDriverR = new System.Windows.Forms.TextBox();
            this.dateTimePickerR = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCraftStyle = new System.Windows.Forms.Label();
            this.cbStyle = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSelectClientNo = new System.Windows.Forms.Button();
            this.cbFactory = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // tbClientNo
            // 
            resources.ApplyResources(this.tbClientNo, "tbClientNo");
            this.tbClientNo.Name = "tbClientNo";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblClientName
            // 
            resources.ApplyResources(this.lblClientName, "lblClientName");
            this.lblClientName.ForeColor = System.Drawing.Color.Red;
            this.lblClientName.Name = "lblClientName";
            // 
            // lblClientGuid
            // 
            resources.ApplyResources(this.lblClientGuid, "lblClientGuid");
            this.lblClientGuid.Name = "lblClientGuid";
            // 
            // txtQuantity_s_Recive
            // 
            resources.ApplyResources(this.txtQuantity_s_Recive, "txtQuantity_s_Recive");
            this.txtQuantity_s_Recive.Name = "txtQuantity_s_Recive";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtQuantity_s
            // 
            resources.ApplyResources(this.txtQuantity_s, "txtQuantity_s");
            this.txtQuantity_s.Name = "txtQuantity_s";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbRealSend
            // 
            resources.ApplyResources(this.tbRealSend, "tbRealSend");
            this.tbRealSend.Name = "tbRealSend";
            this.tbRealSend.TextChanged += new System.EventHandler(this.tbRealSend_TextChanged);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtDriver
            // 
            resources.ApplyResources(this.txtDriver, "txtDriver");
            this.txtDriver.Name = "txtDriver";
            this.txtDriver.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtAdditional
            // 
            resources.ApplyResources(this.txtAdditional, "txtAdditional");
            this.txtAdditional.Name = "txtAdditional";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbPrice
            // 
            resources.ApplyResources(this.tbPrice, "tbPrice");
            this.tbPrice.Name = "tbPrice";
            // 
            // tbSendRemarks
            // 
            resources.ApplyResources(this.tbSendRemarks, "tbSendRemarks");
            this.tbSendRemarks.Name = "tbSendRemarks";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblSettle
            // 
            resources.ApplyResources(this.lblSettle, "lblSettle");
            this.lblSettle.Name = "lblSettle";
            // 
            // cbxAmount
            // 
            resources.ApplyResources(this.cbxAmount, "cbxAmount");
            this.cbxAmount.Name = "cbxAmount";
            this.cbxAmount.UseVisualStyleBackColor = true;
            // 
            // cbxPrint
            // 
            resources.ApplyResources(this.cbxPrint, "cbxPrint");
            this.cbxPrint.Name = "cbxPrint";
            this.cbxPrint.UseVisualStyleBackColor = true;
            // 
            // dateTimePickerS
            // 
            resources.ApplyResources(this.dateTimePickerS, "dateTimePickerS");
            this.dateTimePickerS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerS.Name = "dateTimePickerS";
            // 
            // btnSumbit
            // 
            resources.ApplyResources(this.btnSumbit, "btnSumbit");
            this.btnSumbit.Name = "btnSumbit";
            this.btnSumbit.UseVisualStyleBackColor = true;
            this.btnSumbit.Click += new System.EventHandler(this.btnSumbit_Click);
            // 
            // btnSelectCraft
            // 
            resources.ApplyResources(this.btnSelectCraft, "btnSelectCraft");
            this.btnSelectCraft.Name = "btnSelectCraft";
            this.btnSelectCraft.UseVisualStyleBackColor = true;
            this.btnSelectCraft.Click += new System.EventHandler(this.btnSelectCraft_Click);
            // 
            // lblSendCraftStyle
            // 
            resources.ApplyResources(this.lblSendCraftStyle, "lblSendCraftStyle");
            this.lblSendCraftStyle.ForeColor = System.Drawing.Color.Red;
            this.lblSendCraftStyle.Name = "lblSendCraftStyle";
            // 
            // btnRdriverSelect
            // 
            resources.ApplyResources(this.btnRdriverSelect, "btnRdriverSelect");
            this.btnRdriverSelect.Name = "btnRdriverSelect";
            this.btnRdriverSelect.UseVisualStyleBackColor = true;
            this.btnRdriverSelect.Click += new System.EventHandler(this.btnRdriverSelect_Click);
            // 
            // txtDriverR
            // 
            resources.ApplyResources(this.txtDriverR, "txtDriverR");
            this.txtDriverR.Name = "txtDriverR";
            this.txtDriverR.ReadOnly = true;
            // 
            // dateTimePickerR
            // 
            resources.ApplyResources(this.dateTimePickerR, "dateTimePickerR");
            this.dateTimePickerR.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerR.Name = "dateTimePickerR";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lblCraftStyle
            // 
            resources.ApplyResources(this.lblCraftStyle, "lblCraftStyle");
            this.lblCraftStyle.Name = "lblCraftStyle";
            // 
            // cbStyle
            // 
            resources.ApplyResources(this.cbStyle, "cbStyle");
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.ReadOnly = true;
            this.cbStyle.Click += new System.EventHandler(this.cbStyle_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // btnSelectClientNo
            // 
            resources.ApplyResources(this.btnSelectClientNo, "btnSelectClientNo");
            this.btnSelectClientNo.Name = "btnSelectClientNo";
            this.btnSelectClientNo.UseVisualStyleBackColor = true;
            this.btnSelectClientNo.Click += new System.EventHandler(this.btnSelectClientNo_Click);
            // 
            // cbFactory
            // 
            resources.ApplyResources(this.cbFactory, "cbFactory");
            this.cbFactory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFactory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFactory.FormattingEnabled = true;
            this.cbFactory.Name = "cbFactory";
            this.cbFactory.Click += new System.EventHandler(this.cbFactory_Click);
            // 
            // SendModeSubFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbFactory);
            this.Controls.Add(this.btnSelectClientNo);
            this.Controls.Add(this.lblCraftStyle);
            this.Controls.Add(this.btnSelectCraft);
            this.Controls.Add(this.btnSumbit);
            this.Controls.Add(this.cbxAmount);
            this.Controls.Add(this.cbxPrint);
            this.Controls.Add(this.dateTimePickerR);
            this.Controls.Add(this.dateTimePickerS);
            this.Controls.Add(this.tbSendRemarks);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSendCraftStyle);
            this.Controls.Add(this.lblSettle);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAdditional);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.btnRdriverSelect);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.txtDriverR);
            this.Controls.Add(this.txtDriver);
            this.Controls.Add(this.tbRealSend);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtQuantity_s_Recive);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtQuantity_s);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbClientNo);
            this.Controls.Add(this.lblClientGuid);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbStyle);
            this.Name = "SendModeSubFrm";
            this.Load += new System.EventHandler(this.SendModeSubFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox cbStyle;
        private System.Windows.Forms.TextBox tbClientNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblClientGuid;
        private System.Windows.Forms.TextBox txtQuantity_s_Recive;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtQuantity_s;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbRealSend;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.TextBox txtDriver;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAdditional;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbPrice;
        private System.Windows.Forms.TextBox tbSendRemarks;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSettle;
        private System.Windows.Forms.CheckBox cbxAmount;
        private System.Windows.Forms.CheckBox cbxPrint;
        private System.Windows.Forms.DateTimePicker dateTimePickerS;
        private System.Windows.Forms.Button btnSumbit;
        private System.Windows.Forms.Button btnSelectCraft;
        private System.Windows.Forms.Label lblSendCraftStyle;
        private System.Windows.Forms.Button btnRdriverSelect;
        private System.Windows.Forms.TextBox txtDriverR;
        private System.Windows.Forms.DateTimePicker dateTimePickerR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCraftStyle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSelectClientNo;
        private System.Windows.Forms.ComboBox cbFactory;
    }
}
