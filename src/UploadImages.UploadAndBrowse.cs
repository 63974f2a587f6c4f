/*
 * Drives an album upload form along three paths. Picking a folder runs btnSelectFolder_Click,
 * browse and fillfilegrid: the folder is checked, then scanned, and the grid is filled with one
 * numbered row per image or video, with template cover rows added when a template is chosen. For a
 * ripper job, rows named in the job's record are routed through the cover drag-drop handlers, and
 * the job's studio is looked up as the party. Upload posts the album's locally stored image rows
 * to the service as JSON, and keeps resending them until the reply is something other than
 * "false". Cancelling stops the worker, deletes the album's local rows and resets the form through
 * StopUploading, bindParty and SetTempAlbumID. Across these paths the form shares selectedFolder,
 * AlbumId, ripperJobNo, _freshRec, SelectedPartyID and the cover flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZenvaZo.weltariaservice;

namespace ZenvaZo
{
    public partial class UploadImages : Form
    {
        #region UploadClass
        /// <summary>
        /// Posts the album's image rows only while _freshRec is set, and clears it after a pass
        /// that is not cancelled, so a later call skips the post. Updating lblMsg through Invoke
        /// and polling backgroundWorker1.CancellationPending between steps mean this is meant to
        /// run on the worker's thread.
        /// </summary>
        private void Upload()
        {
            try
            {
                // A cancel that is already pending ends the call before any database or service
                // work.
                if (backgroundWorker1.CancellationPending) return;

                // The shared setting is the default, and a ticked chkCloudYN always overrides it
                // with "Y".
                String IsCloudData = Common.isCloudData;
                String SyncSoruce = "";
                if (chkCloudYN.Checked)
                {
                    IsCloudData = "Y";
                }
                // The party id is read once here, so the whole post uses one value even if the
                // selection changes while the worker runs.
                string strPartyId = SelectedPartyID;
                RefreshMsg(true);

                Stopwatch stopWatch = new Stopwatch();
                if (_freshRec)
                {
                    // The label belongs to the UI thread, so the text is set through Invoke rather
                    // than directly.
                    this.Invoke((MethodInvoker)delegate { lblMsg.Text = Properties.Resources.WaitImageProcessing; });
                    // The config value goes through Convert.ToInt64. A value that does not convert
                    // throws, and the outer catch passes that exception on to the caller.
                    long zipfileSize = Convert.ToInt64(_cmn.getOneRecordLocal("Select CompressionValue from config"));
                    string zipFolder = Common.AppDir.FullName + @"\Uploads";
                    string imgFullPath = selectedFolder;
                    if (backgroundWorker1.CancellationPending) return;
                    DirectoryInfo d = new DirectoryInfo(selectedFolder);

                    #region Insert serialized JSON objects from AlbumImages
                    {
                        int parentid = 0;
                        #region "get particular AlbumParentID value"
                        // With Expect100Continue off, the .NET client sends the request body at
                        // once instead of first waiting for a 100 Continue reply. The flag is set
                        // again before each service call.
                        ServicePointManager.Expect100Continue = false;
                        // A reply that Json.NET reads as null, such as "null" or an empty string,
                        // ends Upload without posting. _freshRec also stays set, so the next call
                        // asks again.
                        var jAlbumPareintID = Newtonsoft.Json.JsonConvert.DeserializeObject<GetAlbumParentIDModel>(aws.GetAlbumWiseImageParentID(Common.WorkingAlbumID));
                        if (jAlbumPareintID == null)
                        {
                            return;
                        }
                        // Convert.ToInt32 throws on a non-numeric parent id. That exception is
                        // outside the inner try, so it reaches the caller.
                        parentid = Convert.ToInt32(jAlbumPareintID.AlbumParenID);

                        #endregion
                        try
                        {
                            string isJsonData = "false";
                            // The JSON is built once, before the loop, so every retry sends
                            // exactly the same rows.
                            string jsonData = getOrdersImages(AlbumId.Trim());
                            // The same payload is resent, after a pause, for as long as the
                            // service answers exactly "false", or the call fails, and the upload
                            // is not cancelled. Only a different reply or a cancel ends the loop.
                            do
                            {
                                ServicePointManager.Expect100Continue = false;
                                try
                                {
                                    // The reply's InfoMessage decides the loop. A null InfoMessage
                                    // makes the Trim throw; the loop test then throws as well, the
                                    // catch at the end logs it, and the loop ends.
                                    using (var jresponse = Newtonsoft.Json.JsonConvert.DeserializeObject<ShowMessage>(aws.AddAlbumImagesNew(jsonData, Common.CompId, strPartyId,Convert.ToString(parentid))))
                                    {
                                        isJsonData = jresponse.InfoMessage;
                                        // This check trims the reply but the loop test does not. A
                                        // reply such as "false " is therefore logged and paused on
                                        // once, and then the loop ends.
                                        if (isJsonData.Trim().Equals("false"))
                                        {
                                            // SyncSoruce is still empty at this point, so the
                                            // entry holds only the heading text.
                                            _cmn.AddLog("AlbumImages Insert Problem:", SyncSoruce);
                                            // A three-second pause between refusals keeps the loop
                                            // from calling the service back to back.
                                            Thread.Sleep(3000);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A network or service error is resent like a refusal, so the
                                    // service gets the album's images.
                                    _cmn.AddLog("Insert into AlbumImages", ex.ToString());
                                    Thread.Sleep(3000);
                                }
                            } while (isJsonData.Equals("false") && !backgroundWorker1.CancellationPending);
                        }
                        catch (Exception ex)
                        {
                            _cmn.AddLog("Insert into AlbumImages", ex.ToString());
                        }
                    }

                    #endregion

                }


                // Only a pass that finished without a cancel clears the flag. The early returns
                // above skip this step, so after a cancel or a null parent id the next call posts
                // again.
                if (_freshRec && !backgroundWorker1.CancellationPending)
                {
                    try
                    {
                        _freshRec = false;
                    }
                    catch { }
                }
                // A new instance, built with the worker and this form, replaces _cp on every call
                // that gets this far.
                _cp = new CompressProcess(backgroundWorker1, this);

                if (backgroundWorker1.CancellationPending) return;
            }
            catch (System.Exception)
            {
                // A bare throw keeps the original stack trace as the exception goes up to the
                // worker's handler.
                throw;
            }

        }
        /// <summary>
        /// Reads every ImageUploaded row whose TempAlbumID equals orderNo. Single quotes are
        /// doubled and a null id becomes an empty string. Json.NET writes a DataTable as an array
        /// with one object per row, keyed by column name, so an album with no rows gives "[]".
        /// </summary>
        private string getOrdersImages(string orderNo)
        {
            DataTable dtImages = _cmn.getDataTableLocal("select Photo,FromFolderPath,PaperSizeId,PaperSize,ImageHeightPix,ImageWidthPix,ImageType,ToFolderPath,FolderPath,TempAlbumID,Status,ServerID,DisplayIndex,Uploaded_FileType from ImageUploaded where TempAlbumID='" + (orderNo ?? "").Replace("'", "''") + "'");
            string jsonImages = string.Empty;
            jsonImages = Newtonsoft.Json.JsonConvert.SerializeObject(dtImages);
            return jsonImages;
        }

        /// <summary>
        /// Adds up the byte lengths of the files on rows whose checkbox is ticked. For example,
        /// ticked files of 1,000 and 2,500 bytes plus one unticked file give 3,500. A ticked row
        /// whose file no longer exists adds nothing.
        /// </summary>
        private double GetSelectedFileSize()
        {
            try
            {
                Double iFileSize = 0;


                foreach (DataGridViewRow dgDataRow in dgv_ImagesUpload.Rows)
                {
                    // DoEvents on each row keeps the form responsive while a long grid is walked
                    // on the UI thread.
                    Application.DoEvents();
                    DataGridViewCheckBoxCell ch1;
                    ch1 = (DataGridViewCheckBoxCell)dgDataRow.Cells[dgv_ImagesUpload_Cellchekbox];

                    // EditedFormattedValue counts a checkbox that is still being edited by its new
                    // state, not the one last committed.
                    if (Convert.ToBoolean(ch1.EditedFormattedValue))
                    {
                        FileInfo f = new FileInfo(Convert.ToString(dgDataRow.Cells[dgv_ImagesUpload_CellFolder].Value) + "//" + Convert.ToString(dgDataRow.Cells[dgv_ImagesUpload_CellImageName].Value));

                        if (f.Exists)
                        {
                            iFileSize = iFileSize + f.Length;
                        }
                    }

                }
                return iFileSize;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes the cloud flag to one Uploads row and to every UploadInProcess row. orderId is
        /// placed in the query as it is, so it must already be a numeric id. Failures are logged
        /// and not passed on.
        /// </summary>
        private void UpdateOrderServerType(String isCloudData, String orderId)
        {
            try
            {
                // Update Uploads Table

                var strQry = "Update Uploads set isCloudData = '" + (isCloudData ?? "").Replace("'", "''") + "' where id =  " + orderId;
                _cmn.UpdateDBLocal(strQry);

                // Update UploadInProcess Table

                strQry = "Update UploadInProcess set isCloudData = '" + (isCloudData ?? "").Replace("'", "''") + "'  ";
                // This statement has no where clause, so it sets the flag on all rows of
                // UploadInProcess.
                _cmn.UpdateDBLocal(strQry);
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Builds a folder name from the album id and the server's current time, not the local
        /// clock. The pattern is id, "_", two-digit day-month-year joined by hyphens, "_", then
        /// 24-hour hours.minutes.seconds joined by dots. Any failure of the service call or of
        /// parsing goes to the caller.
        /// </summary>
        private string GetFolderName(string strTempAlbumID)
        {
            try
            {
                ServicePointManager.Expect100Continue = false;
                using (var jCurrentDate = Newtonsoft.Json.JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                {
                    // Convert.ToDateTime parses with the current culture, so the server's text
                    // must be in a format that culture accepts, or this throws.
                    DateTime dt = Convert.ToDateTime(jCurrentDate.CurrentDateTime);
                    StringBuilder sFolderName = new StringBuilder();
                    sFolderName.Append(strTempAlbumID);

                    sFolderName.Append("_");
                    sFolderName.Append(dt.ToString("dd"));
                    sFolderName.Append("-");
                    sFolderName.Append(dt.ToString("MM"));
                    sFolderName.Append("-");
                    sFolderName.Append(dt.ToString("yy"));

                    sFolderName.Append("_");
                    sFolderName.Append(dt.ToString("HH"));
                    sFolderName.Append(".");
                    sFolderName.Append(dt.ToString("mm"));
                    sFolderName.Append(".");
                    sFolderName.Append(dt.ToString("ss"));
                    jCurrentDate.Dispose();
                    return Convert.ToString(sFolderName);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks for confirmation only while the worker is busy, with No as the default button. When
        /// idle, it resets straight away. Any exception in the reset is swallowed, so the form is
        /// left as far as it got.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The cover path is cleared before the question, so it is emptied even when the
                // user answers No.
                Common.CoverImagePath = "";
                DialogResult dr = DialogResult.Yes;
                if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                {
                    dr = MessageBox.Show(this, Properties.Resources.UploadWillTerminate + Environment.NewLine + Properties.Resources.CancelUpload, Properties.Resources.CancellingUpload, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }
                if (dr == DialogResult.Yes)
                {
                    // CancelAsync only raises the flag that Upload polls. The local rows below can
                    // therefore be deleted while the worker is still inside its resend loop.
                    if (backgroundWorker1 != null && backgroundWorker1.IsBusy) backgroundWorker1.CancelAsync();

                    _cmn.UpdateDBLocal("delete from ImageUploaded where TempAlbumID ='" + (AlbumId ?? "").Replace("'", "''") + "'");
                    // The user's remarks go through replaceSingalQoute, and the cancel note is
                    // appended to them, not written in their place.
                    _cmn.UpdateDBLocal("Update Uploads set Remarks = '" + _cmn.replaceSingalQoute(txtRemarks.Text) + "_Order canceled by user while processing!'  Where TempAlbumID ='" + (AlbumId ?? "").Replace("'", "''") + "' ");
                    selectedFolder = "";
                    TxtPartyName.Text = "Enter Party Name";
                    ddltemplate.SelectedIndex = 0;
                    ddlAlbumSize.SelectedIndex = 0;
                    cmbBGSound.SelectedIndex = 0;
                    ddlAlbumType.SelectedIndex = 0;
                    pnlloadfiles.Visible = false;
                    btnDownSequence.Visible = false;
                    lblup.Visible = false;
                    btnUpSequence.Visible = false;
                    lbldown.Visible = false;
                    StopUploading();
                    btnSelectFolder.Enabled = true;
                    frontcover = false;
                    frontimage = false;
                    backcover = false;
                    backimage = false;
                    // Removes the local working files kept under DeleteLocalfilesPath for this
                    // order.
                    DeleteFilesAndFoldersRecursively(DeleteLocalfilesPath);
                    lblPartyAddress.Text = "";
                    lblPartyCityname.Text = "";
                    lblPartyContactNo.Text = "";
                    lblContactNo.Visible = false;
                    ripperJobNo = "";
                    // The party and a new temporary album id are set up last, after every field
                    // has been cleared, so the form is ready for a fresh order.
                    bindParty();
                    SetTempAlbumID();
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A login that is not a lab login is tied to Common.PartyId. It shows that party as
        /// "name(city)", runs the key handler and locks the box. A lab login gets an empty,
        /// editable box with placeholder text.
        /// </summary>
        private void bindParty()
        {
            try
            {
                if (!Common.isLabLogin)
                {
                    string str = _cmn.getOneRecordLocal("select PartyName+'('+city+')' from party where id=" + Common.PartyId);
                    TxtPartyName.Text = str;
                    // The key handler is called with null sender and args, so it must cope with
                    // both being null.
                    TxtPartyName_KeyDown(null, null);
                    TxtPartyName.Enabled = false;
                }
                else
                {
                    TxtPartyName.Text = "Enter Party Name";
                    TxtPartyName.Enabled = true;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Resets the form for a new selection. The cloud checkbox is enabled and ticked again, so
        /// the next upload defaults to cloud. Errors are ignored.
        /// </summary>
        private void StopUploading()
        {
            try
            {
                _folderName = "";
                txtWebFolder.Text = "";
                txtFolderName.Text = "";
                txtfullpath.Text = "";
                chkCloudYN.Enabled = true;

                chkCloudYN.Checked = true;

                btnSelectFolder.Enabled = true;
                if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                {
                    backgroundWorker1.CancelAsync();
                    // The 1.2-second sleep on the UI thread gives the worker time to see the
                    // cancel flag before it is disposed. Disposing a BackgroundWorker does not
                    // stop a running DoWork; only the flag does.
                    System.Threading.Thread.Sleep(1200);
                    backgroundWorker1.Dispose();

                }

                ResetAll();
                EnableDisable(true);
                FirstWhiteVideoPath = "";
                LastWhiteVideoPath = "";
                // A null DataSource drops all rows and columns from the grid.
                dgv_ImagesUpload.DataSource = null;
            }
            catch (Exception ex)
            {
            }
        }
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // The controls are re-enabled before the dialog opens. Any error from the dialog or
            // from browse is ignored.
            EnableDisable(true);

            try
            {
                selectedFolder = OpenFolderSelectionDialog();
                browse(selectedFolder);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Checks the folder in a fixed order: access rights, then file sizes, then whether an
        /// upload already used this path. The grid is filled only if all three allow it. Errors are
        /// logged and shown to the user.
        /// </summary>
        private void browse(string folderPath)
        {
            try
            {
                if (UserHasAccess(folderPath) == false)
                {
                    MessageBox.Show(Properties.Resources.AccessDeniedToSelectedFolder);
                    return;
                }

                // A non-empty result stops the browse. The returned text becomes the first line of
                // the warning.
                string filePath = MyPlugin.getFileSize(folderPath);
                if (!string.IsNullOrEmpty(filePath))
                {
                    // Only the figure shown in the message depends on the OS name, and the name
                    // must equal "Windows 7" exactly. This code applies no limit of its own.
                    var size = "30";
                    if (OSVersionInfo.Name=="Windows 7")
                    {
                        size = "60";
                    }
                    MessageBox.Show(filePath + Environment.NewLine + string.Format(Properties.Resources.FileSizeErrorMessage, size), Properties.Resources.FileSizeLarge, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (folderPath != null)
                {
                    pathflag = true;

                    // The duplicate test is an exact, case-sensitive string match against every
                    // stored localImagePath, so a different letter case or a trailing separator
                    // counts as a new folder.
                    DataTable dtFilePath = _cmn.getDataTableLocal("Select Distinct localImagePath from uploads");
                    if (dtFilePath != null)
                    {
                        if (dtFilePath.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtFilePath.Rows)
                            {
                                if (folderPath == dr[0].ToString())
                                {
                                    pathflag = false;
                                    break;
                                }
                                Application.DoEvents();
                            }
                        }
                    }
                    if (pathflag == false)
                    {
                        // A reused folder is still allowed after the user confirms. Only No stops
                        // here.
                        if (MessageBox.Show(ZenvaZo.Properties.Resources.AlbumFolderAlreadyCreated, ZenvaZo.Properties.Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            btnSelectFolder.Enabled = true;
                            return;
                        }
                        pathflag = true;
                    }

                    if (pathflag == true)
                    {
                        fillfilegrid(folderPath);
                        folderPath = null;
                    }

                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
                MessageBox.Show(ex.Message + ex.ToString());
            }
        }

        /// <summary>
        /// Lists the folder's images, and its .mp4 files when the company allows video. It then
        /// builds the grid table, with one serial-numbered row per file between optional front and
        /// back template covers, and sets up the grid columns. For a ripper job it also routes the
        /// job's cover images and sets the party. Errors while building are shown, not passed on.
        /// </summary>
        private void fillfilegrid(string folderPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(folderPath))
                {
                    // The folder is saved as the last selection before the scan, so it is
                    // remembered even when it holds no usable files.
                    ZenvaZo.Properties.Settings.Default.LastSelectedFolder = folderPath;
                    ZenvaZo.Properties.Settings.Default.Save();
                    List<string> extensions;

                    if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                        extensions = new List<string>() { ".jpg", ".jpeg", ".png", ".mp4" };
                    else
                        extensions = new List<string>() { ".jpg", ".jpeg", ".png" };

                    DirectoryInfo d = new DirectoryInfo(folderPath);

                    _localImagePath = folderPath;

                    var di = new DirectoryInfo(_localImagePath);
                    List<FileInfo> resultList = new List<FileInfo>();
                    List<Images> resultListImages = new List<Images>();
                    DataTable imagesInfo = new DataTable();

                    // A ripper job scans every subfolder. A plain selection scans only the
                    // folder's top level.
                    if (string.IsNullOrEmpty(ripperJobNo))
                    {
                        var result = di.GetFiles("*.*", SearchOption.TopDirectoryOnly);

                        foreach (var file in result)
                        {
                            // The extension is lowercased first, so ".JPG" and ".Png" match too.
                            if (extensions.Contains(file.Extension.ToLower()))
                            {
                                resultList.Add(file);
                            }
                        }
                    }
                    else
                    {
                        var result = di.GetFiles("*.*", SearchOption.AllDirectories);

                        foreach (var file in result)
                        {
                            if (extensions.Contains(file.Extension.ToLower()))
                            {
                                resultList.Add(file);
                            }
                        }
                    }

                    dgv_ImagesUpload.Visible = true;
                    txtWebFolder.Text = "";
                    try
                    {
                        // resultList only decides whether any grid is built. The rows come from
                        // the second scan below, which uses the same extensions and depth and is
                        // then sorted.
                        if (resultList.Count > 0)
                        {
                            var fileNameCollector = new FileNameCollector();
                            dgv_ImagesUpload.Columns.Clear();
                            // The grid's columns are read below through the
                            // dgv_ImagesUpload_Cell... members, so any change to this column list
                            // has to be matched there.
                            imagesInfo.Columns.Add("ch", typeof(bool));
                            imagesInfo.Columns.Add("#", typeof(string));
                            imagesInfo.Columns.Add("Folder", typeof(string));
                            imagesInfo.Columns.Add("Paper Size", typeof(string));
                            imagesInfo.Columns.Add("Image Name", typeof(string));
                            imagesInfo.Columns.Add("ImageType", typeof(string));
                            imagesInfo.Columns.Add("ToFolderPath", typeof(string));
                            imagesInfo.Columns.Add("SplitImage", typeof(bool));
                            imagesInfo.Columns.Add("Status", typeof(string));
                            imagesInfo.Columns.Add("NewFileName", typeof(string));
                            imagesInfo.Columns.Add("FileType", typeof(string));

                            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();

                            var imgSizeList = new List<string>();

                            if (string.IsNullOrEmpty(ripperJobNo))
                            {

                                if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                                {
                                    imgSizeList = Directory.GetFiles(_localImagePath, "*.*", SearchOption.TopDirectoryOnly).
                                        Where(file => file.ToLower().EndsWith(".jpg")
                                        || file.ToLower().EndsWith(".jpeg")
                                        || file.ToLower().EndsWith(".png")
                                        || file.ToLower().EndsWith(".mp4")).ToList();
                                }
                                else
                                    imgSizeList = Directory.GetFiles(_localImagePath, "*.*", SearchOption.TopDirectoryOnly).
                                        Where(file => file.ToLower().EndsWith(".jpg")
                                        || file.ToLower().EndsWith(".jpeg")
                                        || file.ToLower().EndsWith(".png")).ToList();
                            }
                            else
                            {
                                if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                                {
                                    imgSizeList = Directory.GetFiles(_localImagePath, "*.*", SearchOption.AllDirectories).
                                        Where(file => file.ToLower().EndsWith(".jpg")
                                        || file.ToLower().EndsWith(".jpeg")
                                        || file.ToLower().EndsWith(".png")
                                        || file.ToLower().EndsWith(".mp4")).ToList();

                                }
                                else
                                    imgSizeList = Directory.GetFiles(_localImagePath, "*.*", SearchOption.AllDirectories).
                                        Where(file => file.ToLower().EndsWith(".jpg")
                                        || file.ToLower().EndsWith(".jpeg")
                                        || file.ToLower().EndsWith(".png")).ToList();
                            }

                            fileNameCollector.fileNames = new List<StringValue>();
                            imgSizeList.ForEach(fileNameCollector.AddFileName);
                            // Null entries are dropped, and MyComparer sets the album order.
                            // Serial numbers and new file names follow that order.
                            var fileList = fileNameCollector.fileNames.Where(item => item != null).AsEnumerable().OrderBy(item => item.Value, new MyComparer()).ToList();

                            // folder is the running serial number. It starts at 1 and carries on
                            // through the front cover, the inner files and the back cover.
                            int folder = 1;
                            int totalFiles = 0;
                            pnlloadfiles.Visible = true;

                            #region add frontcover
                            if (ddltemplate.Text != Properties.Resources.PleaseSelect)
                            {
                                // The two extra counts are the template covers. For example, 10
                                // files with a template give 12 rows: front cover 1, files 2 to
                                // 11, back cover 12.
                                totalFiles = fileList.Count + 2;

                                lblshowimagecount.Text = Properties.Resources.LoadingFiles + folder.ToString() + " of " + totalFiles.ToString();
                                lblshowimagecount.Refresh();

                                // The template's folder is looked up afresh for each cover and
                                // joined to the application directory by plain string
                                // concatenation.
                                DirectoryInfo templateFolder = new DirectoryInfo(Common.AppDir + _cmn.getOneRecordLocal("Select TemplateFilePath from AlbumTemplates where Id=" + ddltemplate.SelectedValue));

                                // The cover row gives no FileType value, so that cell stays empty.
                                // Its Folder is the template folder, not the selected one.
                                object[] drrow = new object[] { true, 
                                    folder++, 
                                    templateFolder.FullName,
                                    ddlAlbumSize.Text,
                                    "FC.jpg",
                                    "Front Cover", 
                                    d.Name,
                                    false,
                                    "" ,
                                    "FrontCover.jpg"  };
                                imagesInfo.Rows.Add(drrow);
                                frontcover = true;
                            }
                            else
                            {
                                totalFiles = fileList.Count;
                            }
                            #endregion

                            // Every row starts with SplitImage false. The column stays visible
                            // later so the user can change it.
                            bool splitImage = false;
                            for (int fileNo = 0; fileNo < fileList.Count; fileNo++)
                            {
                                FileInfo fileInfo = new FileInfo(fileList[fileNo].Value.ToString());
                                #region time consumed in image loading (when very large number of images).
                                lblshowimagecount.Text = Properties.Resources.LoadingFiles + folder.ToString() + " of " + totalFiles.ToString();
                                lblshowimagecount.Refresh();
                                #endregion

                                // The serial is captured before folder is incremented, so the new
                                // name uses this row's own number. Serial 7 becomes "007.jpg";
                                // PadLeft never shortens, so 1234 stays "1234.jpg".
                                int sno = folder;
                                if (fileInfo.Extension.ToLower().Equals(".mp4"))
                                {
                                    // Folder is the file's own folder, a subfolder of the selected
                                    // one when a job scan found it there, beside the bare file name.
                                    imagesInfo.Rows.Add(true, folder++, fileInfo.DirectoryName,
                                                        ddlAlbumSize.Text,
                                                        fileInfo.Name,
                                                        "Inner Images", 
                                                        d.Name,
                                                        splitImage,
                                                        "" ,
                                                        sno.ToString().PadLeft(3, '0') + ".mp4", "V");
                                }
                                else
                                {
                                    // Any file other than .mp4 gets a ".jpg" new name and type
                                    // "I", whatever its own extension is.
                                    imagesInfo.Rows.Add(true, folder++, fileInfo.DirectoryName,
                                                        ddlAlbumSize.Text,
                                                        fileInfo.Name,
                                                        "Inner Images", 
                                                        d.Name,
                                                        splitImage,
                                                        "" ,
                                                        sno.ToString().PadLeft(3, '0') + ".jpg", "I");
                                }
                            }

                            #region add backcover
                            if (ddltemplate.Text != Properties.Resources.PleaseSelect)
                            {
                                lblshowimagecount.Text = Properties.Resources.LoadingFiles + folder.ToString() + " of " + totalFiles.ToString();
                                lblshowimagecount.Refresh();

                                DirectoryInfo templateFolder = new DirectoryInfo(Common.AppDir + _cmn.getOneRecordLocal("Select TemplateFilePath from AlbumTemplates where Id=" + ddltemplate.SelectedValue));

                                object[] drrow = new object[] { true, 
                                    folder++, 
                                    templateFolder.FullName,
                                    ddlAlbumSize.Text,
                                    "BC.jpg",
                                    "Back Cover", 
                                    d.Name,
                                    false,
                                    "" ,
                                    "BackCover.jpg" };
                                imagesInfo.Rows.Add(drrow);
                                backcover = true;
                            }
                            #endregion
                            dgv_ImagesUpload.DataSource = imagesInfo;
                            dgv_ImagesUpload.Refresh();
                            // This count includes the template cover rows.
                            Common.totalGridImages = dgv_ImagesUpload.Rows.Count;
                            dgv_ImagesUpload.CurrentCell = null;
                            dgv_ImagesUpload.ClearSelection();

                            // The checkbox column is hidden, so every row stays ticked unless code
                            // changes it.
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_Cellchekbox].Visible = false;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellsrlNo].Width = 40;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellsrlNo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellFolder].SortMode = DataGridViewColumnSortMode.NotSortable;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellFolder].Visible = false;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellFolder].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellPaperSize].Visible = false;

                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellImageName].ReadOnly = true;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellImageName].Width = 150;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellImageName].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellStatus].ReadOnly = true;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellStatus].Width = 100;

                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellToFolderPath].Visible = false;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellSplitImageYN].Visible = true;


                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellsrlNo].ReadOnly = true;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellImageType].ReadOnly = true;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellNewName].Visible = false;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_FileType].ReadOnly = true;
                            dgv_ImagesUpload.Columns[dgv_ImagesUpload_FileType].Visible = false;
                        }
                        else
                        {
                            // A folder with no usable files leaves an empty grid, but the buttons
                            // and labels below are still switched on.
                            dgv_ImagesUpload.DataSource = null;
                        }

                        txtfullpath.Text = folderPath;
                        btnCancel.Enabled = true;



                        // Upload stays off after a load. Loading alone never enables it.
                        btnUpload.Enabled = false;
                        pnlloadfiles.Visible = false;
                        btnDownSequence.Visible = true;
                        lblup.Visible = true;
                        btnUpSequence.Visible = true;
                        lbldown.Visible = true;
                        if (!string.IsNullOrEmpty(ripperJobNo))
                        {
                            #region GetJobImagesDetails From Ripper Database
                            CommonRipper cr = new CommonRipper();
                            // Only jobs with ColorCorreCompleteYN 'Y' and status '1' are read, and
                            // only the first row by id is used. With no matching job and a
                            // non-empty grid, Rows[0] throws and the catch below shows its
                            // message.
                            DataTable dtripp = cr.getDataTableLocal("Select id,'Import' as Import,jobNo,StudioName,NoOfSheet,ProcessedFiles,NoOfFilesInsert,FolderName,AutoPdf,SWITCH(status='0','Pending',status='1','Complete',status='-1','Proceeding..',  status='-2','Processing Images..',status='-3','Creating PDF',status='-4','Creating Minibook',status='-5','Failed/Retry',status='-6','Creating JoinBook') as statuss,(NoOfFilesInsert/NoOfFiles)*100 as OrderProgress,   CreateOnDt,FrontCoverImage,FrontPageImage,BackCoverImage,BackPageImage from AlbumDetails where ColorCorreCompleteYN='Y' and status='1' and jobno='" + ripperJobNo.Replace("'", "''") + "' order by id");
                            if (dtripp != null)
                            {
                                int Cover1 = -1;
                                int Cover1Inner = -1;
                                int Cover4Back = -1;
                                int Cover4Inner = -1;
                                // Each match points selectedrow at the row and calls a cover
                                // drag-drop handler with null arguments. The scan then restarts
                                // from row 0 so rows are read afresh after the handler. Each of
                                // the four slots is taken at most once, so there are at most five
                                // passes: four matches and one final pass that finds nothing new.
                                bool rescan = true;
                                while (rescan)
                                {
                                    rescan = false;
                                    for (int i = 0; i < dgv_ImagesUpload.Rows.Count; i++)
                                    {
                                        #region File Name and Type
                                        // Rows are matched by bare file name, so a file with the
                                        // same name in two subfolders matches at whichever row
                                        // comes first.
                                        if (Convert.ToString(dtripp.Rows[0]["FrontCoverImage"]) == Convert.ToString(dgv_ImagesUpload.Rows[i].Cells[dgv_ImagesUpload_CellImageName].Value))
                                        {
                                            if (Cover1 < 0)
                                            {
                                                Cover1 = i;
                                                selectedrow = Cover1;
                                                imgFontCover_DragDrop(null, null);
                                                rescan = true;
                                                break;
                                            }
                                        }
                                        if (Convert.ToString(dtripp.Rows[0]["FrontPageImage"]) == Convert.ToString(dgv_ImagesUpload.Rows[i].Cells[dgv_ImagesUpload_CellImageName].Value))
                                        {
                                            if (Cover1Inner < 0)
                                            {
                                                Cover1Inner = i;
                                                selectedrow = Cover1Inner;
                                                imgFrontImage_DragDrop(null, null);
                                                rescan = true;
                                                break;
                                            }
                                        }
                                        if (Convert.ToString(dtripp.Rows[0]["BackCoverImage"]) == Convert.ToString(dgv_ImagesUpload.Rows[i].Cells[dgv_ImagesUpload_CellImageName].Value))
                                        {
                                            if (Cover4Back < 0)
                                            {
                                                Cover4Back = i;
                                                selectedrow = Cover4Back;
                                                imgBackCover_DragDrop(null, null);
                                                rescan = true;
                                                break;
                                            }
                                        }
                                        if (Convert.ToString(dtripp.Rows[0]["BackPageImage"]) == Convert.ToString(dgv_ImagesUpload.Rows[i].Cells[dgv_ImagesUpload_CellImageName].Value))
                                        {
                                            if (Cover4Inner < 0)
                                            {
                                                Cover4Inner = i;
                                                selectedrow = Cover4Inner;
                                                imgBackImage_DragDrop(null, null);
                                                rescan = true;
                                                break;
                                            }
                                        }
                                        #endregion
                                    }
                                }
                                // The party is found by exact studio name, and the first match is
                                // used. With no match, the party fields keep their earlier values.
                                DataTable dtpart = _cmn.getDataTableLocal("select id,partyname,PartyAddress,City,Phone  from party where PartyName='" + Convert.ToString(dtripp.Rows[0]["StudioName"]).Replace("'", "''") + "'");
                                #region partyLogic
                                if (dtpart != null && dtpart.Rows.Count > 0)
                                {

                                    TxtPartyName.Text = dtpart.Rows[0]["partyname"].ToString();
                                    SelectedPartyID = dtpart.Rows[0]["ID"].ToString();
                                    Common.LastPartySelected = TxtPartyName.Text;
                                    // With no address on file, the city is shown on the address
                                    // line and the city line is left blank.
                                    if (string.IsNullOrEmpty(Convert.ToString(dtpart.Rows[0]["PartyAddress"])))
                                    {
                                        lblPartyAddress.Text = dtpart.Rows[0]["City"].ToString();
                                        lblPartyCityname.Text = "";
                                    }
                                    else
                                    {
                                        lblPartyAddress.Text = dtpart.Rows[0]["PartyAddress"].ToString();
                                        lblPartyCityname.Text = dtpart.Rows[0]["City"].ToString();
                                    }
                                    lblPartyContactNo.Text = dtpart.Rows[0]["Phone"].ToString();
                                    lblContactNo.Visible = true;
                                }
                                #endregion
                                pnlloadfiles.Visible = false;
                            }
                            #endregion
                        }
                        
                    }
                    catch (Exception x)
                    {
                        // Errors while building the grid or routing covers are shown here and not
                        // passed on, so browse does not log them.
                        MessageBox.Show(x.Message);
                    }
                }
            }
            catch (System.Exception)
            {
                // Errors outside the inner block, such as a folder that cannot be read, go up to
                // browse, which logs them and shows them.
                throw;
            }
        }
    }
}
