namespace ZenvaZo
{
    partial class Master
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuDashboard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCreateAlbum = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRearrangeAlbums = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrderPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDashboard,
            this.mnuCreateAlbum,
            this.mnuRearrangeAlbums,
            this.mnuOrderPdf,
            this.mnuWindow});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuDashboard
            // 
            this.mnuDashboard.Name = "mnuDashboard";
            this.mnuDashboard.Size = new System.Drawing.Size(76, 20);
            this.mnuDashboard.Text = "&Dashboard";
            this.mnuDashboard.Click += new System.EventHandler(this.mnuDashboard_Click);
            // 
            // mnuCreateAlbum
            // 
            this.mnuCreateAlbum.Name = "mnuCreateAlbum";
            this.mnuCreateAlbum.Size = new System.Drawing.Size(90, 20);
            this.mnuCreateAlbum.Text = "&Create Album";
            this.mnuCreateAlbum.Click += new System.EventHandler(this.mnuCreateAlbum_Click);
            // 
            // mnuRearrangeAlbums
            // 
            this.mnuRearrangeAlbums.Name = "mnuRearrangeAlbums";
            this.mnuRearrangeAlbums.Size = new System.Drawing.Size(115, 20);
            this.mnuRearrangeAlbums.Text = "&Rearrange Albums";
            this.mnuRearrangeAlbums.Click += new System.EventHandler(this.mnuRearrangeAlbums_Click);
            // 
            // mnuOrderPdf
            // 
            this.mnuOrderPdf.Name = "mnuOrderPdf";
            this.mnuOrderPdf.Size = new System.Drawing.Size(75, 20);
            this.mnuOrderPdf.Text = "Order &PDF";
            this.mnuOrderPdf.Click += new System.EventHandler(this.mnuOrderPdf_Click);
            // 
            // mnuWindow
            // 
            this.mnuWindow.Name = "mnuWindow";
            this.mnuWindow.Size = new System.Drawing.Size(63, 20);
            this.mnuWindow.Text = "&Window";
            // 
            // Master
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Master";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZenvaZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.Master_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuDashboard;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateAlbum;
        private System.Windows.Forms.ToolStripMenuItem mnuRearrangeAlbums;
        private System.Windows.Forms.ToolStripMenuItem mnuOrderPdf;
        internal System.Windows.Forms.ToolStripMenuItem mnuWindow;
    }
}
