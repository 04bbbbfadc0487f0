namespace EDExpedition.Forms
{
    partial class FormOverlayNotification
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
            this.lblNotificationMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblNotificationMessage
            // 
            this.lblNotificationMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotificationMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotificationMessage.Location = new System.Drawing.Point(0, 0);
            this.lblNotificationMessage.Name = "lblNotificationMessage";
            this.lblNotificationMessage.Size = new System.Drawing.Size(600, 150);
            this.lblNotificationMessage.TabIndex = 0;
            this.lblNotificationMessage.Text = "N/A";
            this.lblNotificationMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNotificationMessage.Paint += new System.Windows.Forms.PaintEventHandler(this.Text_Paint);
            // 
            // FormOverlayNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.ClientSize = new System.Drawing.Size(600, 150);
            this.Controls.Add(this.lblNotificationMessage);
            this.ForeColor = System.Drawing.Color.Orange;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormOverlayNotification";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormOverlayNotification";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormOverlayNotification_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblNotificationMessage;
    }
}
