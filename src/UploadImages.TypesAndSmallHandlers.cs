/*
 * Holds small helper types and event handlers for the image-upload form. Moving the mouse over the
 * video layout shows the full controls of the embedded Windows Media Player, and entering the
 * surrounding panels hides them again. Two checkboxes open an UploadVideo dialog to choose a first
 * or last page video, which sets the form's video paths and the shared AlbumHasVideo flag. Up and
 * Down keys in the image grid are routed through the cell-click handler, so keyboard moves act
 * like clicks. A separate comparer orders strings naturally, treating runs of digits as numbers.
 */
using ZenvaZo.Properties;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenvaZo
{
    public partial class UploadImages : Form
    {
        #region properties

        /// <summary>
        /// Static, so every UploadImages instance shares these two values.
        /// </summary>
        private static string DeleteLocalfilesPath = "";
        private static int CheckSplittedImage = 0;

        /// <summary>
        /// Wraps a string in a reference object with a read/write Value, so every holder of the
        /// same instance sees a change made through any of them.
        /// </summary>
        public class StringValue
        {
            private string _value;

            public StringValue(string s)
            {
                _value = s;
            }

            public string Value
            {
                get
                {
                    return _value;
                }
                set
                {
                    _value = value;
                }
            }
        }

        #endregion properties
        #region Classes

        /// <summary>
        /// Carries two flags. The constructor takes closeApp first and the shutdown flag second,
        /// which is the reverse of the field order.
        /// </summary>
        public class ShutDownCloseApp
        {
            public bool ShutDownPC = false;
            public bool closeApp = false;

            public ShutDownCloseApp(bool _closeApp, bool _shutDownPC)
            {
                closeApp = _closeApp;
                ShutDownPC = _shutDownPC;
            }
        }

        #endregion Classes

        /// <summary>
        /// Reloads the party list through AddParty, then reapplies the tooltip text taken from the
        /// resources.
        /// </summary>
        private void pictRefreshParty_Click(object sender, EventArgs e)
        {
            AddParty();
            addtooltip(pictRefreshParty, Resources.RefreshParty);
        }

        /// <summary>
        /// Moving over the player while it is visible switches it to the "full" UI, showing its
        /// controls. The Refresh call redraws it at once.
        /// </summary>
        private void wmplyer_MouseMoveEvent(object sender, AxWMPLib._WMPOCXEvents_MouseMoveEvent e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "full";
                wmplyer.Refresh();
            }
        }

        private void tbllayoutVideo_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "full";
                wmplyer.Refresh();
            }
        }

        private void tbllayoutVideo_MouseHover(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "full";
                wmplyer.Refresh();
            }
        }

        /// <summary>
        /// Leaving the video layout sets uiMode to "none", which hides the player controls. The
        /// MouseEnter handlers of the neighbouring panels below do the same, covering exits that
        /// skip this event.
        /// </summary>
        private void tbllayoutVideo_MouseLeave(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        private void tblLayoutLRW_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        private void tableLayoutPanel12_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        private void dgv_ImagesUpload_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        private void tableLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        private void imgFontCover_MouseEnter(object sender, EventArgs e)
        {
            if (wmplyer.Visible)
            {
                wmplyer.uiMode = "none";
                wmplyer.Refresh();
            }
        }

        /// <summary>
        /// Acts only when the box becomes checked, so unchecking it leaves FirstWhiteVideoPath as
        /// it was. Setting Checked back to false inside this handler raises the event again, but
        /// that pass does nothing because Checked is then false.
        /// </summary>
        private void chkFWPVideo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFWPVideo.Checked)
            {
                using (UploadVideo f = new UploadVideo(FirstWhiteVideoPath,LastWhiteVideoPath))
                {
                    f.Text = "Upload Video";
                    f.FormBorderStyle = FormBorderStyle.FixedDialog;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (DialogResult.OK == f.ShowDialog())
                    {
                        // An OK result with an empty path is handled like a cancel: the flag
                        // becomes "N", the path is cleared and the box is unticked.
                        if(!String.IsNullOrEmpty(f.BGSoundPath))
                        {
                            // AlbumHasVideo is shared with the last-page checkbox, so whichever
                            // dialog closes last decides its value.
                            AlbumHasVideo = "Y";
                            FirstWhiteVideoPath = f.BGSoundPath;
                        }
                        else
                        {
                            AlbumHasVideo = "N";
                            FirstWhiteVideoPath =
                            "";
                            chkFWPVideo.Checked = false;
                        }
                  
                    }
                    else
                    {
                        AlbumHasVideo = "N";
                        FirstWhiteVideoPath = "";
                        chkFWPVideo.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the first-page handler but stores into LastWhiteVideoPath. The dialog is given
        /// both current paths.
        /// </summary>
        private void chkLWPVideo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLWPVideo.Checked)
            {
                using (UploadVideo f = new UploadVideo(FirstWhiteVideoPath, LastWhiteVideoPath))
                {
                    f.Text = "Upload Video";
                    f.FormBorderStyle = FormBorderStyle.FixedDialog;
                    f.StartPosition = FormStartPosition.CenterScreen;
                    if (DialogResult.OK == f.ShowDialog())
                    {
                        if (!String.IsNullOrEmpty(f.BGSoundPath))
                        {
                            AlbumHasVideo = "Y";
                            LastWhiteVideoPath = f.BGSoundPath;
                        }
                        else
                        {
                            AlbumHasVideo = "N";
                            LastWhiteVideoPath =
                            "";
                            chkLWPVideo.Checked = false;
                        }
                    }
                    else
                    {
                        AlbumHasVideo = "N";
                        LastWhiteVideoPath = "";
                        chkLWPVideo.Checked = false;
                    }
                }
            }
        }

        #region ImagesDGVr

        /// <summary>
        /// KeyData must equal the bare key, so a combination such as Shift+Up does not match.
        /// </summary>
        private void dgv_ImagesUpload_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
            {
                // Row indexes are bounds-checked, so Up on row 0 does nothing. With 5 rows, Down
                // on index 4 does nothing because 4 < 4 fails.
                if (dgv_ImagesUpload.CurrentCell.RowIndex > 0)
                    dgv_ImagesUpload_CellClick(sender, new DataGridViewCellEventArgs(dgv_ImagesUpload.CurrentCell.ColumnIndex, dgv_ImagesUpload.CurrentCell.RowIndex - 1));
            }
            else if (e.KeyData == Keys.Down)
            {
                if (dgv_ImagesUpload.CurrentCell.RowIndex < dgv_ImagesUpload.Rows.Count - 1)
                    dgv_ImagesUpload_CellClick(sender, new DataGridViewCellEventArgs(dgv_ImagesUpload.CurrentCell.ColumnIndex, dgv_ImagesUpload.CurrentCell.RowIndex + 1));
            }
        }

        #endregion ImagesDGVr
        #region garbage code
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelSelectImages_Click(object sender, EventArgs e)
        {

        }

        private void imgFrontImage_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Changing the date rebuilds the temporary album ID through SetTempAlbumID.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            SetTempAlbumID();
        }

        private void txtTempAlbumIDSrlNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets control keys such as Backspace, digits and '.' through. Setting Handled on any
            // other key stops the character from being inserted.
            if ((!Char.IsControl(e.KeyChar)) && (!Char.IsDigit(e.KeyChar)) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void txtTempAlbumIDSrlNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtTempAlbumIDSrlNo_Leave(object sender, EventArgs e)
        {
            // On leaving the box, the form's AlbumId is published to Common.WorkingAlbumID.
            Common.WorkingAlbumID = AlbumId;
        }

        #endregion garbase code
    }

    /// <summary>
    /// Compares strings in natural order through the Windows StrCmpLogicalW routine. For example,
    /// "img2" sorts before "img10", whereas ordinal order puts "img10" first.
    /// </summary>
    public class MyComparer : IComparer<string>
    {
        [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
        private static extern int StrCmpLogicalW(string x, string y);

        public int Compare(string x, string y)
        {
            // On a Win32NT platform it calls the shlwapi.dll import declared above. Otherwise it
            // defers to Shlwapi.StrCmpLogicalW.
            return Environment.OSVersion.Platform == PlatformID.Win32NT ? StrCmpLogicalW(x, y) : Shlwapi.StrCmpLogicalW(x, y);
        }
    }
}
