/*
 * Handles the upload form's album set-up and registration: it previews and reorders the image
 * grid, loads template covers, picks background music and validity, and sends the finished album
 * to the web service. Combo handlers write shared fields such as BGSoundID, bgsoundpath,
 * TotalValidityDays and ValidityID, and insertOrder later reads them, so those choices must be
 * made before it runs. The grid's row order carries the album layout. The frontcover, frontimage,
 * backcover and backimage flags hold the cover and image rows at the top and bottom; the move
 * buttons check these flags and the delete icons clear them. Picture boxes show clones of bitmaps
 * held in Common, so each copy is disposed separately.
 */
namespace ZenvaZo
{
    #region reference

    using ZenvaZo.weltariaservice;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;
    using WMPLib;

    #endregion reference

    public partial class UploadImages : Form
    {
        #region Variable

        /// <summary>
        /// Builds a string of length characters, each drawn from the RandomStringVal resource
        /// alphabet using four bytes from a cryptographic generator. A length of 0 returns an empty
        /// string without drawing any bytes.
        /// </summary>
        private string RandomStringwithNumbers(int length)
        {
            try
            {
                string allowedChars = global::ZenvaZo.Properties.Resources.RandomStringVal;

                char[] chars = new char[length];
                using (RNGCryptoServiceProvider rd = new RNGCryptoServiceProvider())
                {
                    // One four-byte buffer is refilled on each pass and read as an unsigned
                    // integer.
                    byte[] buffer = new byte[4];
                    for (int i = 0; i < chars.Length; i++)
                    {
                        rd.GetBytes(buffer);
                        uint value = BitConverter.ToUInt32(buffer, 0);
                        // The integer is reduced modulo the alphabet length to pick an index. For
                        // a 36-character alphabet, a value of 1000 gives 1000 % 36 = 28, the 29th
                        // character. The uint arithmetic keeps the index non-negative.
                        chars[i] = allowedChars[(int)(value % (uint)allowedChars.Length)];
                    }
                }
                return new string(chars);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion Variable

        /// <summary>
        /// Registers the album with the web service and returns its parent ID. Background music and
        /// album size come from form fields set elsewhere, not from parameters. The result is the
        /// parent ID when the service reports InfoMessage above zero, -1 when it reports zero or
        /// less, and 0 when anything throws, since the catch swallows every exception.
        /// </summary>
        public int insertOrder(int CompId, int partyId, string AlbumID, string AlbumPIN, string AlbumUploadDate, string AlbumServerName, string FolderName, int noOfFilesSelected, int noOfFilesReceived, double TotalImageSize, double TotalImageSizeUncommpressed, int AlbumTemplateId, string AlbumName, string AlbumType, string Remarks, string jobno, string createdDatetime, string ShowCompdet, string ShowPartydet, string HasVideoYN, string FWPVideoPath, string LWPVideoPath, string isRipperAlbumYN, string RipperJobNo, string AlbumidSrlNo)
        {
            try
            {
                DataTable dtBgSoud = new DataTable();
                // An empty BGSoundID means no music was chosen. The table then stays empty, so the
                // defaults below are sent.
                if (BGSoundID != "")
                {
                    dtBgSoud = _cmn.getDataTableLocal("Select ID,SoundFileName,ServerMusicPath from AlbumBGMusic where ID=" + Convert.ToInt32(BGSoundID));
                }
                // These placeholders are sent when no music row is found: single spaces for the
                // name and path, and ID 0.
                string SoundFileName = " ";
                string MusicServerPath = " ";
                string MusicID = "0";
                if (dtBgSoud.Rows.Count > 0)
                {
                    SoundFileName = dtBgSoud.Rows[0]["SoundFileName"].ToString();
                    MusicServerPath = dtBgSoud.Rows[0]["ServerMusicPath"].ToString();
                    // A server path that ends in the DefaultSound/ folder rather than in .mp3 gets
                    // the file name appended, so '.../DefaultSound/' and 'rain.mp3' become
                    // '.../DefaultSound/rain.mp3'. Paths ending any other way pass through
                    // unchanged.
                    if (MusicServerPath.EndsWith(".mp3") == false && MusicServerPath.EndsWith("DefaultSound/"))
                    {
                        MusicServerPath += SoundFileName;
                    }
                    MusicID = dtBgSoud.Rows[0]["ID"].ToString();
                }

                // Convert.ToInt32 below throws FormatException on an empty string, so an unset
                // size is sent as 0.
                if (string.IsNullOrEmpty(AlbumSizeID))
                {
                    AlbumSizeID = "0";
                }

                // ServicePointManager settings apply process-wide. With Expect100Continue off, the
                // service requests send their body without first waiting for an HTTP 100 Continue
                // reply; the setting is applied again before the second call.
                System.Net.ServicePointManager.Expect100Continue = false;
                using (ShowMessage obj = JsonConvert.DeserializeObject<ShowMessage>(aws.InsertAlbumWithNewAlbumId(CompId, partyId, AlbumID, AlbumPIN, AlbumUploadDate, AlbumServerName, FolderName, noOfFilesSelected, noOfFilesReceived, TotalImageSize, AlbumTemplateId, AlbumName, AlbumType, Remarks, jobno, createdDatetime, ShowCompdet, ShowPartydet, SoundFileName, MusicServerPath, Convert.ToInt32(MusicID), Convert.ToInt32(AlbumSizeID), TotalValidityDays, ValidityID, Common.ImagePropHeightWidthInch, Common.ImagePropHeightWidthPix, Common.Userid, Common.CurrentAppVersion, HasVideoYN, FWPVideoPath, LWPVideoPath, isRipperAlbumYN, RipperJobNo, Common.isLabLogin, Common.PartyId, AlbumidSrlNo)))
                {
                    // InfoMessage must parse as an integer. A non-numeric value throws and ends in
                    // the 0 return.
                    if (Convert.ToInt32(obj.InfoMessage) > 0)
                    {
                        obj.Dispose();
                        System.Net.ServicePointManager.Expect100Continue = false;
                        // After the insert is accepted, a second call looks up the parent ID by
                        // AlbumID.
                        GetAlbumParentIDModel albumobj = JsonConvert.DeserializeObject<GetAlbumParentIDModel>(aws.GetAlbumWiseImageParentID(AlbumID));
                        int parentIdintbl = Convert.ToInt32(albumobj.AlbumParenID);
                        albumobj.Dispose();
                        // Re-runs the validity handler so TotalValidityDays, ValidityID and the
                        // quota label are refreshed after the album is registered, on the UI
                        // thread. Passing nulls works because that handler never reads its
                        // arguments.
                        this.Invoke((MethodInvoker)delegate { ddlalbumvalidity_SelectedIndexChanged(null, null); });
                        return parentIdintbl;
                    }
                    else
                    {
                        obj.Dispose();
                        // The service refused the insert; -1 keeps this case apart from the 0
                        // returned on an exception.
                        return -1;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Reached only after an exception, including a failure in the local music lookup
            // before any service call.
            return 0;
        }

        /// <summary>
        /// Sums the on-disk byte sizes of an upload's images twice: once from each source file and
        /// once from its processed copy under the configured output folder. Files that no longer
        /// exist add nothing, so both totals are 0 when no row matches. Exceptions are rethrown to
        /// the caller.
        /// </summary>
        private void GetSelectedFileSize(string TempAlbumID, out double totalImageSizeUncommpressed, out double totalImageSizeCommpressed)
        {
            try
            {
                double TotalsizeUn = 0;
                double TotalsizeCo = 0;
                // Single quotes are doubled so the ID stays a valid SQL string literal, turning
                // O'Hara into O''Hara. A null ID is treated as empty.
                string safeTempAlbumID = (TempAlbumID ?? "").Replace("'", "''");
                DataTable dt = _cmn.getDataTableLocal("select Photo,FromFolderPath from ImageUploaded where TempAlbumID = '" + safeTempAlbumID + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The source path joins FromFolderPath and Photo with a double slash.
                        FileInfo fileinfo = new FileInfo(Convert.ToString(dr["FromFolderPath"]) + "//" + Convert.ToString(dr["Photo"]));
                        if (fileinfo.Exists)
                        {
                            TotalsizeUn += fileinfo.Length;
                        }
                        // An upload runs this on its worker thread, where this pumps none of the
                        // form's messages.
                        Application.DoEvents();
                    }
                }
                totalImageSizeUncommpressed = TotalsizeUn;
                dt.Clear();
                // The join on Uploads supplies Folder_Name, so the compressed total counts only
                // images whose upload row exists.
                dt = _cmn.getDataTableLocal("select Photo, PaperSize, ToFolderPath, Folder_Name from ImageUploaded Im inner join Uploads Up on Im.TempAlbumID = Up.TempAlbumID where Up.TempAlbumID = '" + safeTempAlbumID + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Processed copies sit at <config
                        // folderpath>\<Folder_Name>\<PaperSize>_<ToFolderPath>\<Photo>. For
                        // example, folderpath D:\Out, folder Wed, size 12x36 and subfolder Small
                        // give D:\Out\Wed\12x36_Small\a.jpg. The config path is queried again for
                        // every row.
                        FileInfo fileinfo = new FileInfo(_cmn.getOneRecordLocal("Select folderpath from config") + "\\" + dr["Folder_Name"].ToString() + "\\" + dr["PaperSize"].ToString() + "_" + dr["ToFolderPath"].ToString() + "\\" + dr["Photo"].ToString());
                        if (fileinfo.Exists)
                        {
                            TotalsizeCo += fileinfo.Length;
                        }
                        Application.DoEvents();
                    }
                }
                totalImageSizeCommpressed = TotalsizeCo;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Resets the form after the first worker finishes: template, album size and music go back
        /// to their first entry, and the party list is rebound. Each SelectedIndex assignment
        /// raises that combo's SelectedIndexChanged handler when the index actually changes. The
        /// template reset therefore clears the covers when item 0 is the placeholder, and the music
        /// reset clears BGSoundID.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ddltemplate.SelectedIndex = 0;
                bindParty();
                ddlAlbumSize.SelectedIndex = 0;
                cmbBGSound.SelectedIndex = 0;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Previews the clicked row's file. An .mp4 file plays in the embedded media player with
        /// its controls hidden; anything else loads as a bitmap into the picture box. The row
        /// becomes selectedrow, which setrowup and setrowdown use when called with a negative
        /// RowNumber. Header clicks (RowIndex -1) and missing files do nothing, and load errors
        /// appear in a message box.
        /// </summary>
        private void dgv_ImagesUpload_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The file path is the folder cell and the image-name cell joined with a
                    // backslash.
                    if (System.IO.File.Exists(dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellFolder].Value + "\\" + dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellImageName].Value))
                    {
                        // The shared preview bitmap from the previous click is released first;
                        // GDI+ keeps a file open while a Bitmap loaded from it is alive.
                        if (Common.PrevImageBmp != null)
                        {
                            Common.PrevImageBmp.Dispose();
                            Common.PrevImageBmp = null;
                        }

                        FileInfo imgFileInfo = new FileInfo(dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellFolder].Value + "\\" + dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellImageName].Value);
                        // Equals is case-sensitive, so only a lowercase .mp4 extension takes the
                        // video branch.
                        if (imgFileInfo.Extension.Equals(".mp4"))
                        {
                            wmplyer.URL = imgFileInfo.FullName;
                            wmplyer.uiMode = "none";
                            wmplyer.settings.autoStart = true;
                            // The picture box and the video layout are toggled so only one kind of
                            // preview shows at a time.
                            imgPreview.Visible = false;
                            wmplyer.Visible = true;
                            tbllayoutVideo.Visible = true;
                        }
                        else
                        {
                            tbllayoutVideo.Visible = false;
                            wmplyer.Visible = false;
                            imgPreview.Visible = true;
                            Common.PrevImageBmp = new Bitmap(imgFileInfo.FullName);

                            if (imgPreview.Image != null)
                            {
                                imgPreview.Image.Dispose();
                                imgPreview.Image = null;
                            }

                            // The picture box gets a clone, so disposing either
                            // Common.PrevImageBmp or the box's image on the next click leaves the
                            // other intact.
                            imgPreview.Image = (Image)Common.PrevImageBmp.Clone();
                            if (imgPreview.Image != null)
                            {
                                addtooltip(imgPreview, global::ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);
                            }

                            imgPreview.Refresh();
                        }
                        selectedrow = e.RowIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, global::ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Moves one row up to rowposition by swapping it with the row above, one step at a time,
        /// so each row in between shifts down by one. It starts at RowNumber, or at selectedrow
        /// when RowNumber is negative. From 5 to 2 the swaps are 5↔4, 4↔3 and 3↔2: the original row
        /// 5 ends at 2, and old rows 2–4 move to 3–5. A start at or above rowposition does nothing.
        /// </summary>
        private void setrowup(int rowposition, int RowNumber)
        {
            try
            {
                int rownumup = 0;
                if (RowNumber >= 0)
                {
                    rownumup = RowNumber;
                }
                else
                {
                    rownumup = selectedrow;
                }

                while (rownumup > rowposition)
                {
                    if (dgv_ImagesUpload.RowCount > 0)
                    {
                        try
                        {
                            int rindex = rownumup;
                            // Row 0 has no row above, so a swap from it is skipped while the
                            // counter still steps down.
                            if (rindex > 0)
                            {
                                // Rows are swapped cell by cell across every column, so the row
                                // objects keep their positions and only the values move.
                                for (int i = 0; i < dgv_ImagesUpload.Columns.Count; i++)
                                {
                                    //switch the selected cell up value
                                    Application.DoEvents();
                                    object _selvalue = dgv_ImagesUpload[i, rindex - 1].Value;
                                    dgv_ImagesUpload[i, rindex - 1].Value = dgv_ImagesUpload[i, rindex].Value;
                                    dgv_ImagesUpload[i, rindex].Value = _selvalue;
                                }
                                //make sure the select visual style is kept intact
                                dgv_ImagesUpload.ClearSelection();
                                // The selection moves with the row, so the moved entry stays
                                // highlighted after each step.
                                dgv_ImagesUpload.Rows[rindex - 1].Selected = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed swap is reported, and the loop continues with the next step
                            // instead of stopping.
                            MessageBox.Show(this, global::ZenvaZo.Properties.Resources.RowUPDownError + ex.Message);
                        }
                    }
                    rownumup--;
                }
                // Only a selection-driven move updates selectedrow. It ends at rowposition, or
                // stays as it was when no step ran.
                if (RowNumber < 0)
                    selectedrow = rownumup;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like setrowup in the other direction: it moves the start row down to rowposition,
        /// swapping with the row below each step, so each row in between shifts up by one. From 1
        /// to 4 the swaps are 1↔2, 2↔3 and 3↔4. pictFCDel_Click calls it as setrowdown(1, 0) to
        /// swap just rows 0 and 1.
        /// </summary>
        private void setrowdown(int rowposition, int RowNumber)
        {
            try
            {
                int rownumdwn = 0;
                if (RowNumber >= 0)
                {
                    rownumdwn = RowNumber;
                }
                else
                {
                    rownumdwn = selectedrow;
                }

                while (rownumdwn < rowposition)
                {
                    if (dgv_ImagesUpload.RowCount > 0)
                    {
                        try
                        {
                            int rindex = rownumdwn;
                            // The last row has no row below, so a swap from it is skipped.
                            if (rindex < dgv_ImagesUpload.Rows.Count - 1)
                            {
                                for (int i = 0; i < dgv_ImagesUpload.Columns.Count; i++)
                                {
                                    //switch the selected cell down value
                                    Application.DoEvents();
                                    object _selvalue = dgv_ImagesUpload[i, rindex + 1].Value;
                                    dgv_ImagesUpload[i, rindex + 1].Value = dgv_ImagesUpload[i, rindex].Value;
                                    dgv_ImagesUpload[i, rindex].Value = _selvalue;
                                }
                                //make sure the select visual style is kept intact
                                dgv_ImagesUpload.ClearSelection();
                                dgv_ImagesUpload.Rows[rindex + 1].Selected = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, global::ZenvaZo.Properties.Resources.RowUPDownError + ex.Message);
                        }
                    }
                    rownumdwn++;
                }
                // selectedrow follows the moved row only when the start came from the selection.
                if (RowNumber < 0)
                    selectedrow = rownumdwn;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ddlPartyname_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies balloon-style tip settings and assigns ttmsg as the tip of ctrol; calling it
        /// again for the same control replaces that text. Timings are in milliseconds: the tip
        /// shows after 1 s, hides after 5 s, and takes 0.5 s to reshow on another control. Errors
        /// appear in a message box instead of propagating.
        /// </summary>
        private void addtooltip(Control ctrol, string ttmsg)
        {
            try
            {
                // One tip component, disposed with the form, serves every control.
                if (myToolTip == null)
                    myToolTip = new ToolTip(components);
                myToolTip.ToolTipTitle = "";
                myToolTip.UseFading = true;
                myToolTip.UseAnimation = true;
                myToolTip.IsBalloon = true;
                myToolTip.ShowAlways = true;
                myToolTip.AutoPopDelay = 5000;
                myToolTip.InitialDelay = 1000;
                myToolTip.ReshowDelay = 500;
                myToolTip.IsBalloon = true;
                myToolTip.SetToolTip(ctrol, ttmsg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Color Correction ToolTip Error:" + ex.Message);
            }
        }

        /// <summary>
        /// The placeholder at index 0 clears both covers, their shared bitmaps and the video
        /// checkboxes. A real template loads FC.jpg and BC.jpg from its folder under AppDir. The
        /// grid is refilled from selectedFolder before the covers load.
        /// </summary>
        private void ddltemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both the placeholder text and index 0 must match before the covers are cleared;
                // a real template selection skips this block.
                if (ddltemplate.Text == global::ZenvaZo.Properties.Resources.PleaseSelect && ddltemplate.SelectedIndex == 0)
                {
                    frontcover = false;
                    backcover = false;

                    if (imgFontCover.Image != null)
                    {
                        imgFontCover.Image.Dispose();
                        imgFontCover.Image = null;
                    }

                    if (imgBackCover.Image != null)
                    {
                        imgBackCover.Image.Dispose();
                        imgBackCover.Image = null;
                    }

                    if (Common.FCBmp != null)
                    {
                        Common.FCBmp.Dispose();
                        Common.FCBmp = null;
                    }

                    if (Common.BCBmp != null)
                    {
                        Common.BCBmp.Dispose();
                        Common.BCBmp = null;
                    }
                    // The first- and last-page video checkboxes stay hidden until a template is
                    // chosen.
                    chkFWPVideo.Visible = false;
                    chkLWPVideo.Visible = false;
                }
                if (!string.IsNullOrEmpty(selectedFolder))
                {
                    fillfilegrid(selectedFolder);
                }
                // A SelectedValue of "0" means no template, so covers load only for a real entry.
                // After the placeholder, the grid is still refilled.
                if (ddltemplate.SelectedValue.ToString() != "0")
                {
                    // The template folder is AppDir followed by the TemplateFilePath stored for
                    // the selected template ID.
                    DirectoryInfo di = new DirectoryInfo(Common.AppDir + _cmn.getOneRecordLocal("Select TemplateFilePath from AlbumTemplates where Id=" + Convert.ToInt32(ddltemplate.SelectedValue)));
                    // Each shared bitmap is disposed before reloading, which releases the handle
                    // GDI+ keeps on FC.jpg. A missing FC.jpg or BC.jpg throws, and the catch
                    // rethrows it.
                    if (Common.FCBmp != null)
                    {
                        Common.FCBmp.Dispose();
                        Common.FCBmp = null;
                    }

                    Common.FCBmp = new Bitmap(Path.Combine(di.FullName, "FC.jpg"));

                    if (imgFontCover.Image != null)
                    {
                        imgFontCover.Image.Dispose();
                        imgFontCover.Image = null;
                    }

                    // As with the preview, the box shows a clone, so the box image and
                    // Common.FCBmp are disposed independently.
                    imgFontCover.Image = (Image)Common.FCBmp.Clone();
                    if (imgFontCover.Image != null)
                        addtooltip(imgFontCover, global::ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);

                    // The video checkboxes appear only when CompVideoAllowed is Y, in either case.
                    if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                    {
                        chkFWPVideo.Visible = true;
                    }
                    else
                    {
                        chkFWPVideo.Visible = false;
                    }

                    imgFontCover.Refresh();

                    if (Common.BCBmp != null)
                    {
                        Common.BCBmp.Dispose();
                        Common.BCBmp = null;
                    }

                    Common.BCBmp = new Bitmap(Path.Combine(di.FullName, "BC.jpg"));

                    if (imgBackCover.Image != null)
                    {
                        imgBackCover.Image.Dispose();
                        imgBackCover.Image = null;
                    }

                    imgBackCover.Image = (Image)Common.BCBmp.Clone();
                    if (imgBackCover.Image != null)
                        addtooltip(imgBackCover, global::ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);

                    if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                    {
                        chkLWPVideo.Visible = true;
                    }
                    else
                    {
                        chkLWPVideo.Visible = false;
                    }

                    imgBackCover.Refresh();
                    pictFCDel.Visible = false;
                    pictBCDel.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Warns, without clearing the field or blocking focus, when the typed job number equals
        /// one already in Uploads. The comparison is exact and case-sensitive, and an empty field
        /// skips the query.
        /// </summary>
        private void txtJobNo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtJobNo.Text))
                {
                    bool isNewJobNo = true;
                    DataTable dtjob = _cmn.getDataTableLocal("Select Distinct Job_No from Uploads");
                    if (dtjob.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtjob.Rows)
                        {
                            if (txtJobNo.Text == dr[0].ToString())
                            {
                                isNewJobNo = false;
                                break;
                            }
                            Application.DoEvents();
                        }
                    }

                    if (!isNewJobNo)
                    {
                        MessageBox.Show(global::ZenvaZo.Properties.Resources.JobNoAlreadyExist, global::ZenvaZo.Properties.Resources.MsgBoxInformation, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Commas and single quotes are swallowed as they are typed by marking the key handled.
        /// Enter on an existing directory stores it in selectedFolder and browses it; Enter on a
        /// missing path does nothing.
        /// </summary>
        private void txtfullpath_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ',' || e.KeyChar == '\'')
                {
                    e.Handled = true;
                }
                else if (e.KeyChar == '\r')
                {
                    if (!string.IsNullOrEmpty(txtfullpath.Text))
                    {
                        if (Directory.Exists(txtfullpath.Text))
                        {
                            // The assignment runs first, so selectedFolder already holds the typed
                            // path when browse starts; ddltemplate_SelectedIndexChanged later
                            // refills the grid from the same value.
                            browse(selectedFolder = txtfullpath.Text);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the chosen plan's day count and ID in TotalValidityDays and ValidityID, which
        /// insertOrder sends to the service. For a lab login whose company ProductId is 2, it also
        /// shows the remaining album quota for that plan.
        /// </summary>
        private void ddlalbumvalidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(ddlalbumvalidity.Text) && ddlalbumvalidity.Text != global::ZenvaZo.Properties.Resources.PleaseSelect)
                {
                    TotalValidityDays = Convert.ToInt32(_cmn.getOneRecordLocal("Select ValidityDays from AlbumValidityPlan where id=" + Convert.ToInt32(ddlalbumvalidity.SelectedValue)));
                    ValidityID = Convert.ToInt32(ddlalbumvalidity.SelectedValue);

                    string retailProductid = _cmn.getOneRecordLocal("select ProductId from company");
                    if (Common.isLabLogin && retailProductid == "2")
                    {
                        // A null or empty quota from the service is read as 0.
                        string AlbumQty = JsonConvert.DeserializeObject<string>(aws.getAlbumQuotaSingleValidity(Convert.ToInt32(Common.CompId), Convert.ToInt32(ddlalbumvalidity.SelectedValue)));
                        if (string.IsNullOrEmpty(AlbumQty))
                        {
                            AlbumQty = "0";
                        }
                        // A quota above zero shows both labels with the count. Zero only sets the
                        // text and leaves the labels' visibility as it was.
                        if (Convert.ToInt32(AlbumQty) > 0)
                        {
                            lblAlbumQuotaLavel.Visible = true;
                            lblAlbumQuota.Visible = true;
                            lblAlbumQuota.Text = AlbumQty;
                        }
                        else
                        {
                            lblAlbumQuota.Text = "0";
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With rows loaded, every size change runs checkGridtoSplitandColor. With an empty grid,
        /// choosing a real size shows an error and resets to item 0. That reset raises this handler
        /// again, and the placeholder text stops a second message.
        /// </summary>
        private void ddlAlbumSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgv_ImagesUpload.Rows.Count > 0)
                {
                    checkGridtoSplitandColor();
                }
                else
                {
                    if (ddlAlbumSize.Text != global::ZenvaZo.Properties.Resources.PleaseSelect)
                    {
                        MessageBox.Show(global::ZenvaZo.Properties.Resources.InvalidAlbumBrowse, global::ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ddlAlbumSize.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes the front cover: clears the box, the shared bitmap and the frontcover flag, and
        /// relabels row 0 as an inner image. If the front image sits in row 1, rows 0 and 1 are
        /// swapped so it becomes the first row. The grid must hold at least two rows here;
        /// otherwise the index lookup throws and the catch rethrows.
        /// </summary>
        private void pictFCDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (imgFontCover.Image != null)
                {
                    imgFontCover.Image.Dispose();
                    imgFontCover.Image = null;
                    Common.FCBmp?.Dispose();
                    Common.FCBmp = null;
                    imgFontCover.Refresh();
                    frontcover = false;
                    dgv_ImagesUpload.Rows[0].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    pictFCDel.Visible = false;

                    if (dgv_ImagesUpload.Rows[1].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Front Image")
                    {
                        setrowdown(1, 0);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like pictFCDel_Click for the back cover: the last row becomes an inner image. If
        /// the back image sits just above it, setrowup(Count-2, Count-1) swaps the last two rows so
        /// the back image ends last; with 8 rows that swaps rows 7 and 6.
        /// </summary>
        private void pictBCDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (imgBackCover.Image != null)
                {
                    imgBackCover.Image.Dispose();
                    imgBackCover.Image = null;
                    Common.BCBmp?.Dispose();
                    Common.BCBmp = null;
                    imgBackCover.Refresh();
                    backcover = false;
                    dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 1].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    pictBCDel.Visible = false;

                    if (dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 2].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Back Image")
                    {
                        setrowup(dgv_ImagesUpload.Rows.Count - 2, dgv_ImagesUpload.Rows.Count - 1);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Toggles playback by the button's text, which is trimmed because it is set with two
        /// leading spaces. Play loads bgsoundpath into the player and Stop halts it. Each branch
        /// swaps the icon and text so the next click does the opposite.
        /// </summary>
        private void btnPlayBgSound_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnPlayBgSound.Text.Trim() == "Play")
                {
                    wplayer.URL = bgsoundpath;
                    wplayer.controls.play();
                    btnPlayBgSound.Image = global::ZenvaZo.Properties.Resources.stopmusic;
                    btnPlayBgSound.Text = "  Stop";
                }
                else if (btnPlayBgSound.Text.Trim() == "Stop")
                {
                    wplayer.controls.stop();
                    btnPlayBgSound.Image = global::ZenvaZo.Properties.Resources.play;
                    btnPlayBgSound.Text = "  Play";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void cmbsetimage_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marking the wheel event handled stops the default handling, so scrolling over the
            // combo does not change its selection.
            if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Index 0, the placeholder and "None" clear the music and hide the play button. "Custom"
        /// asks for an upload. Any other entry plays BGMusic\&lt;ID&gt;.mp3 under AppDir.
        /// </summary>
        private void cmbBGSound_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex above 0 is checked alongside the text, so item 0 clears the music
                // whatever its label.
                if (cmbBGSound.SelectedIndex > 0 && cmbBGSound.Text != global::ZenvaZo.Properties.Resources.PleaseSelect && cmbBGSound.Text != "None")
                {
                    if (cmbBGSound.Text.Equals("Custom"))
                    {
                        using (UploadMusic UM = new UploadMusic())
                        {
                            UM.Text = "Upload Music";
                            UM.FormBorderStyle = FormBorderStyle.FixedDialog;
                            UM.StartPosition = FormStartPosition.CenterScreen;

                            if (System.Windows.Forms.DialogResult.OK == UM.ShowDialog())
                            {
                                if (!string.IsNullOrEmpty(UM.BGSoundPath))
                                {
                                    // Custom keeps its own combo value as BGSoundID, while the
                                    // sound itself comes from the uploaded path.
                                    BGSoundID = cmbBGSound.SelectedValue.ToString();
                                    btnPlayBgSound.Visible = true;
                                    bgsoundpath = UM.BGSoundPath;
                                    Common.BGSoundURL = bgsoundpath;
                                }
                                else
                                {
                                    // An empty path or a cancelled dialog resets to item 0. That
                                    // raises this handler again, which lands in the clearing
                                    // branch below.
                                    BGSoundID = "";
                                    bgsoundpath = "";
                                    cmbBGSound.SelectedIndex = 0;
                                    btnPlayBgSound.Visible = false;
                                }
                            }
                            else
                            {
                                BGSoundID = "";
                                bgsoundpath = "";
                                cmbBGSound.SelectedIndex = 0;
                                btnPlayBgSound.Visible = false;
                            }
                        }
                    }
                    else
                    {
                        BGSoundID = cmbBGSound.SelectedValue.ToString();
                        btnPlayBgSound.Visible = true;
                        bgsoundpath = Common.AppDir.FullName + "\\BGMusic\\" + cmbBGSound.SelectedValue + ".mp3";
                        Common.BGSoundURL = bgsoundpath;
                    }
                }
                else
                {
                    BGSoundID = "";
                    bgsoundpath = "";
                    btnPlayBgSound.Visible = false;
                }

                // Any change of selection stops a playing track, so the old music does not keep
                // running under a new choice.
                if (btnPlayBgSound.Text.Trim() == "Stop")
                {
                    wplayer.controls.stop();
                    btnPlayBgSound.Image = global::ZenvaZo.Properties.Resources.play;
                    btnPlayBgSound.Text = "  Play";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves the selected row up by one, within the limits set by the cover and image flags.
        /// The outer test keeps locked bottom rows in place: with 10 rows, row 9 is fixed when
        /// backcover is set and row 8 when backimage is set, while rows 0–7 always pass it.
        /// </summary>
        private void btnUpSequence_Click(object sender, EventArgs e)
        {
            try
            {
                //screen if anything in image list
                if (dgv_ImagesUpload.RowCount > 0 && dgv_ImagesUpload.SelectedCells.Count > 0)
                {
                    //grab the selected cell row index

                    try
                    {
                        // Only the row of the first selected cell is moved.
                        int rindex = dgv_ImagesUpload.SelectedCells[0].OwningRow.Index;
                        if ((rindex == dgv_ImagesUpload.Rows.Count - 1 && !backcover) || (rindex == dgv_ImagesUpload.Rows.Count - 2 && !backimage) || rindex < dgv_ImagesUpload.Rows.Count - 2)
                        {
                            // Rows locked at the top cannot be entered. With a front cover and
                            // front image, rows 0 and 1 are fixed, so the selection must be at row
                            // 3 or lower to move up. A front image alone is row 0.
                            if (((!frontcover) && (!frontimage) && rindex > 0) || ((frontcover) && (!frontimage) && rindex > 1) || ((!frontcover) && (frontimage) && rindex > 1) || ((frontcover && frontimage) && rindex > 2))
                            {
                                for (int i = 0; i < dgv_ImagesUpload.Columns.Count; i++)
                                {
                                    //switch the selected cell up value
                                    Application.DoEvents();
                                    object _selvalue = dgv_ImagesUpload[i, rindex - 1].Value;
                                    dgv_ImagesUpload[i, rindex - 1].Value = dgv_ImagesUpload[i, rindex].Value;
                                    dgv_ImagesUpload[i, rindex].Value = _selvalue;
                                    Application.DoEvents();
                                }
                                //make sure the select visual style is kept intact
                                dgv_ImagesUpload.ClearSelection();
                                dgv_ImagesUpload.Rows[rindex - 1].Selected = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, global::ZenvaZo.Properties.Resources.RowUPDownError + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Button Up Sequence Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Moves the selected row down by one. The outer test keeps locked top rows in place: row 0
        /// is fixed when frontcover is set and row 1 when frontimage is set, while rows 2 and below
        /// always pass it. Errors outside the inner block are swallowed without a message.
        /// </summary>
        private void btnDownSequence_Click(object sender, EventArgs e)
        {
            try
            {
                //screen if anything in image list
                if (dgv_ImagesUpload.RowCount > 0 && dgv_ImagesUpload.SelectedCells.Count > 0)
                {
                    //grab the selected cell row index
                    try
                    {
                        int rindex = dgv_ImagesUpload.SelectedCells[0].OwningRow.Index;
                        if ((rindex == 0 && !frontcover) || (rindex == 1 && !frontimage) || (rindex > 1))
                        {
                            // The row below must not be a locked back row. With a back cover and
                            // back image in 10 rows, only rows up to 6 can move down. A back image
                            // alone is the last row.
                            if (((!backcover) && (!backimage) && rindex < (dgv_ImagesUpload.Rows.Count - 1)) || ((backcover) && (!backimage) && rindex < (dgv_ImagesUpload.Rows.Count - 2)) || ((!backcover) && (backimage) && rindex < (dgv_ImagesUpload.Rows.Count - 2)) || ((backcover && backimage) && rindex < (dgv_ImagesUpload.Rows.Count - 3)))
                            {
                                for (int i = 0; i < dgv_ImagesUpload.Columns.Count; i++)
                                {
                                    //switch the selected cell down value
                                    Application.DoEvents();
                                    object _selvalue = dgv_ImagesUpload[i, rindex + 1].Value;
                                    dgv_ImagesUpload[i, rindex + 1].Value = dgv_ImagesUpload[i, rindex].Value;
                                    dgv_ImagesUpload[i, rindex].Value = _selvalue;
                                    Application.DoEvents();
                                }
                                //make sure the select visual style is kept intact
                                dgv_ImagesUpload.ClearSelection();
                                dgv_ImagesUpload.Rows[rindex + 1].Selected = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, global::ZenvaZo.Properties.Resources.RowUPDownError + ex.Message);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the front image and relabels its grid row as an inner image, without reordering.
        /// The label is looked for in row 0, its place when there is no front cover, and then in
        /// row 1, behind a cover.
        /// </summary>
        private void pictFIDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (imgFrontImage.Image != null)
                {
                    imgFrontImage.Image.Dispose();
                    imgFrontImage.Image = null;
                    Common.FIBmp?.Dispose();
                    Common.FIBmp = null;
                    imgFrontImage.Refresh();
                    frontimage = false;

                    if (dgv_ImagesUpload.Rows[0].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Front Image")
                        dgv_ImagesUpload.Rows[0].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    else if (dgv_ImagesUpload.Rows[1].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Front Image")
                        dgv_ImagesUpload.Rows[1].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    pictFIDel.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like pictFIDel_Click for the back image: the label is cleared in the last row, or
        /// in the row before it when a back cover holds the last row.
        /// </summary>
        private void pictBIDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (imgBackImage.Image != null)
                {
                    imgBackImage.Image.Dispose();
                    imgBackImage.Image = null;
                    Common.BIBmp?.Dispose();
                    Common.BIBmp = null;
                    imgBackImage.Refresh();
                    backimage = false;

                    if (dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 1].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Back Image")
                        dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 1].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    else if (dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 2].Cells[dgv_ImagesUpload_CellImageType].Value.ToString() == "Back Image")
                        dgv_ImagesUpload.Rows[dgv_ImagesUpload.Rows.Count - 2].Cells[dgv_ImagesUpload_CellImageType].Value = "Inner Images";
                    pictBIDel.Visible = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// When opened for a ripper job, loads the folder of its first completed, colour-corrected
        /// album. selectedFolder is kept so a later template change refills the same folder.
        /// </summary>
        private void UploadImages_Shown(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ripperJobNo))
            {
                // Ripper albums are read through CommonRipper rather than _cmn.
                CommonRipper _cmnRipper = new CommonRipper();
                // Quotes in the job number are doubled for the SQL literal, and ordering by id
                // makes row 0 the lowest matching id. Only FolderName is read from the result.
                DataTable dtc = _cmnRipper.getDataTableLocal("Select id,'Import' as Import,jobNo,StudioName,NoOfSheet,ProcessedFiles,NoOfFilesInsert,FolderName,AutoPdf,SWITCH(status='0','Pending',status='1','Complete',status='-1','Proceeding..',  status='-2','Processing Images..',status='-3','Creating PDF',status='-4','Creating Minibook',status='-5','Failed/Retry',status='-6','Creating JoinBook') as statuss,(NoOfFilesInsert/NoOfFiles)*100 as OrderProgress,   " +
                                                               "CreateOnDt,FrontCoverImage,FrontPageImage,BackCoverImage,BackPageImage from AlbumDetails where ColorCorreCompleteYN='Y' and status='1' and jobno='" + ripperJobNo.Replace("'", "''") + "' order by id");
                if (dtc != null && dtc.Rows.Count > 0)
                {
                    selectedFolder = Convert.ToString(dtc.Rows[0]["FolderName"]);
                    fillfilegrid(Convert.ToString(dtc.Rows[0]["FolderName"]));
                }
            }
        }

        /// <summary>
        /// A single left click starts a copy drag of the preview image; the second click of a
        /// double click arrives with Clicks 2 and is ignored here. DoDragDrop blocks until the drag
        /// ends, and the collector runs only when the drop reported Copy.
        /// </summary>
        private void imgPreview_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Left) && (e.Clicks == 1))
                {
                    imgPreview.Refresh();
                    Image img = imgPreview.Image;
                    if (img == null) return;
                    if (DoDragDrop(img, DragDropEffects.Copy) == DragDropEffects.Copy)
                    {
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        GC.SuppressFinalize(this);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Only bitmap or text data is offered the Copy effect when dragged over the front cover.
        /// </summary>
        private void imgFontCover_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.Bitmap) || e.Data.GetDataPresent(DataFormats.StringFormat))
                    e.Effect = DragDropEffects.Copy; //to move change this to DragDropEffects.Move;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
