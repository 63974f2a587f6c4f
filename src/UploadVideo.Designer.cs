namespace ZenvaZo
{
    partial class UploadVideo
    {
        private void InitializeComponent()
        {
            this.lblFirstVideo = new System.Windows.Forms.Label();
            this.lblLastVideo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Text = "Video (mp4) :";
            // 
            // lblFirstVideo
            // 
            this.lblFirstVideo.AutoEllipsis = true;
            this.lblFirstVideo.Location = new System.Drawing.Point(12, 85);
            this.lblFirstVideo.Name = "lblFirstVideo";
            this.lblFirstVideo.Size = new System.Drawing.Size(439, 15);
            this.lblFirstVideo.TabIndex = 5;
            // 
            // lblLastVideo
            // 
            this.lblLastVideo.AutoEllipsis = true;
            this.lblLastVideo.Location = new System.Drawing.Point(12, 105);
            this.lblLastVideo.Name = "lblLastVideo";
            this.lblLastVideo.Size = new System.Drawing.Size(439, 15);
            this.lblLastVideo.TabIndex = 6;
            // 
            // UploadVideo
            // 
            this.ClientSize = new System.Drawing.Size(463, 130);
            this.Controls.Add(this.lblFirstVideo);
            this.Controls.Add(this.lblLastVideo);
            this.Name = "UploadVideo";
            this.Text = "Upload Video";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblFirstVideo;
        private System.Windows.Forms.Label lblLastVideo;
    }
}
