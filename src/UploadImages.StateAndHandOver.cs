using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json;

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

        #region Hand-over
        /// <summary>
        /// Registers the album with the web service (insertOrder) and writes its local Uploads and
        /// albums rows, which the dashboard's background upload reads. A refused album leaves no
        /// Uploads row and stops the upload with its message; one cancelled before it is
        /// registered leaves none either, so the next album can take its id.
        /// </summary>
        private void saveWebOrderId(string TempID, int noofFilesSelected)
        {
            string isCloudData = chkCloudYN.Checked ? "Y" : Common.isCloudData;
            string folderName = _cmn.getOneRecordLocal("Select FolderPath from ImageUploaded where TempAlbumID = ?", TempID);
            using (GetCurrentDateTimeModel objDatetime = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
            {
                _cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, TempAlbumID, WebOrderId, Album_Name, Job_No, PartyId, Album_UploadDate, ValidForDays, Files_Recieved, File_Uploaded, Folder_Name, localImagePath, Remarks, AlbumBGMusicID, SoundFilePath, FirstWPVideo, LastWPVideo) VALUES (?, ?, 0, ?, ?, ?, ?, ?, ?, 0, ?, ?, ?, ?, ?, ?, ?)",
                    TempID, TempID, selectedOptions[3], txtJobNo.Text, SelectedPartyID, objDatetime.CurrentDateTime, TotalValidityDays, noofFilesSelected, folderName, _localImagePath, selectedOptions[0], BGSoundID, bgsoundpath, FirstWhiteVideoPath, LastWhiteVideoPath);
                string uploadsId = _cmn.getOneRecordLocal("Select max(Id) from Uploads where TempAlbumID = ?", TempID);
                UpdateOrderServerType(isCloudData, uploadsId);

                double totalImageSizeUncommpressed, totalImageSizeCommpressed;
                GetSelectedFileSize(TempID, out totalImageSizeUncommpressed, out totalImageSizeCommpressed);
                if (backgroundWorker1.CancellationPending)
                {
                    _cmn.UpdateDBLocal("DELETE FROM Uploads WHERE Id = ?", uploadsId);
                    return;
                }
                _orderWebId = insertOrder(Convert.ToInt32(Common.CompId), Convert.ToInt32(SelectedPartyID), TempID, Album_Pin, objDatetime.CurrentDateTime, Common.WorkingServer, folderName, noofFilesSelected, noofFilesSelected, totalImageSizeCommpressed, totalImageSizeUncommpressed,
                    Convert.ToInt32(selectedOptions[5]), selectedOptions[3], AlbumType, selectedOptions[0], txtJobNo.Text, objDatetime.CurrentDateTime, chkCompShow.Checked ? "Y" : "N", chkPartyShow.Checked ? "Y" : "N",
                    AlbumHasVideo, FirstWhiteVideoPath, LastWhiteVideoPath, string.IsNullOrEmpty(ripperJobNo) ? "N" : "Y", ripperJobNo, txtTempAlbumIDSrlNo.Text);
                if (_orderWebId <= 0)
                {
                    _cmn.UpdateDBLocal("DELETE FROM Uploads WHERE Id = ?", uploadsId);
                    throw new InvalidOperationException("The album " + TempID + " could not be registered with the web service.");
                }
                _cmn.UpdateDBLocal("UPDATE Uploads SET WebOrderId = ? WHERE Id = ?", _orderWebId, uploadsId);
                _cmn.UpdateDBLocal("INSERT INTO albums (Album_ID, PartyID, CompID) VALUES (?, ?, ?)", TempID, SelectedPartyID, Common.CompId);
            }
        }

        /// <summary>
        /// Hands the saved album to the dashboard's background upload and readies the form for the
        /// next album.
        /// </summary>
        private void GetNewFtpRecords()
        {
            frmParent.ShowDashboard().StartUpload();
            RefreshMsg(false);
            ResetAll();
            EnableDisable(true);
            dgv_ImagesUpload.DataSource = null;
        }
        #endregion
    }
}
