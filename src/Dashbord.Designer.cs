namespace ZenvaZo
{
    partial class Dashbord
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
            this.components = new System.ComponentModel.Container();
            this.lblUpStatus = new System.Windows.Forms.Label();
            this.panelProgress = new System.Windows.Forms.Panel();
            this.lblQueue = new System.Windows.Forms.Label();
            this.progressBar0 = new System.Windows.Forms.ProgressBar();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvDashboard = new System.Windows.Forms.DataGridView();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDashboard)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUpStatus
            // 
            this.lblUpStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblUpStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpStatus.ForeColor = System.Drawing.Color.Green;
            this.lblUpStatus.Location = new System.Drawing.Point(0, 0);
            this.lblUpStatus.Name = "lblUpStatus";
            this.lblUpStatus.Size = new System.Drawing.Size(800, 24);
            this.lblUpStatus.TabIndex = 0;
            this.lblUpStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.lblQueue);
            this.panelProgress.Controls.Add(this.progressBar0);
            this.panelProgress.Controls.Add(this.progressBar1);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelProgress.Location = new System.Drawing.Point(0, 24);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(800, 72);
            this.panelProgress.TabIndex = 1;
            // 
            // lblQueue
            // 
            this.lblQueue.Location = new System.Drawing.Point(8, 4);
            this.lblQueue.Name = "lblQueue";
            this.lblQueue.Size = new System.Drawing.Size(400, 18);
            this.lblQueue.TabIndex = 0;
            // 
            // progressBar0
            // 
            this.progressBar0.Location = new System.Drawing.Point(8, 24);
            this.progressBar0.Name = "progressBar0";
            this.progressBar0.Size = new System.Drawing.Size(400, 18);
            this.progressBar0.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(8, 48);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(400, 18);
            this.progressBar1.TabIndex = 2;
            // 
            // dgvDashboard
            // 
            this.dgvDashboard.AllowUserToAddRows = false;
            this.dgvDashboard.AllowUserToDeleteRows = false;
            this.dgvDashboard.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDashboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDashboard.Location = new System.Drawing.Point(0, 96);
            this.dgvDashboard.Name = "dgvDashboard";
            this.dgvDashboard.ReadOnly = true;
            this.dgvDashboard.Size = new System.Drawing.Size(800, 354);
            this.dgvDashboard.TabIndex = 2;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "ZenvaZo";
            // 
            // Dashbord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.dgvDashboard);
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.lblUpStatus);
            this.Name = "Dashbord";
            this.Text = "Dashboard";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Dashbord_FormClosed);
            this.Load += new System.EventHandler(this.Dashbord_Load);
            this.panelProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDashboard)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label lblUpStatus;
        internal System.Windows.Forms.Panel panelProgress;
        private System.Windows.Forms.Label lblQueue;
        private System.Windows.Forms.ProgressBar progressBar0;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dgvDashboard;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
