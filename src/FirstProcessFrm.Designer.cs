namespace CyreVik
{
    partial class FirstProcessFrm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstProcessFrm));
            this.tbTaskNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFirstQuantity = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.listView_All = new System.Windows.Forms.ListView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EdittoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeltoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbMemo = new System.Windows.Forms.TextBox();
            this.cbxCraft = new System.Windows.Forms.ComboBox();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EdittoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DeltoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button2 = new System.Windows.Forms.Button();
            this.cbxRaw = new System.Windows.Forms.ComboBox();
            this.tbQuantity = new System.Windows.Forms.TextBox();
            this.tbDuration = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDilution = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbModelNo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.contextMenuStrip2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTaskNo
            // 
            resources.ApplyResources(this.tbTaskNo, "tbTaskNo");
            this.tbTaskNo.Name = "tbTaskNo";
            this.tbTaskNo.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tbFirstQuantity
            // 
            resources.ApplyResources(this.tbFirstQuantity, "tbFirstQuantity");
            this.tbFirstQuantity.Name = "tbFirstQuantity";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // listView_All
            // 
            this.listView_All.AllowDrop = true;
            this.listView_All.ContextMenuStrip = this.contextMenuStrip2;
            resources.ApplyResources(this.listView_All, "listView_All");
            this.listView_All.Name = "listView_All";
            this.listView_All.UseCompatibleStateImageBehavior = false;
            this.listView_All.View = System.Windows.Forms.View.List;
            this.listView_All.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView_All_ItemDrag);
            this.listView_All.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView_All_DragDrop);
            this.listView_All.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_All_DragEnter);
            this.listView_All.DragOver += new System.Windows.Forms.DragEventHandler(this.listView_All_DragOver);
            this.listView_All.DragLeave += new System.EventHandler(this.listView_All_DragLeave);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EdittoolStripMenuItem2,
            this.DeltoolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            // 
            // EdittoolStripMenuItem2
            // 
            this.EdittoolStripMenuItem2.Name = "EdittoolStripMenuItem2";
            resources.ApplyResources(this.EdittoolStripMenuItem2, "EdittoolStripMenuItem2");
            this.EdittoolStripMenuItem2.Click += new System.EventHandler(this.EdittoolStripMenuItem2_Click);
            // 
            // DeltoolStripMenuItem2
            // 
            this.DeltoolStripMenuItem2.Name = "DeltoolStripMenuItem2";
            resources.ApplyResources(this.DeltoolStripMenuItem2, "DeltoolStripMenuItem2");
            this.DeltoolStripMenuItem2.Click += new System.EventHandler(this.DeltoolStripMenuItem2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbMemo);
            this.groupBox2.Controls.Add(this.cbxCraft);
            this.groupBox2.Controls.Add(this.btnSubmit);
            this.groupBox2.Controls.Add(this.listView1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.cbxRaw);
            this.groupBox2.Controls.Add(this.tbQuantity);
            this.groupBox2.Controls.Add(this.tbDuration);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.tbTemperature);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tbDilution);
            this.groupBox2.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tbMemo
            // 
            resources.ApplyResources(this.tbMemo, "tbMemo");
            this.tbMemo.Name = "tbMemo";
            // 
            // cbxCraft
            // 
            this.cbxCraft.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCraft.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCraft.FormattingEnabled = true;
            resources.ApplyResources(this.cbxCraft, "cbxCraft");
            this.cbxCraft.Name = "cbxCraft";
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.List;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EdittoolStripMenuItem1,
            this.DeltoolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // EdittoolStripMenuItem1
            // 
            this.EdittoolStripMenuItem1.Name = "EdittoolStripMenuItem1";
            resources.ApplyResources(this.EdittoolStripMenuItem1, "EdittoolStripMenuItem1");
            this.EdittoolStripMenuItem1.Click += new System.EventHandler(this.EdittoolStripMenuItem1_Click);
            // 
            // DeltoolStripMenuItem1
            // 
            this.DeltoolStripMenuItem1.Name = "DeltoolStripMenuItem1";
            resources.ApplyResources(this.DeltoolStripMenuItem1, "DeltoolStripMenuItem1");
            this.DeltoolStripMenuItem1.Click += new System.EventHandler(this.DeltoolStripMenuItem1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cbxRaw
            // 
            this.cbxRaw.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxRaw.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxRaw.FormattingEnabled = true;
            resources.ApplyResources(this.cbxRaw, "cbxRaw");
            this.cbxRaw.Name = "cbxRaw";
            // 
            // tbQuantity
            // 
            resources.ApplyResources(this.tbQuantity, "tbQuantity");
            this.tbQuantity.Name = "tbQuantity";
            // 
            // tbDuration
            // 
            resources.ApplyResources(this.tbDuration, "tbDuration");
            this.tbDuration.Name = "tbDuration";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbTemperature
            // 
            resources.ApplyResources(this.tbTemperature, "tbTemperature");
            this.tbTemperature.Name = "tbTemperature";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbDilution
            // 
            resources.ApplyResources(this.tbDilution, "tbDilution");
            this.tbDilution.Name = "tbDilution";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbModelNo
            // 
            resources.ApplyResources(this.tbModelNo, "tbModelNo");
            this.tbModelNo.Name = "tbModelNo";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // FirstProcessFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.listView_All);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbFirstQuantity);
            this.Controls.Add(this.tbModelNo);
            this.Controls.Add(this.tbTaskNo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstProcessFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FirstProcessFrm_FormClosing);
            this.Load += new System.EventHandler(this.FirstProcessFrm_Load);
            this.contextMenuStrip2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbTaskNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbFirstQuantity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ListView listView_All;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox cbxRaw;
        private System.Windows.Forms.TextBox tbQuantity;
        private System.Windows.Forms.TextBox tbDuration;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTemperature;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbDilution;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.ComboBox cbxCraft;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem EdittoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem DeltoolStripMenuItem1;
        private System.Windows.Forms.TextBox tbMemo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem EdittoolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem DeltoolStripMenuItem2;
        private System.Windows.Forms.TextBox tbModelNo;
        private System.Windows.Forms.Label label6;
    }
}
