namespace ZenvaZo
{
    /// <summary>
    /// Picks a white-page video (an mp4 file) for the album's first or last page, as UploadMusic
    /// picks a song; the videos already chosen for both pages are shown.
    /// </summary>
    public partial class UploadVideo : UploadMusic
    {
        public UploadVideo(string firstWPVideoPath, string lastWPVideoPath)
        {
            InitializeComponent();
            fileFilter = "MP4 videos (*.mp4)|*.mp4";
            lblFirstVideo.Text = "First page video : " + firstWPVideoPath;
            lblLastVideo.Text = "Last page video : " + lastWPVideoPath;
        }
    }
}
