namespace CyreVik
{
    partial class MainFrm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReceiveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PricetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProofInputStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ProofListtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirstInputtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FirstListtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevSampletoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevProofListtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PriceQuottoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClassStyleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CashClasstoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CashInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SdqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SdqPriceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlowCardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlowCardInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlowCardListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlowCardDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettlementtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DivideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ReceiveToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ManageToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ClientToolStrip = new System.Windows.Forms.ToolStripButton();
            this.QuickPrintToolStrip = new System.Windows.Forms.ToolStripButton();
            this.QuickPrintSendToolStrip = new System.Windows.Forms.ToolStripButton();
            this.MobilePrintToolStrip = new System.Windows.Forms.ToolStripButton();
            this.DeliverySoonToolStrip = new System.Windows.Forms.ToolStripButton();
            this.StocksPrintToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ReportToolStrip = new System.Windows.Forms.ToolStripButton();
            this.SendModeToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ReWorkCardToolStrip = new System.Windows.Forms.ToolStripButton();
            this.ArrivedToolStrip = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timerPay = new System.Windows.Forms.Timer(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.SettleToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.SettleToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.SettleToolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TaskToolStripMenuItem,
            this.ClientToolStripMenuItem,
            this.ClassStyleToolStripMenuItem,
            this.CashClasstoolStripMenuItem,
            this.CashToolStripMenuItem,
            this.CashInputToolStripMenuItem,
            this.SdqToolStripMenuItem,
            this.SdqPriceToolStripMenuItem,
            this.FlowCardToolStripMenuItem,
            this.SettleToolStripMenuItem,
            this.HelpToolStripMenuItem,
            this.SettlementtoolStripMenuItem,
            this.StatementToolStripMenuItem,
            this.RefreshToolStripMenuItem,
            this.DivideToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // TaskToolStripMenuItem
            // 
            this.TaskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReceiveToolStripMenuItem,
            this.ManageToolStripMenuItem,
            this.PricetoolStripMenuItem,
            this.ProofInputStripMenuItem,
            this.ProofListtoolStripMenuItem,
            this.FirstInputtoolStripMenuItem,
            this.FirstListtoolStripMenuItem,
            this.DevSampletoolStripMenuItem,
            this.DevProofListtoolStripMenuItem,
            this.PriceQuottoolStripMenuItem});
            this.TaskToolStripMenuItem.Name = "TaskToolStripMenuItem";
            resources.ApplyResources(this.TaskToolStripMenuItem, "TaskToolStripMenuItem");
            // 
            // ReceiveToolStripMenuItem
            // 
            this.ReceiveToolStripMenuItem.Name = "ReceiveToolStripMenuItem";
            resources.ApplyResources(this.ReceiveToolStripMenuItem, "ReceiveToolStripMenuItem");
            this.ReceiveToolStripMenuItem.Click += new System.EventHandler(this.ReceiveToolStripMenuItem_Click);
            // 
            // ManageToolStripMenuItem
            // 
            this.ManageToolStripMenuItem.Name = "ManageToolStripMenuItem";
            resources.ApplyResources(this.ManageToolStripMenuItem, "ManageToolStripMenuItem");
            this.ManageToolStripMenuItem.Click += new System.EventHandler(this.ManageToolStripMenuItem_Click);
            // 
            // PricetoolStripMenuItem
            // 
            this.PricetoolStripMenuItem.Name = "PricetoolStripMenuItem";
            resources.ApplyResources(this.PricetoolStripMenuItem, "PricetoolStripMenuItem");
            // 
            // ProofInputStripMenuItem
            // 
            this.ProofInputStripMenuItem.Name = "ProofInputStripMenuItem";
            resources.ApplyResources(this.ProofInputStripMenuItem, "ProofInputStripMenuItem");
            this.ProofInputStripMenuItem.Click += new System.EventHandler(this.ProofInputStripMenuItem_Click);
            // 
            // ProofListtoolStripMenuItem
            // 
            this.ProofListtoolStripMenuItem.Name = "ProofListtoolStripMenuItem";
            resources.ApplyResources(this.ProofListtoolStripMenuItem, "ProofListtoolStripMenuItem");
            this.ProofListtoolStripMenuItem.Click += new System.EventHandler(this.ProofListtoolStripMenuItem4_Click);
            // 
            // FirstInputtoolStripMenuItem
            // 
            this.FirstInputtoolStripMenuItem.Name = "FirstInputtoolStripMenuItem";
            resources.ApplyResources(this.FirstInputtoolStripMenuItem, "FirstInputtoolStripMenuItem");
            this.FirstInputtoolStripMenuItem.Click += new System.EventHandler(this.FirstInputtoolStripMenuItem_Click);
            // 
            // FirstListtoolStripMenuItem
            // 
            this.FirstListtoolStripMenuItem.Name = "FirstListtoolStripMenuItem";
            resources.ApplyResources(this.FirstListtoolStripMenuItem, "FirstListtoolStripMenuItem");
            this.FirstListtoolStripMenuItem.Click += new System.EventHandler(this.FirstListtoolStripMenuItem_Click);
            // 
            // DevSampletoolStripMenuItem
            // 
            this.DevSampletoolStripMenuItem.Name = "DevSampletoolStripMenuItem";
            resources.ApplyResources(this.DevSampletoolStripMenuItem, "DevSampletoolStripMenuItem");
            this.DevSampletoolStripMenuItem.Click += new System.EventHandler(this.DevSampletoolStripMenuItem_Click);
            // 
            // DevProofListtoolStripMenuItem
            // 
            this.DevProofListtoolStripMenuItem.Name = "DevProofListtoolStripMenuItem";
            resources.ApplyResources(this.DevProofListtoolStripMenuItem, "DevProofListtoolStripMenuItem");
            this.DevProofListtoolStripMenuItem.Click += new System.EventHandler(this.DevProofListtoolStripMenuItem_Click);
            // 
            // PriceQuottoolStripMenuItem
            // 
            this.PriceQuottoolStripMenuItem.Name = "PriceQuottoolStripMenuItem";
            resources.ApplyResources(this.PriceQuottoolStripMenuItem, "PriceQuottoolStripMenuItem");
            this.PriceQuottoolStripMenuItem.Click += new System.EventHandler(this.PriceQuottoolStripMenuItem_Click);
            // 
            // ClientToolStripMenuItem
            // 
            this.ClientToolStripMenuItem.Name = "ClientToolStripMenuItem";
            resources.ApplyResources(this.ClientToolStripMenuItem, "ClientToolStripMenuItem");
            this.ClientToolStripMenuItem.Click += new System.EventHandler(this.ClientToolStripMenuItem_Click);
            // 
            // ClassStyleToolStripMenuItem
            // 
            this.ClassStyleToolStripMenuItem.Name = "ClassStyleToolStripMenuItem";
            resources.ApplyResources(this.ClassStyleToolStripMenuItem, "ClassStyleToolStripMenuItem");
            this.ClassStyleToolStripMenuItem.Click += new System.EventHandler(this.ClassStyleToolStripMenuItem_Click);
            // 
            // CashClasstoolStripMenuItem
            // 
            this.CashClasstoolStripMenuItem.Name = "CashClasstoolStripMenuItem";
            resources.ApplyResources(this.CashClasstoolStripMenuItem, "CashClasstoolStripMenuItem");
            this.CashClasstoolStripMenuItem.Click += new System.EventHandler(this.IncomeClasstoolStripMenuItem12_Click);
            // 
            // CashToolStripMenuItem
            // 
            this.CashToolStripMenuItem.Name = "CashToolStripMenuItem";
            resources.ApplyResources(this.CashToolStripMenuItem, "CashToolStripMenuItem");
            this.CashToolStripMenuItem.Click += new System.EventHandler(this.CashToolStripMenuItem_Click);
            // 
            // CashInputToolStripMenuItem
            // 
            this.CashInputToolStripMenuItem.Name = "CashInputToolStripMenuItem";
            resources.ApplyResources(this.CashInputToolStripMenuItem, "CashInputToolStripMenuItem");
            this.CashInputToolStripMenuItem.Click += new System.EventHandler(this.InputToolStripMenuItem_Click);
            // 
            // SdqToolStripMenuItem
            // 
            this.SdqToolStripMenuItem.Name = "SdqToolStripMenuItem";
            resources.ApplyResources(this.SdqToolStripMenuItem, "SdqToolStripMenuItem");
            this.SdqToolStripMenuItem.Click += new System.EventHandler(this.SdqToolStripMenuItem_Click);
            // 
            // SdqPriceToolStripMenuItem
            // 
            this.SdqPriceToolStripMenuItem.Name = "SdqPriceToolStripMenuItem";
            resources.ApplyResources(this.SdqPriceToolStripMenuItem, "SdqPriceToolStripMenuItem");
            this.SdqPriceToolStripMenuItem.Click += new System.EventHandler(this.SdqPriceToolStripMenuItem_Click);
            // 
            // FlowCardToolStripMenuItem
            // 
            this.FlowCardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FlowCardInputToolStripMenuItem,
            this.FlowCardListToolStripMenuItem,
            this.FlowCardDataToolStripMenuItem});
            this.FlowCardToolStripMenuItem.Name = "FlowCardToolStripMenuItem";
            resources.ApplyResources(this.FlowCardToolStripMenuItem, "FlowCardToolStripMenuItem");
            // 
            // FlowCardInputToolStripMenuItem
            // 
            this.FlowCardInputToolStripMenuItem.Name = "FlowCardInputToolStripMenuItem";
            resources.ApplyResources(this.FlowCardInputToolStripMenuItem, "FlowCardInputToolStripMenuItem");
            this.FlowCardInputToolStripMenuItem.Click += new System.EventHandler(this.FlowCardInputToolStripMenuItem_Click);
            // 
            // FlowCardListToolStripMenuItem
            // 
            this.FlowCardListToolStripMenuItem.Name = "FlowCardListToolStripMenuItem";
            resources.ApplyResources(this.FlowCardListToolStripMenuItem, "FlowCardListToolStripMenuItem");
            this.FlowCardListToolStripMenuItem.Click += new System.EventHandler(this.FlowCardListToolStripMenuItem_Click);
            // 
            // FlowCardDataToolStripMenuItem
            // 
            this.FlowCardDataToolStripMenuItem.Name = "FlowCardDataToolStripMenuItem";
            resources.ApplyResources(this.FlowCardDataToolStripMenuItem, "FlowCardDataToolStripMenuItem");
            this.FlowCardDataToolStripMenuItem.Click += new System.EventHandler(this.FlowCardDataToolStripMenuItem_Click);
            // 
            // SettleToolStripMenuItem
            // 
            this.SettleToolStripMenuItem.Name = "SettleToolStripMenuItem";
            resources.ApplyResources(this.SettleToolStripMenuItem, "SettleToolStripMenuItem");
            this.SettleToolStripMenuItem.Click += new System.EventHandler(this.SettleToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            resources.ApplyResources(this.HelpToolStripMenuItem, "HelpToolStripMenuItem");
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // SettlementtoolStripMenuItem
            // 
            this.SettlementtoolStripMenuItem.Name = "SettlementtoolStripMenuItem";
            resources.ApplyResources(this.SettlementtoolStripMenuItem, "SettlementtoolStripMenuItem");
            this.SettlementtoolStripMenuItem.Click += new System.EventHandler(this.SettlementtoolStripMenuItem_Click);
            // 
            // StatementToolStripMenuItem
            // 
            this.StatementToolStripMenuItem.Name = "StatementToolStripMenuItem";
            resources.ApplyResources(this.StatementToolStripMenuItem, "StatementToolStripMenuItem");
            this.StatementToolStripMenuItem.Click += new System.EventHandler(this.StatementToolStripMenuItem_Click);
            // 
            // RefreshToolStripMenuItem
            // 
            resources.ApplyResources(this.RefreshToolStripMenuItem, "RefreshToolStripMenuItem");
            this.RefreshToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
            this.RefreshToolStripMenuItem.Name = "RefreshToolStripMenuItem";
            this.RefreshToolStripMenuItem.Click += new System.EventHandler(this.RefreshToolStripMenuItem_Click);
            // 
            // DivideToolStripMenuItem
            // 
            this.DivideToolStripMenuItem.Name = "DivideToolStripMenuItem";
            resources.ApplyResources(this.DivideToolStripMenuItem, "DivideToolStripMenuItem");
            this.DivideToolStripMenuItem.Click += new System.EventHandler(this.DivideToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReceiveToolStrip,
            this.ManageToolStrip,
            this.ClientToolStrip,
            this.QuickPrintToolStrip,
            this.QuickPrintSendToolStrip,
            this.MobilePrintToolStrip,
            this.DeliverySoonToolStrip,
            this.StocksPrintToolStrip,
            this.ReportToolStrip,
            this.SendModeToolStrip,
            this.ReWorkCardToolStrip,
            this.ArrivedToolStrip});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // ReceiveToolStrip
            // 
            this.ReceiveToolStrip.Image = global::CyreVik.Properties.Resources.t1;
            resources.ApplyResources(this.ReceiveToolStrip, "ReceiveToolStrip");
            this.ReceiveToolStrip.Name = "ReceiveToolStrip";
            this.ReceiveToolStrip.Click += new System.EventHandler(this.ReceiveToolStripMenuItem_Click);
            // 
            // ManageToolStrip
            // 
            this.ManageToolStrip.Image = global::CyreVik.Properties.Resources.t2;
            resources.ApplyResources(this.ManageToolStrip, "ManageToolStrip");
            this.ManageToolStrip.Name = "ManageToolStrip";
            this.ManageToolStrip.Click += new System.EventHandler(this.ManageToolStripMenuItem_Click);
            // 
            // ClientToolStrip
            // 
            this.ClientToolStrip.Image = global::CyreVik.Properties.Resources.t3;
            resources.ApplyResources(this.ClientToolStrip, "ClientToolStrip");
            this.ClientToolStrip.Name = "ClientToolStrip";
            this.ClientToolStrip.Click += new System.EventHandler(this.ClientToolStripMenuItem_Click);
            // 
            // QuickPrintToolStrip
            // 
            this.QuickPrintToolStrip.Image = global::CyreVik.Properties.Resources.t4;
            resources.ApplyResources(this.QuickPrintToolStrip, "QuickPrintToolStrip");
            this.QuickPrintToolStrip.Name = "QuickPrintToolStrip";
            this.QuickPrintToolStrip.Click += new System.EventHandler(this.QuickPrintToolStripMenuItem_Click);
            // 
            // QuickPrintSendToolStrip
            // 
            this.QuickPrintSendToolStrip.Image = global::CyreVik.Properties.Resources.t10;
            resources.ApplyResources(this.QuickPrintSendToolStrip, "QuickPrintSendToolStrip");
            this.QuickPrintSendToolStrip.Name = "QuickPrintSendToolStrip";
            this.QuickPrintSendToolStrip.Click += new System.EventHandler(this.QuickPrintSendToolStrip_Click);
            // 
            // MobilePrintToolStrip
            // 
            this.MobilePrintToolStrip.Image = global::CyreVik.Properties.Resources.t6;
            resources.ApplyResources(this.MobilePrintToolStrip, "MobilePrintToolStrip");
            this.MobilePrintToolStrip.Name = "MobilePrintToolStrip";
            this.MobilePrintToolStrip.Click += new System.EventHandler(this.QuickPrintTool_Click);
            // 
            // DeliverySoonToolStrip
            // 
            this.DeliverySoonToolStrip.Image = global::CyreVik.Properties.Resources.tp6;
            resources.ApplyResources(this.DeliverySoonToolStrip, "DeliverySoonToolStrip");
            this.DeliverySoonToolStrip.Name = "DeliverySoonToolStrip";
            this.DeliverySoonToolStrip.Click += new System.EventHandler(this.DeliverySoonToolStrip_Click);
            // 
            // StocksPrintToolStrip
            // 
            this.StocksPrintToolStrip.Image = global::CyreVik.Properties.Resources.stocks;
            resources.ApplyResources(this.StocksPrintToolStrip, "StocksPrintToolStrip");
            this.StocksPrintToolStrip.Name = "StocksPrintToolStrip";
            this.StocksPrintToolStrip.Click += new System.EventHandler(this.StocksPrintTool_Click);
            // 
            // ReportToolStrip
            // 
            resources.ApplyResources(this.ReportToolStrip, "ReportToolStrip");
            this.ReportToolStrip.Name = "ReportToolStrip";
            this.ReportToolStrip.Click += new System.EventHandler(this.ReportToolStrip_Click);
            // 
            // SendModeToolStrip
            // 
            this.SendModeToolStrip.Image = global::CyreVik.Properties.Resources.t8;
            resources.ApplyResources(this.SendModeToolStrip, "SendModeToolStrip");
            this.SendModeToolStrip.Name = "SendModeToolStrip";
            this.SendModeToolStrip.Click += new System.EventHandler(this.SendModeToolStrip_Click);
            // 
            // ReWorkCardToolStrip
            // 
            resources.ApplyResources(this.ReWorkCardToolStrip, "ReWorkCardToolStrip");
            this.ReWorkCardToolStrip.Name = "ReWorkCardToolStrip";
            this.ReWorkCardToolStrip.Click += new System.EventHandler(this.ReWorkCardToolStrip_Click);
            // 
            // ArrivedToolStrip
            // 
            this.ArrivedToolStrip.Image = global::CyreVik.Properties.Resources._141;
            resources.ApplyResources(this.ArrivedToolStrip, "ArrivedToolStrip");
            this.ArrivedToolStrip.Name = "ArrivedToolStrip";
            this.ArrivedToolStrip.Click += new System.EventHandler(this.ArrivedToolStrip_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // timerPay
            // 
            this.timerPay.Enabled = true;
            this.timerPay.Interval = 60000;
            this.timerPay.Tick += new System.EventHandler(this.TimerPay_Tick);
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettleToolStripButton1,
            this.SettleToolStripButton2,
            this.SettleToolStripButton4});
            this.toolStrip2.Name = "toolStrip2";
            // 
            // SettleToolStripButton1
            // 
            this.SettleToolStripButton1.Image = global::CyreVik.Properties.Resources.s4;
            resources.ApplyResources(this.SettleToolStripButton1, "SettleToolStripButton1");
            this.SettleToolStripButton1.Name = "SettleToolStripButton1";
            this.SettleToolStripButton1.Click += new System.EventHandler(this.SettleToolStripButton1_Click);
            // 
            // SettleToolStripButton2
            // 
            this.SettleToolStripButton2.Image = global::CyreVik.Properties.Resources.s3;
            resources.ApplyResources(this.SettleToolStripButton2, "SettleToolStripButton2");
            this.SettleToolStripButton2.Name = "SettleToolStripButton2";
            this.SettleToolStripButton2.Click += new System.EventHandler(this.SettleToolStripButton2_Click);
            // 
            // SettleToolStripButton4
            // 
            this.SettleToolStripButton4.Image = global::CyreVik.Properties.Resources.s5;
            resources.ApplyResources(this.SettleToolStripButton4, "SettleToolStripButton4");
            this.SettleToolStripButton4.Name = "SettleToolStripButton4";
            this.SettleToolStripButton4.Click += new System.EventHandler(this.SettleToolStripButton4_Click);
            // 
            // MainFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem TaskToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ReceiveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ManageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CashToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CashInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SdqToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SdqPriceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CashClasstoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PricetoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProofInputStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ProofListtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirstInputtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DevSampletoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DevProofListtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PriceQuottoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FirstListtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlowCardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlowCardInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlowCardListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FlowCardDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClassStyleToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton ReceiveToolStrip;
        private System.Windows.Forms.ToolStripButton ManageToolStrip;
        private System.Windows.Forms.ToolStripButton ClientToolStrip;
        private System.Windows.Forms.ToolStripButton QuickPrintToolStrip;
        private System.Windows.Forms.ToolStripButton MobilePrintToolStrip;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripButton DeliverySoonToolStrip;
        private System.Windows.Forms.Timer timerPay;
        private System.Windows.Forms.ToolStripButton StocksPrintToolStrip;
        private System.Windows.Forms.ToolStripMenuItem RefreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton QuickPrintSendToolStrip;
        private System.Windows.Forms.ToolStripButton ReportToolStrip;
        private System.Windows.Forms.ToolStripMenuItem SettleToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton SettleToolStripButton1;
        private System.Windows.Forms.ToolStripButton SettleToolStripButton4;
        private System.Windows.Forms.ToolStripButton SettleToolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem SettlementtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StatementToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton SendModeToolStrip;
        private System.Windows.Forms.ToolStripButton ReWorkCardToolStrip;
        private System.Windows.Forms.ToolStripMenuItem DivideToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton ArrivedToolStrip;
    }
}
