using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZenvaZo
{
    public partial class UploadImages : Form
    {
        #region Private Declarations
        DataTable dtOrder;
        Master frmParent;
        Color _formBackColor;
        int _formWidth = 0;
        int _formHeight = 0;
        Point _desiredLocation;
        CompressProcess _cp;
        /// <summary>
        /// Filled by btnUpload_Click: remarks, row count, album id, album name, an empty slot and
        /// the template value.
        /// </summary>
        string[] selectedOptions;

        [DllImport("kernel32.dll", SetLastError = true, CallingConvention = CallingConvention.Winapi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool IsWow64Process([In] IntPtr hProcess, [Out] out bool wow64Process);
        #endregion

        #region Album state
        /// <summary>
        /// Deletes the image rows of albums that were compressed but never handed over for
        /// upload, i.e. that have no Uploads row.
        /// </summary>
        private void DelTempRec()
        {
            try
            {
                _cmn.UpdateDBLocal("delete from ImageUploaded where TempAlbumID not in (select TempAlbumID from Uploads where TempAlbumID is not null)");
            }
            catch (Exception ex)
            {
                _cmn.AddLog("DelTempRec Error", ex.ToString());
            }
        }

        /// <summary>
        /// Clears what belongs to one album, so the next album starts fresh: its entries, the
        /// totals, the selected row and the web order.
        /// </summary>
        private void ResetAll()
        {
            _freshRec = true;
            _orderWebId = 0;
            selectedrow = 0;
            totalsplit = 0;
            totnormal = 0;
            totalalbumsize = 0;
            AlbumHasVideo = "N";
            Common.CompressedFolderPath = "";
            txtAlbumName.Text = "";
            txtJobNo.Text = "";
            txtRemarks.Text = "";
        }

        /// <summary>
        /// Applies the chosen album size to every row, marks inner images whose width to height
        /// ratio reaches the paper's split cut-off as split (coloured) and fills the totals.
        /// A paper size without a cut-off splits nothing.
        /// </summary>
        private void checkGridtoSplitandColor()
        {
            try
            {
                AlbumSizeID = Convert.ToString(ddlAlbumSize.SelectedValue);
                string cutoff = _cmn.getOneRecordLocal("Select SplitCutOff from PaperSizeMast where Id = ?", AlbumSizeID);
                splicutoff = string.IsNullOrEmpty(cutoff) ? 0 : Convert.ToDouble(cutoff);
                totalsplit = 0;
                totnormal = 0;
                int totalselect = 0;

                foreach (DataGridViewRow row in dgv_ImagesUpload.Rows)
                {
                    Application.DoEvents();
                    row.Cells[dgv_ImagesUpload_CellPaperSize].Value = ddlAlbumSize.Text;
                    // Covers and videos are never split.
                    bool split = false;
                    if (Convert.ToString(row.Cells[dgv_ImagesUpload_CellImageType].Value) == "Inner Images" && Convert.ToString(row.Cells[dgv_ImagesUpload_FileType].Value) == "I")
                    {
                        if (splicutoff > 0)
                        {
                            using (FileStream fs = File.OpenRead(Convert.ToString(row.Cells[dgv_ImagesUpload_CellFolder].Value) + "\\" + Convert.ToString(row.Cells[dgv_ImagesUpload_CellImageName].Value)))
                            using (Image img = Image.FromStream(fs, false, false))
                            {
                                split = (double)img.Width / img.Height >= splicutoff;
                            }
                        }
                        row.Cells[dgv_ImagesUpload_CellSplitImageYN].Value = split;
                    }
                    row.DefaultCellStyle.BackColor = split ? Color.LightSkyBlue : Color.Empty;

                    if (split)
                        totalsplit++;
                    else
                        totnormal++;
                    if (Convert.ToBoolean(row.Cells[dgv_ImagesUpload_Cellchekbox].Value))
                        totalselect++;
                }

                lbltotalimages.Text = "Total Images : " + dgv_ImagesUpload.Rows.Count;
                lbltotalselect.Text = "Selected : " + totalselect;
                lbltotalnormal.Text = "Normal : " + totnormal;
                lbltotalsplit.Text = "Split : " + totalsplit;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("checkGridtoSplitandColor Error", ex.ToString());
                throw;
            }
        }
        #endregion
    }
}
