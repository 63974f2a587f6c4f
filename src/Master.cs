using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvaZo
{
    public partial class Master : Form
    {
        #region construtor
        public Master()
        {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\images\\ebooklogo.ico");
        }
        #endregion construtor
    }
}
