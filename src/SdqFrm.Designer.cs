namespace CyreVik
{
    partial class SdqFrm
    {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTitle;

        private CyreVik.CalendarColumn Cdate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Water_0;
        private System.Windows.Forms.DataGridViewTextBoxColumn water_1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Water_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cqi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cd1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cd2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cd3;
        private System.Windows.Forms.DataGridViewButtonColumn Cupdate;

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SdqFrm));
            this.btnSearch = new System.Windows.Forms.Button();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTitle = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Cdate = new CyreVik.CalendarColumn();
            this.CID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Water_0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.water_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Water_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cqi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cd1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cupdate = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.Name = "dateTimePicker2";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnTitle
            // 
            resources.ApplyResources(this.btnTitle, "btnTitle");
            this.btnTitle.ForeColor = System.Drawing.Color.OrangeRed;
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.UseVisualStyleBackColor = true;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cdate,
            this.CID,
            this.Water_0,
            this.water_1,
            this.Water_2,
            this.cqi,
            this.Cd1,
            this.Cd2,
            this.Cd3,
            this.Cupdate});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 33;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Cdate
            // 
            this.Cdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cdate.DataPropertyName = "InputDay";
            this.Cdate.FillWeight = 150F;
            resources.ApplyResources(this.Cdate, "Cdate");
            this.Cdate.Name = "Cdate";
            this.Cdate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Cdate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CID
            // 
            this.CID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CID.DataPropertyName = "ID";
            resources.ApplyResources(this.CID, "CID");
            this.CID.Name = "CID";
            // 
            // Water_0
            // 
            this.Water_0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Water_0.DataPropertyName = "Water_0";
            this.Water_0.FillWeight = 120F;
            resources.ApplyResources(this.Water_0, "Water_0");
            this.Water_0.Name = "Water_0";
            // 
            // water_1
            // 
            this.water_1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.water_1.DataPropertyName = "water_1";
            this.water_1.FillWeight = 120F;
            resources.ApplyResources(this.water_1, "water_1");
            this.water_1.Name = "water_1";
            // 
            // Water_2
            // 
            this.Water_2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Water_2.DataPropertyName = "Water_2";
            this.Water_2.FillWeight = 120F;
            resources.ApplyResources(this.Water_2, "Water_2");
            this.Water_2.Name = "Water_2";
            // 
            // cqi
            // 
            this.cqi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cqi.DataPropertyName = "Steam_0";
            this.cqi.FillWeight = 120F;
            resources.ApplyResources(this.cqi, "cqi");
            this.cqi.Name = "cqi";
            // 
            // Cd1
            // 
            this.Cd1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cd1.DataPropertyName = "ac_0";
            this.Cd1.FillWeight = 120F;
            resources.ApplyResources(this.Cd1, "Cd1");
            this.Cd1.Name = "Cd1";
            // 
            // Cd2
            // 
            this.Cd2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cd2.DataPropertyName = "ac_1";
            this.Cd2.FillWeight = 120F;
            resources.ApplyResources(this.Cd2, "Cd2");
            this.Cd2.Name = "Cd2";
            // 
            // Cd3
            // 
            this.Cd3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Cd3.DataPropertyName = "ac_2";
            this.Cd3.FillWeight = 120F;
            resources.ApplyResources(this.Cd3, "Cd3");
            this.Cd3.Name = "Cd3";
            // 
            // Cupdate
            // 
            this.Cupdate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Cupdate.FillWeight = 120F;
            resources.ApplyResources(this.Cupdate, "Cupdate");
            this.Cupdate.Name = "Cupdate";
            this.Cupdate.ReadOnly = true;
            this.Cupdate.Text = "Update";
            this.Cupdate.UseColumnTextForButtonValue = true;
            // 
            // SdqFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnTitle);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dataGridView1);
            this.Name = "SdqFrm";
            this.Load += new System.EventHandler(this.SdqFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
