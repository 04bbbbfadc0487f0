namespace EDExpedition.Forms
{
    partial class FormOverlaySamplingTool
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbExobiology_SamplingTool_CurrentSpecies = new System.Windows.Forms.TextBox();
            this.lblExobiology_SamplingTool_ScanStage = new System.Windows.Forms.Label();
            this.SamplingProgressExobiology = new EDExpedition.UserControls.UC_SamplingProgress();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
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
            this.tbExobiology_SamplingTool_CurrentSpecies.Size = new System.Drawing.Size(240, 20);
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
            this.SamplingProgressExobiology.Size = new System.Drawing.Size(200, 20);
            // 
            // FormOverlaySamplingTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 100);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormOverlaySamplingTool";
            this.Text = "Sampling tool";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOverlaySamplingTool_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TextBox tbExobiology_SamplingTool_CurrentSpecies;
        private System.Windows.Forms.Label lblExobiology_SamplingTool_ScanStage;
        private EDExpedition.UserControls.UC_SamplingProgress SamplingProgressExobiology;
    }
}
