using System.Drawing;
using System.Windows.Forms;

namespace ZenvaZo
{
    /// <summary>
    /// Shows one image large, fitted to the window; OK closes it.
    /// </summary>
    public partial class ZoomImage : Form
    {
        private Bitmap _ZoomImg;

        public Bitmap ZoomImg
        {
            get { return _ZoomImg; }
            set
            {
                _ZoomImg = value;
                picZoom.Image = value;
            }
        }

        public ZoomImage()
        {
            InitializeComponent();
            this.Width = Screen.PrimaryScreen.Bounds.Width - 100;
            this.Height = Screen.PrimaryScreen.Bounds.Height - 100;
        }
    }
}
