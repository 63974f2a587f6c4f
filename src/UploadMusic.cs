using System;
using System.Windows.Forms;

namespace ZenvaZo
{
    /// <summary>
    /// Picks the album's own background song (an mp3 file) for the "Custom" music choice;
    /// UploadVideo picks a video the same way.
    /// </summary>
    public partial class UploadMusic : Form
    {
        private string _BGSoundPath = "";

        /// <summary>
        /// The chosen file's path, set by OK; "" when none was chosen.
        /// </summary>
        public string BGSoundPath
        {
            get { return _BGSoundPath; }
            set { _BGSoundPath = value; }
        }

        /// <summary>
        /// The files Browse offers.
        /// </summary>
        protected string fileFilter = "MP3 files (*.mp3)|*.mp3";

        public UploadMusic()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = fileFilter;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    txtPath.Text = dlg.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            BGSoundPath = txtPath.Text;
        }
    }
}
