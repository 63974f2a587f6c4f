namespace ZenvaZo
{
    partial class RearrangeAlbums
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutAlbumPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutAlbumPanel
            // 
            this.flowLayoutAlbumPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutAlbumPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutAlbumPanel.Location = new System.Drawing.Point(10, 10);
            this.flowLayoutAlbumPanel.Name = "flowLayoutAlbumPanel";
            this.flowLayoutAlbumPanel.Padding = new System.Windows.Forms.Padding(2);
            this.flowLayoutAlbumPanel.Size = new System.Drawing.Size(814, 492);
            this.flowLayoutAlbumPanel.TabIndex = 0;
            // 
            // RearrangeAlbums
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 512);
            this.Controls.Add(this.flowLayoutAlbumPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RearrangeAlbums";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rearrange Albums";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RearrangeAlbums_FormClosing);
            this.Load += new System.EventHandler(this.RearrangeAlbums_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutAlbumPanel;
    }
}
