namespace CyreVik
{
    partial class ProofInputFrm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProofInputFrm));
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tbClientNo = new System.Windows.Forms.TextBox();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxClient = new System.Windows.Forms.ComboBox();
            this.cbxStyle = new System.Windows.Forms.ComboBox();
            this.cbxClass = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbColor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbWeight = new System.Windows.Forms.TextBox();
            this.tbWashInstruction = new System.Windows.Forms.TextBox();
            this.tbxCraftNameList = new System.Windows.Forms.TextBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrev = new System.Windows.Forms.Button();
            this.tbTaskNo = new System.Windows.Forms.TextBox();
            this.lblTaskNo = new System.Windows.Forms.Label();
            this.lblNotice = new System.Windows.Forms.Label();
            this.btnDelCraft = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.tbOrderPrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbStyleNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbWashName = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.listView_All = new System.Windows.Forms.ListView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EdittoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeltoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSelectTaskNo = new System.Windows.Forms.Button();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // tbClientNo
            // 
            resources.ApplyResources(this.tbClientNo, "tbClientNo");
            this.tbClientNo.Name = "tbClientNo";
            // 
            // tbQuantity
            // 
            resources.ApplyResources(this.tbQuantity, "tbQuantity");
            this.tbQuantity.Name = "tbQuantity";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbxClient
            // 
            resources.ApplyResources(this.cbxClient, "cbxClient");
            this.cbxClient.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxClient.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxClient.FormattingEnabled = true;
            this.cbxClient.Name = "cbxClient";
            // 
            // cbxStyle
            // 
            resources.ApplyResources(this.cbxStyle, "cbxStyle");
            this.cbxStyle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxStyle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxStyle.FormattingEnabled = true;
            this.cbxStyle.Name = "cbxStyle";
            // 
            // cbxClass
            // 
            resources.ApplyResources(this.cbxClass, "cbxClass");
            this.cbxClass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxClass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxClass.FormattingEnabled = true;
            this.cbxClass.Name = "cbxClass";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbColor
            // 
            resources.ApplyResources(this.tbColor, "tbColor");
            this.tbColor.Name = "tbColor";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbWeight
            // 
            resources.ApplyResources(this.tbWeight, "tbWeight");
            this.tbWeight.Name = "tbWeight";
            // 
            // tbWashInstruction
            // 
            resources.ApplyResources(this.tbWashInstruction, "tbWashInstruction");
            this.tbWashInstruction.Name = "tbWashInstruction";
            // 
            // tbxCraftNameList
            // 
            resources.ApplyResources(this.tbxCraftNameList, "tbxCraftNameList");
            this.tbxCraftNameList.Name = "tbxCraftNameList";
            this.tbxCraftNameList.ReadOnly = true;
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.BtnSubmit_Click);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.BtnSelect_Click);
            // 
            // btnDel
            // 
            resources.ApplyResources(this.btnDel, "btnDel");
            this.btnDel.Name = "btnDel";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // btnPrev
            // 
            resources.ApplyResources(this.btnPrev, "btnPrev");
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // tbTaskNo
            // 
            resources.ApplyResources(this.tbTaskNo, "tbTaskNo");
            this.tbTaskNo.Name = "tbTaskNo";
            // 
            // lblTaskNo
            // 
            resources.ApplyResources(this.lblTaskNo, "lblTaskNo");
            this.lblTaskNo.Name = "lblTaskNo";
            // 
            // lblNotice
            // 
            resources.ApplyResources(this.lblNotice, "lblNotice");
            this.lblNotice.ForeColor = System.Drawing.Color.Red;
            this.lblNotice.Name = "lblNotice";
            // 
            // btnDelCraft
            // 
            resources.ApplyResources(this.btnDelCraft, "btnDelCraft");
            this.btnDelCraft.Name = "btnDelCraft";
            this.btnDelCraft.UseVisualStyleBackColor = true;
            this.btnDelCraft.Click += new System.EventHandler(this.BtnDelCraft_Click);
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.BtnUpload_Click);
            // 
            // tbOrderPrice
            // 
            resources.ApplyResources(this.tbOrderPrice, "tbOrderPrice");
            this.tbOrderPrice.Name = "tbOrderPrice";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbStyleNumber
            // 
            resources.ApplyResources(this.tbStyleNumber, "tbStyleNumber");
            this.tbStyleNumber.Name = "tbStyleNumber";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbMemo
            // 
            resources.ApplyResources(this.tbMemo, "tbMemo");
            this.tbMemo.Name = "tbMemo";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tbWashName
            // 
            resources.ApplyResources(this.tbWashName, "tbWashName");
            this.tbWashName.Name = "tbWashName";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // listView_All
            // 
            resources.ApplyResources(this.listView_All, "listView_All");
            this.listView_All.AllowDrop = true;
            this.listView_All.ContextMenuStrip = this.contextMenuStrip2;
            this.listView_All.HideSelection = false;
            this.listView_All.Name = "listView_All";
            this.listView_All.UseCompatibleStateImageBehavior = false;
            this.listView_All.View = System.Windows.Forms.View.List;
            this.listView_All.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ListView_All_ItemDrag);
            this.listView_All.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListView_All_DragDrop);
            this.listView_All.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListView_All_DragEnter);
            this.listView_All.DragOver += new System.Windows.Forms.DragEventHandler(this.ListView_All_DragOver);
            this.listView_All.DragLeave += new System.EventHandler(this.ListView_All_DragLeave);
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EdittoolStripMenuItem2,
            this.DeltoolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            // 
            // EdittoolStripMenuItem2
            // 
            resources.ApplyResources(this.EdittoolStripMenuItem2, "EdittoolStripMenuItem2");
            this.EdittoolStripMenuItem2.Name = "EdittoolStripMenuItem2";
            this.EdittoolStripMenuItem2.Click += new System.EventHandler(this.EdittoolStripMenuItem2_Click);
            // 
            // DeltoolStripMenuItem2
            // 
            resources.ApplyResources(this.DeltoolStripMenuItem2, "DeltoolStripMenuItem2");
            this.DeltoolStripMenuItem2.Name = "DeltoolStripMenuItem2";
            this.DeltoolStripMenuItem2.Click += new System.EventHandler(this.DeltoolStripMenuItem2_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.PictureBox1_DoubleClick);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnSelectTaskNo
            // 
            resources.ApplyResources(this.btnSelectTaskNo, "btnSelectTaskNo");
            this.btnSelectTaskNo.Name = "btnSelectTaskNo";
            this.btnSelectTaskNo.UseVisualStyleBackColor = true;
            this.btnSelectTaskNo.Click += new System.EventHandler(this.BtnSelectTaskNo_Click);
            // 
            // ProofInputFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectTaskNo);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.listView_All);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbMemo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbStyleNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbWashName);
            this.Controls.Add(this.tbOrderPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnDelCraft);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.tbxCraftNameList);
            this.Controls.Add(this.tbWashInstruction);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cbxClass);
            this.Controls.Add(this.cbxStyle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tbClientNo);
            this.Controls.Add(this.tbTaskNo);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.tbColor);
            this.Controls.Add(this.lblTaskNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbQuantity);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lblNotice);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbxClient);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "ProofInputFrm";
            this.Load += new System.EventHandler(this.ProofInputFrm_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox tbClientNo;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxClient;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cbxStyle;
        private System.Windows.Forms.ComboBox cbxClass;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbColor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbWeight;
        private System.Windows.Forms.TextBox tbWashInstruction;
        private System.Windows.Forms.TextBox tbxCraftNameList;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.TextBox tbTaskNo;
        private System.Windows.Forms.Label lblTaskNo;
        private System.Windows.Forms.Label lblNotice;
        private System.Windows.Forms.Button btnDelCraft;
        private System.Windows.Forms.Button btnUpload;
        private System.Windows.Forms.TextBox tbOrderPrice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbStyleNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbMemo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbWashName;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListView listView_All;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem EdittoolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DeltoolStripMenuItem2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSelectTaskNo;
    }
}
