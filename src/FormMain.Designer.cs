namespace EDExpedition
{
    partial class FormMain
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
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageExobiology = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbExobiology_SamplingTool_CurrentSpecies = new System.Windows.Forms.TextBox();
            this.lblExobiology_SamplingTool_ScanStage = new System.Windows.Forms.Label();
            this.SamplingProgressExobiology = new EDExpedition.UserControls.UC_SamplingProgress();
            this.lblExobiology_Commander = new System.Windows.Forms.Label();
            this.tbExobiology_Commander = new System.Windows.Forms.TextBox();
            this.lblExobiology_StartDate = new System.Windows.Forms.Label();
            this.dtpExobiology_StartDate = new System.Windows.Forms.DateTimePicker();
            this.btnExobiology_Import = new System.Windows.Forms.Button();
            this.tbCurrentJournalPath = new System.Windows.Forms.TextBox();
            this.pgbExobiology_ProgressParseJournals = new System.Windows.Forms.ProgressBar();
            this.lblExobiology_ProgressParseJournals = new System.Windows.Forms.Label();
            this.lblExobiology_TotalScanValue = new System.Windows.Forms.Label();
            this.btnExobiology_TotalScanValue = new System.Windows.Forms.TextBox();
            this.lblExobiology_TotalAnalysed = new System.Windows.Forms.Label();
            this.btnExobiology_TotalAnalysed = new System.Windows.Forms.TextBox();
            this.cbExobiology_OverlayNotification = new System.Windows.Forms.CheckBox();
            this.btnExobiology_OverlaySamplingTool = new System.Windows.Forms.Button();
            this.dgvExobiology_ProbeLog = new System.Windows.Forms.DataGridView();
            this.colProbeLog_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProbeLog_Species = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExobiology_AnalysisStatistics = new System.Windows.Forms.DataGridView();
            this.colStatistics_Species = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatistics_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlMain.SuspendLayout();
            this.tabPageExobiology.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExobiology_ProbeLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExobiology_AnalysisStatistics)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageExobiology);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            // 
            // tabPageExobiology
            // 
            this.tabPageExobiology.Controls.Add(this.groupBox1);
            this.tabPageExobiology.Controls.Add(this.lblExobiology_Commander);
            this.tabPageExobiology.Controls.Add(this.tbExobiology_Commander);
            this.tabPageExobiology.Controls.Add(this.lblExobiology_StartDate);
            this.tabPageExobiology.Controls.Add(this.dtpExobiology_StartDate);
            this.tabPageExobiology.Controls.Add(this.btnExobiology_Import);
            this.tabPageExobiology.Controls.Add(this.tbCurrentJournalPath);
            this.tabPageExobiology.Controls.Add(this.pgbExobiology_ProgressParseJournals);
            this.tabPageExobiology.Controls.Add(this.lblExobiology_ProgressParseJournals);
            this.tabPageExobiology.Controls.Add(this.lblExobiology_TotalScanValue);
            this.tabPageExobiology.Controls.Add(this.btnExobiology_TotalScanValue);
            this.tabPageExobiology.Controls.Add(this.lblExobiology_TotalAnalysed);
            this.tabPageExobiology.Controls.Add(this.btnExobiology_TotalAnalysed);
            this.tabPageExobiology.Controls.Add(this.cbExobiology_OverlayNotification);
            this.tabPageExobiology.Controls.Add(this.btnExobiology_OverlaySamplingTool);
            this.tabPageExobiology.Controls.Add(this.dgvExobiology_ProbeLog);
            this.tabPageExobiology.Controls.Add(this.dgvExobiology_AnalysisStatistics);
            this.tabPageExobiology.Name = "tabPageExobiology";
            this.tabPageExobiology.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExobiology.Text = "Exobiology";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(760, 55);
            this.groupBox1.Text = "Sampling tool";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.tbExobiology_SamplingTool_CurrentSpecies);
            this.flowLayoutPanel2.Controls.Add(this.lblExobiology_SamplingTool_ScanStage);
            this.flowLayoutPanel2.Controls.Add(this.SamplingProgressExobiology);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // tbExobiology_SamplingTool_CurrentSpecies
            // 
            this.tbExobiology_SamplingTool_CurrentSpecies.Name = "tbExobiology_SamplingTool_CurrentSpecies";
            this.tbExobiology_SamplingTool_CurrentSpecies.ReadOnly = true;
            this.tbExobiology_SamplingTool_CurrentSpecies.Size = new System.Drawing.Size(300, 20);
            // 
            // lblExobiology_SamplingTool_ScanStage
            // 
            this.lblExobiology_SamplingTool_ScanStage.Name = "lblExobiology_SamplingTool_ScanStage";
            this.lblExobiology_SamplingTool_ScanStage.Size = new System.Drawing.Size(80, 23);
            this.lblExobiology_SamplingTool_ScanStage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SamplingProgressExobiology
            // 
            this.SamplingProgressExobiology.Name = "SamplingProgressExobiology";
            this.SamplingProgressExobiology.Size = new System.Drawing.Size(150, 20);
            // 
            // lblExobiology_Commander
            // 
            this.lblExobiology_Commander.Location = new System.Drawing.Point(8, 81);
            this.lblExobiology_Commander.Name = "lblExobiology_Commander";
            this.lblExobiology_Commander.Size = new System.Drawing.Size(65, 20);
            this.lblExobiology_Commander.Text = "Commander";
            // 
            // tbExobiology_Commander
            // 
            this.tbExobiology_Commander.Location = new System.Drawing.Point(75, 78);
            this.tbExobiology_Commander.Name = "tbExobiology_Commander";
            this.tbExobiology_Commander.Size = new System.Drawing.Size(150, 20);
            // 
            // lblExobiology_StartDate
            // 
            this.lblExobiology_StartDate.Location = new System.Drawing.Point(240, 81);
            this.lblExobiology_StartDate.Name = "lblExobiology_StartDate";
            this.lblExobiology_StartDate.Size = new System.Drawing.Size(35, 20);
            this.lblExobiology_StartDate.Text = "From";
            // 
            // dtpExobiology_StartDate
            // 
            this.dtpExobiology_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExobiology_StartDate.Location = new System.Drawing.Point(275, 78);
            this.dtpExobiology_StartDate.Name = "dtpExobiology_StartDate";
            this.dtpExobiology_StartDate.Size = new System.Drawing.Size(110, 20);
            // 
            // btnExobiology_Import
            // 
            this.btnExobiology_Import.Location = new System.Drawing.Point(400, 76);
            this.btnExobiology_Import.Name = "btnExobiology_Import";
            this.btnExobiology_Import.Size = new System.Drawing.Size(120, 23);
            this.btnExobiology_Import.Text = "Import journals";
            this.btnExobiology_Import.Click += new System.EventHandler(this.btnExobiology_Import_Click);
            // 
            // tbCurrentJournalPath
            // 
            this.tbCurrentJournalPath.Location = new System.Drawing.Point(8, 110);
            this.tbCurrentJournalPath.Name = "tbCurrentJournalPath";
            this.tbCurrentJournalPath.ReadOnly = true;
            this.tbCurrentJournalPath.Size = new System.Drawing.Size(760, 20);
            // 
            // pgbExobiology_ProgressParseJournals
            // 
            this.pgbExobiology_ProgressParseJournals.Location = new System.Drawing.Point(8, 138);
            this.pgbExobiology_ProgressParseJournals.Name = "pgbExobiology_ProgressParseJournals";
            this.pgbExobiology_ProgressParseJournals.Size = new System.Drawing.Size(680, 20);
            // 
            // lblExobiology_ProgressParseJournals
            // 
            this.lblExobiology_ProgressParseJournals.Location = new System.Drawing.Point(695, 138);
            this.lblExobiology_ProgressParseJournals.Name = "lblExobiology_ProgressParseJournals";
            this.lblExobiology_ProgressParseJournals.Size = new System.Drawing.Size(73, 20);
            this.lblExobiology_ProgressParseJournals.Text = "0/0";
            // 
            // lblExobiology_TotalScanValue
            // 
            this.lblExobiology_TotalScanValue.Location = new System.Drawing.Point(8, 169);
            this.lblExobiology_TotalScanValue.Name = "lblExobiology_TotalScanValue";
            this.lblExobiology_TotalScanValue.Size = new System.Drawing.Size(100, 20);
            this.lblExobiology_TotalScanValue.Text = "Total scan value";
            // 
            // btnExobiology_TotalScanValue
            // 
            this.btnExobiology_TotalScanValue.Location = new System.Drawing.Point(110, 166);
            this.btnExobiology_TotalScanValue.Name = "btnExobiology_TotalScanValue";
            this.btnExobiology_TotalScanValue.ReadOnly = true;
            this.btnExobiology_TotalScanValue.Size = new System.Drawing.Size(130, 20);
            this.btnExobiology_TotalScanValue.Text = "0";
            // 
            // lblExobiology_TotalAnalysed
            // 
            this.lblExobiology_TotalAnalysed.Location = new System.Drawing.Point(260, 169);
            this.lblExobiology_TotalAnalysed.Name = "lblExobiology_TotalAnalysed";
            this.lblExobiology_TotalAnalysed.Size = new System.Drawing.Size(60, 20);
            this.lblExobiology_TotalAnalysed.Text = "Analysed";
            // 
            // btnExobiology_TotalAnalysed
            // 
            this.btnExobiology_TotalAnalysed.Location = new System.Drawing.Point(320, 166);
            this.btnExobiology_TotalAnalysed.Name = "btnExobiology_TotalAnalysed";
            this.btnExobiology_TotalAnalysed.ReadOnly = true;
            this.btnExobiology_TotalAnalysed.Size = new System.Drawing.Size(80, 20);
            this.btnExobiology_TotalAnalysed.Text = "0";
            // 
            // cbExobiology_OverlayNotification
            // 
            this.cbExobiology_OverlayNotification.Checked = true;
            this.cbExobiology_OverlayNotification.Location = new System.Drawing.Point(8, 196);
            this.cbExobiology_OverlayNotification.Name = "cbExobiology_OverlayNotification";
            this.cbExobiology_OverlayNotification.Size = new System.Drawing.Size(180, 24);
            this.cbExobiology_OverlayNotification.Text = "Screenshot reminder overlay";
            this.cbExobiology_OverlayNotification.CheckedChanged += new System.EventHandler(this.cbExobiology_OverlayNotification_CheckedChanged);
            // 
            // btnExobiology_OverlaySamplingTool
            // 
            this.btnExobiology_OverlaySamplingTool.Location = new System.Drawing.Point(200, 196);
            this.btnExobiology_OverlaySamplingTool.Name = "btnExobiology_OverlaySamplingTool";
            this.btnExobiology_OverlaySamplingTool.Size = new System.Drawing.Size(150, 23);
            this.btnExobiology_OverlaySamplingTool.Text = "Sampling tool overlay";
            this.btnExobiology_OverlaySamplingTool.Click += new System.EventHandler(this.btnExobiology_OverlaySamplingTool_Click);
            // 
            // dgvExobiology_ProbeLog
            // 
            this.dgvExobiology_ProbeLog.AllowUserToAddRows = false;
            this.dgvExobiology_ProbeLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colProbeLog_Time,
            this.colProbeLog_Species});
            this.dgvExobiology_ProbeLog.Location = new System.Drawing.Point(8, 230);
            this.dgvExobiology_ProbeLog.Name = "dgvExobiology_ProbeLog";
            this.dgvExobiology_ProbeLog.ReadOnly = true;
            this.dgvExobiology_ProbeLog.Size = new System.Drawing.Size(430, 300);
            // 
            // colProbeLog_Time
            // 
            this.colProbeLog_Time.HeaderText = "Time";
            this.colProbeLog_Time.Width = 130;
            // 
            // colProbeLog_Species
            // 
            this.colProbeLog_Species.HeaderText = "Species";
            this.colProbeLog_Species.Width = 230;
            // 
            // dgvExobiology_AnalysisStatistics
            // 
            this.dgvExobiology_AnalysisStatistics.AllowUserToAddRows = false;
            this.dgvExobiology_AnalysisStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStatistics_Species,
            this.colStatistics_Count});
            this.dgvExobiology_AnalysisStatistics.Location = new System.Drawing.Point(448, 230);
            this.dgvExobiology_AnalysisStatistics.Name = "dgvExobiology_AnalysisStatistics";
            this.dgvExobiology_AnalysisStatistics.ReadOnly = true;
            this.dgvExobiology_AnalysisStatistics.Size = new System.Drawing.Size(320, 300);
            // 
            // colStatistics_Species
            // 
            this.colStatistics_Species.HeaderText = "Species";
            this.colStatistics_Species.Width = 200;
            // 
            // colStatistics_Count
            // 
            this.colStatistics_Count.HeaderText = "Count";
            this.colStatistics_Count.Width = 60;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabControlMain);
            this.Name = "FormMain";
            this.Text = "EDExpedition";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageExobiology.ResumeLayout(false);
            this.tabPageExobiology.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExobiology_ProbeLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExobiology_AnalysisStatistics)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageExobiology;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox tbExobiology_SamplingTool_CurrentSpecies;
        private System.Windows.Forms.Label lblExobiology_SamplingTool_ScanStage;
        private EDExpedition.UserControls.UC_SamplingProgress SamplingProgressExobiology;
        private System.Windows.Forms.Label lblExobiology_Commander;
        private System.Windows.Forms.TextBox tbExobiology_Commander;
        private System.Windows.Forms.Label lblExobiology_StartDate;
        private System.Windows.Forms.DateTimePicker dtpExobiology_StartDate;
        private System.Windows.Forms.Button btnExobiology_Import;
        private System.Windows.Forms.TextBox tbCurrentJournalPath;
        private System.Windows.Forms.ProgressBar pgbExobiology_ProgressParseJournals;
        private System.Windows.Forms.Label lblExobiology_ProgressParseJournals;
        private System.Windows.Forms.Label lblExobiology_TotalScanValue;
        private System.Windows.Forms.TextBox btnExobiology_TotalScanValue;
        private System.Windows.Forms.Label lblExobiology_TotalAnalysed;
        private System.Windows.Forms.TextBox btnExobiology_TotalAnalysed;
        private System.Windows.Forms.CheckBox cbExobiology_OverlayNotification;
        private System.Windows.Forms.Button btnExobiology_OverlaySamplingTool;
        private System.Windows.Forms.DataGridView dgvExobiology_ProbeLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProbeLog_Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProbeLog_Species;
        private System.Windows.Forms.DataGridView dgvExobiology_AnalysisStatistics;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatistics_Species;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatistics_Count;
    }
}
