using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenvaZo
{
    public partial class Master : Form
    {
        #region Private Declarations
        private string _ripperJobNo = "";
        #endregion

        #region construtor
        public Master()
        {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\images\\ebooklogo.ico");
        }

        /// <summary>
        /// Opens Create Album with the ripper program's job once the window is shown.
        /// </summary>
        public Master(string ripperJobNo) : this()
        {
            _ripperJobNo = ripperJobNo;
        }

        private void Master_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_ripperJobNo))
                ShowChild(new UploadImages(this, _ripperJobNo), "mnuwindowCreateAlbum");
        }
        #endregion construtor

        #region child windows
        /// <summary>
        /// Shows a child window with its entry, named menuName, in the Window menu.
        /// </summary>
        internal void ShowChild(Form child, string menuName)
        {
            ToolStripMenuItem entry = new ToolStripMenuItem(child.Text);
            entry.Name = menuName;
            entry.Click += (s, e) => child.Activate();
            mnuWindow.DropDownItems.Add(entry);
            child.FormClosed += (s, e) => mnuWindow.DropDownItems.Remove(entry);
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// The open dashboard, opened first when it is not.
        /// </summary>
        internal Dashbord ShowDashboard()
        {
            foreach (Form child in MdiChildren)
            {
                if (child is Dashbord)
                {
                    child.Activate();
                    return (Dashbord)child;
                }
            }
            Dashbord dashboard = new Dashbord();
            ShowChild(dashboard, "mnuwindowDashboard");
            return dashboard;
        }
        #endregion

        #region menu events
        private void mnuDashboard_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDashboard();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuCreateAlbum_Click(object sender, EventArgs e)
        {
            try
            {
                ShowChild(new UploadImages(this, ""), "mnuwindowCreateAlbum");
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuRearrangeAlbums_Click(object sender, EventArgs e)
        {
            try
            {
                using (RearrangeAlbums frm = new RearrangeAlbums())
                {
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks an album id and where to save, then writes the album's order sheet.
        /// </summary>
        private void mnuOrderPdf_Click(object sender, EventArgs e)
        {
            try
            {
                string albumId = Microsoft.VisualBasic.Interaction.InputBox(Properties.Resources.EnterTempAlbumID, "Order PDF", "").Trim();
                if (albumId.Length == 0)
                    return;
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "PDF files (*.pdf)|*.pdf";
                    dlg.FileName = albumId + ".pdf";
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        new PdfGenrator().CreateOdredFile(albumId, new FileInfo(dlg.FileName));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
