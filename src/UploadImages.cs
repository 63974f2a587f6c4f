/*
 * Runs the album upload form: the user picks images into dgv_ImagesUpload, sets the album options,
 * and sends the album through a background worker. Loading resets leftover local upload rows, sets
 * the cloud mode from Common.SERVERTYPE, takes a new album id from the web service and fills the
 * lists. The Upload button checks internet and licence, locks the controls with
 * EnableDisable(false) and starts backgroundWorker1 with the album id and image count. On the
 * worker, AlluploadFunctions saves the web order, uploads, clears per-album state and then, back
 * on the UI thread, fetches the next album id. checkAlbumSize compresses the images into a dated
 * local folder and checks their total size against the configured limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using ZenvaZo.Classes;
using ZenvaZo.weltariaservice;
using System.Threading;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Management;
using ZenvaZo.Classes.Common;
using System.Net.Mail;
using Newtonsoft.Json;

namespace ZenvaZo
{
    public partial class UploadImages : Form
    {
        #region Private Declarations
        bool _headerChng = true;
        bool _freshRec = true;
        private bool flag = false;
        private Common _cmn = new Common();
        private string _folderName = "";
        private string _localImagePath = "";
        private string _compressedImagePath = "";
        string selectedFolder = "";
        WMPLib.WindowsMediaPlayer wplayer = new WMPLib.WindowsMediaPlayerClass();
        private ZenvaZoWebService aws = new ZenvaZoWebService();
        string CurreOrder = "";
        int tbl_w = 0;
        int tbl_h = 0;
        /// <summary>
        /// Column indexes of dgv_ImagesUpload. Cells are read by position through these values, so
        /// each one must match the grid's real column order.
        /// </summary>
        int dgv_ImagesUpload_Cellchekbox = 0;
        int dgv_ImagesUpload_CellsrlNo = 1;
        int dgv_ImagesUpload_CellFolder = 2;
        int dgv_ImagesUpload_CellPaperSize = 3;
        int dgv_ImagesUpload_CellImageName = 4;
        int dgv_ImagesUpload_CellImageType = 5;
        int dgv_ImagesUpload_CellToFolderPath = 6;
        int dgv_ImagesUpload_CellSplitImageYN = 7;
        int dgv_ImagesUpload_CellStatus = 8;
        int dgv_ImagesUpload_CellNewName = 9;
        int dgv_ImagesUpload_FileType = 10;
        string bgsoundpath = string.Empty;
        string Album_Pin = string.Empty;
        string AlbumSizeID = string.Empty;
        string BGSoundID = string.Empty;
        string AlbumType = string.Empty;
        string SelectedPartyID = string.Empty;
        int ColFolderPath = 0;
        int ColPaper = 1;
        int ColSubFolPath = 2;
        int ColPaperSizeId = 8;
        /// <summary>
        /// Paths of the optional first and last videos. checkAlbumSize adds their size to the album
        /// total only when they are non-empty, and AlluploadFunctions clears both after each
        /// upload.
        /// </summary>
        string FirstWhiteVideoPath = string.Empty;
        string LastWhiteVideoPath = string.Empty;
        int totalsplit = 0;
        int totnormal = 0;
        int TotalValidityDays = 0;
        int ValidityID = 0;
        /// <summary>
        /// Set back to "N" by AlluploadFunctions once an album has been processed.
        /// </summary>
        string AlbumHasVideo = "N";
        public int _orderWebId = 0;
        int selectedrow = 0;
        /// <summary>
        /// Total album size in KB as measured by the last checkAlbumSize call, including any first
        /// and last video.
        /// </summary>
        double totalalbumsize = 0;
        double splicutoff = 0;
        string ripperJobNo = "";

        /// <summary>
        /// Tracks which of the four cover and page images are filled. EnableDisable(true) clears
        /// all four, and AlluploadFunctions clears the two back flags after an upload.
        /// </summary>
        bool frontcover = false, frontimage = false, backimage = false, backcover = false;
        bool pathflag = false;
        bool oddsize = false;
        ToolTip myToolTip;
        #endregion

        #region construtor
        public UploadImages(Master frm, string ripperJobNo)
        {
            try
            {
                InitializeComponent();
                // The cast is applied to the product before the integer division. For example, a
                // 1920-pixel-wide screen gives (int)(1920 * 77.35) = 148512, then 148512 / 100 =
                // 1485 pixels.
                this.Width = (int)(Screen.PrimaryScreen.Bounds.Width * 77.35) / 100;
                // In the same way, a 1080-pixel-high screen gives (int)(1080 * 85.28) = 92102, and
                // 92102 / 100 = 921 pixels.
                this.Height = (int)(Screen.PrimaryScreen.Bounds.Height * 85.28) / 100;
                dtOrder = new DataTable();
                // The parent form is kept so that FormClosing can remove this window's entry from
                // its Window menu.
                frmParent = frm;
                this.ripperJobNo = ripperJobNo;
                // The icon file is read from the images folder under the startup path. If it is
                // missing, the exception lands in the catch below and only a message is shown,
                // while the form is still created.
                Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.StartupPath + "\\images\\ebooklogo.ico");
            }
            catch (Exception ex)
            {
                // Every exception in the constructor, including one from InitializeComponent, is
                // shown here and then dropped.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion construtor

        #region form events
        private void frmUpload_Load(object sender, EventArgs e)
        {
            try
            {
                // Drag and drop is turned on for the four cover and page picture boxes.
                imgFontCover.AllowDrop = true;
                imgFrontImage.AllowDrop = true;
                imgBackCover.AllowDrop = true;
                imgBackImage.AllowDrop = true;
                btnPlayBgSound.Visible = false;
                ImageProceed.Enabled = false;
                pnlloadfiles.Visible = false;
                _formBackColor = this.BackColor;

                _formWidth = Width;
                _formHeight = Height;
                labelSelectImages.Width = _formWidth;
                labelSelectImages.Left = 0;

                _desiredLocation = Location;

                //make grid chkbox editable         
                dgv_ImagesUpload.Columns[dgv_ImagesUpload_Cellchekbox].ReadOnly = false;
                // Compressed images are kept in an Uploads folder under the application directory.
                _compressedImagePath = Common.AppDir.FullName + "\\Uploads";

                // Before anything else is shown, every local imageuploaded row still marked -1 is
                // set back to 0.
                _cmn.UpdateDBLocal("UPDATE imageuploaded set status = 0 where status = -1");

                using (DataTable dtBank = _cmn.getDataTableLocal("Select BankDetail1,BankDetail2,BankDetail3,BankDetail4,BankDetail5 from Config"))
                {
                    if (dtBank != null && dtBank.Rows.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(dtBank.Rows[0]["BankDetail1"])))
                        {
                        }
                    }
                }

                // The comparison ignores case. "BOTH" shows the cloud checkbox and sets
                // isCloudData to "U". "WEB" hides it and sets "Y". Any other value hides it, sets
                // "N" and passes true to UpdateServerType. A null SERVERTYPE throws here, and the
                // outer catch then skips the rest of loading.
                switch (Common.SERVERTYPE.ToUpper())
                {
                    case "BOTH":
                        chkCloudYN.Visible = true;
                        chkCloudYN.Checked = true;
                        Common.isCloudData = "U";
                        _cmn.UpdateServerType(false);
                        break;
                    case "WEB":
                        chkCloudYN.Visible = false;
                        chkCloudYN.Checked = true;
                        Common.isCloudData = "Y";
                        _cmn.UpdateServerType(false);
                        break;
                    default:
                        chkCloudYN.Visible = false;
                        chkCloudYN.Checked = true;
                        Common.isCloudData = "N";
                        _cmn.UpdateServerType(true);
                        break;
                }
                // The chained assignment clears all five text controls in one statement.
                txtFolderName.Text = txtWebFolder.Text = lblPartyAddress.Text = lblPartyCityname.Text = lblPartyContactNo.Text = string.Empty;

                // A failure while clearing temp records, fetching the album id or filling the
                // lists is logged and shown. Loading goes on with the settings and party binding
                // below.
                try
                {
                    _cmn.showHideProcessingMsg(false, lblMsg);
                    DelTempRec();
                    SetTempAlbumID();

                    bindDropDown();
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("Page Load Error", ex.ToString());
                    MessageBox.Show(ex.Message);
                }

                // The two display checkboxes are restored from the saved user settings.
                chkCompShow.Checked = ZenvaZo.Properties.Settings.Default.ShowLab;
                chkPartyShow.Checked = ZenvaZo.Properties.Settings.Default.ShowParty;

                // An empty setting or "0" leaves the music list on its default item. This runs
                // after bindDropDown so that cmbBGSound already holds its items when the saved id
                // is selected.
                if (!string.IsNullOrEmpty(ZenvaZo.Properties.Settings.Default.DefaultMusic) && ZenvaZo.Properties.Settings.Default.DefaultMusic != "0")
                {
                    cmbBGSound.SelectedValue = ZenvaZo.Properties.Settings.Default.DefaultMusic;
                }

                bindParty();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Builds the autocomplete list for TxtPartyName, with each entry as party name followed by
        /// its city in brackets. It is called from bindDropDown and again on F5, and each call
        /// replaces the whole list.
        /// </summary>
        private void AddParty()
        {
            string trimParty = "SELECT PartyName+'('+city+')' as PartyN from party order by PartyName";
            var dtparty = _cmn.getDataTableLocal(trimParty);

            var partycollection = new AutoCompleteStringCollection();
            foreach (DataRow dr in dtparty.Rows)
            {
                partycollection.Add(dr["PartyN"].ToString());
            }

            TxtPartyName.AutoCompleteCustomSource = partycollection;
        }
        #endregion


        #region controls event
        /// <summary>
        /// Fills the album type, template, validity plan and background music lists, then the party
        /// and job number autocomplete lists. Any exception is passed on to the caller. For
        /// frmUpload_Load, this means the error is logged and shown there.
        /// </summary>
        protected void bindDropDown()
        {
            try
            {
                string strSQL = "";

                strSQL = "SELECT ID,AlbumType from AlbumType order by AlbumType";
                _cmn.fillddl(ddlAlbumType, strSQL, "ID", "AlbumType", "Y");
                // Album type "1" is selected before the validity query is built, because that
                // query reads ddlAlbumType.SelectedValue. With "1" it becomes "... where
                // AlbumTypeID=1 order by Id".
                ddlAlbumType.SelectedValue = "1";
                strSQL = "SELECT id,description from AlbumTemplates order by description";
                _cmn.fillddl(ddltemplate, strSQL, "id", "description", "Y");

                AddParty();
                addtooltip(pictRefreshParty, ZenvaZo.Properties.Resources.RefreshParty);

                strSQL = "SELECT id,Description from AlbumValidityPlan where AlbumTypeID=" + ddlAlbumType.SelectedValue + " order by Id";
                _cmn.fillddl(ddlalbumvalidity, strSQL, "id", "Description", "N");

                 strSQL = "SELECT id,Description from AlbumBGMusic order by Id";
                _cmn.fillddl(cmbBGSound, strSQL, "id", "Description", "Y");
                                
                AddJobNo();
                
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Gives txtJobNo an autocomplete list of every distinct non-null job number found in the
        /// local uploads table.
        /// </summary>
        private void AddJobNo()
        {
            string tempJobNo = "SELECT distinct Job_No from uploads where Job_NO is not null order by Job_NO";
            var dttempJobNo = _cmn.getDataTableLocal(tempJobNo);
            var jobNo = new AutoCompleteStringCollection();
            foreach (DataRow dr in dttempJobNo.Rows)
            {
                jobNo.Add(dr["Job_No"].ToString());
            }

            txtJobNo.AutoCompleteCustomSource = jobNo;
        }
        /// <summary>
        /// The album id is the prefix text joined to the trimmed serial. For example, "ABC-" and
        /// "00012 " give "ABC-00012".
        /// </summary>
        public string AlbumId { get { return txtTempAlbumID.Text + txtTempAlbumIDSrlNo.Text.Trim(); } }
        /// <summary>
        /// Asks the web service for the next album id for this company and the month and year shown
        /// in dateTimePicker1. The reply is split into a prefix box and a serial box, and the
        /// result is published as Common.WorkingAlbumID. It runs on load and, through Invoke, after
        /// each upload.
        /// </summary>
        private void SetTempAlbumID()
        {
            try
            {
                string sMonth;
                string sYear;

                try
                {
                    // If the picker text cannot be parsed as a date, the catch below uses the
                    // current local month and year instead.
                    sMonth = Convert.ToString(Convert.ToDateTime(dateTimePicker1.Text).Month);
                    sYear = Convert.ToString(Convert.ToDateTime(dateTimePicker1.Text).Year);
                }
                catch (Exception)
                {
                    sMonth = Convert.ToString(DateTime.Now.Month);
                    sYear = Convert.ToString(DateTime.Now.Year);
                }

                // The Expect: 100-continue handshake is turned off before the service call.
                // checkAlbumSize does the same before its own call.
                System.Net.ServicePointManager.Expect100Continue = false;
                string albumNo = aws.GetAlbumId(Common.CompId, sMonth, sYear);

                // The reply must contain a '-'. The text before it plus "-" becomes the prefix,
                // and the text after it becomes the serial.
                string[] ss = albumNo.Split('-');
                txtTempAlbumID.Text = ss[0] + "-";

                txtTempAlbumIDSrlNo.Text = ss[1];
                // An empty serial, as in a reply ending in "-", is replaced with "00001".
                if (txtTempAlbumIDSrlNo.Text == "")
                {
                    txtTempAlbumIDSrlNo.Text = "00001";
                }
                // Other code reads the current album id from this shared static.
                Common.WorkingAlbumID = AlbumId;
                if (string.IsNullOrEmpty(AlbumId))
                {
                    using (GetCurrentDateTimeModel objDatetime = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                    {
                        txtTempAlbumID.Text = "A" + Common.CompId.PadLeft(4, '0') + Convert.ToDateTime(objDatetime.CurrentDateTime).Year.ToString().Remove(0, 2).PadLeft(2, '0') + RandomStringwithNumbers(6).PadLeft(6, '0');
                        txtTempAlbumID.ReadOnly = true;
                        Common.WorkingAlbumID = txtTempAlbumID.Text;
                        objDatetime.Dispose();
                    }
                }
            }
            catch (System.Exception)
            {
                throw;
            }

        }
        #endregion

        #region form events
        /// <summary>
        /// When an upload is running, the user is asked to confirm, with No as the default button.
        /// Yes stops the upload and lets the form close. No cancels the close. Every exception is
        /// swallowed, so a failure here never blocks closing.
        /// </summary>
        private void UploadImages_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                DialogResult dr = DialogResult.Yes;

                if (backgroundWorker1 != null && backgroundWorker1.IsBusy)
                {
                    dr = MessageBox.Show(this, ZenvaZo.Properties.Resources.UploadWillTerminate + Environment.NewLine + ZenvaZo.Properties.Resources.CancelUpload, "Cancel Upload", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                }

                if (dr == DialogResult.Yes)
                {
                    StopUploading();
                    e.Cancel = false;
                }
                else
                {
                    // The form stays open with its upload, its music and its Window menu entry.
                    e.Cancel = true;
                    return;
                }

                // The music list is set back to its first item before the form goes away.
                cmbBGSound.SelectedIndex = 0;

                // The entry is removed by its key from the parent's Window menu, so no menu item
                // is left pointing at a closed form.
                frmParent.mnuWindow.DropDownItems.RemoveByKey("mnuwindowCreateAlbum");
                frmParent.Refresh();

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Disposes the designer's components container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows or hides the processing message to users.
        /// </summary>
        /// <param name="show">True: Display message to users; False: Hide message</param>
        private void RefreshMsg(bool show)
        {
            try
            {
                // Once a cancel is pending, the label is left unchanged. Calls from the worker
                // thread are passed to the UI thread through Invoke.
                if (!backgroundWorker1.CancellationPending)
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate { lblMsg.Visible = show; });
                    }
                    else
                        lblMsg.Visible = show;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {

                // F5 rebuilds the party autocomplete list and its tooltip. The key is still passed
                // on to the base handler, so F5 is not swallowed here.
                if (keyData == Keys.F5)
                {
                    AddParty();
                    addtooltip(pictRefreshParty, ZenvaZo.Properties.Resources.RefreshParty);
                }


                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch (Exception)
            {
                // If the refresh fails, the key is still handed to the base handler.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        /// <summary>
        /// Shows a folder picker that opens at the last folder used. It returns the chosen path,
        /// and saves it as the new last folder, only when that path is not a drive root, has no
        /// System attribute and passes UserHasAccess. Cancel or a refused folder returns null after
        /// a message.
        /// </summary>
        private string OpenFolderSelectionDialog()
        {
            try
            {
                FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
                folderBrowser.Description = "Select Folder";
                folderBrowser.ShowNewFolderButton = false;
                folderBrowser.SelectedPath = ZenvaZo.Properties.Settings.Default.LastSelectedFolder;
                if (DialogResult.OK == folderBrowser.ShowDialog())
                {
                    System.IO.FileAttributes fileAttributes = System.IO.File.GetAttributes(folderBrowser.SelectedPath);
                    System.IO.DirectoryInfo Getfolder = new System.IO.DirectoryInfo(folderBrowser.SelectedPath);

                    // A drive root has no parent directory, so it is refused.
                    if (Getfolder.Parent != null) // Disallow to select folder of disks e.g. C:\ , D:\ , E:\
                    {
                        if ((fileAttributes & FileAttributes.System) == FileAttributes.System) //System Folder
                        {
                            MessageBox.Show(ZenvaZo.Properties.Resources.SystemFolderNotAllowed);
                        }
                        else
                        {
                            if (UserHasAccess(folderBrowser.SelectedPath))
                            {
                                ZenvaZo.Properties.Settings.Default.LastSelectedFolder = folderBrowser.SelectedPath;
                                ZenvaZo.Properties.Settings.Default.Save();
                                return folderBrowser.SelectedPath;
                            }
                            else
                            {
                                MessageBox.Show(ZenvaZo.Properties.Resources.AccessDeniedToSelectedFolder);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ZenvaZo.Properties.Resources.SelectFolderDiskSelectionNotAllowed);
                    }
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;

            }
        }

        /// <summary>
        /// Checks if user has access to the folder
        /// </summary>
        /// <param name="folderPath">Folder Path
        /// <para>Return True or False </para>
        /// </param>
        /// <returns></returns>
        private bool UserHasAccess(string folderPath)
        {
            try
            {
                // UnauthorizedAccessException : The caller doesn't have required permissions.
                if (!string.IsNullOrEmpty(folderPath))
                {
                    // The call is made only for its exception. UnauthorizedAccessException is
                    // raised when the caller may not read the folder's access rules. Other
                    // exceptions, such as a missing folder, are not caught here. A null or empty
                    // path returns true. Off Windows (Mono) there are no access rules to read.
                    System.Security.AccessControl.DirectorySecurity d = Environment.OSVersion.Platform == PlatformID.Win32NT ? Directory.GetAccessControl(folderPath) : null;
                }
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
        #endregion

        #region Upload button
        /// <summary>
        /// Repeats the internet check until it passes or the user picks Cancel. With a connection
        /// and a valid licence, it locks the form and starts backgroundWorker1. An invalid licence
        /// shows an error and ends the loop without starting anything.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (dgv_ImagesUpload.Rows.Count > 0)
            {

                try
                {
                    while (true)
                    {
                        bool _isInternetConnected = ZenvaZo.Classes.Common.Plugin.CheckForInternetConnection();
                        if (_isInternetConnected)
                        {
                            if (Common.LicenseValid)
                            {
                                btnUpload.Enabled = false;
                                btnPreview.Enabled = false;
                                RefreshMsg(true);

                                // Snapshot of the form values taken before the controls are
                                // locked: remarks, grid row count, album id, album name, an empty
                                // slot and the template value.
                                selectedOptions = new string[6] { txtRemarks.Text, dgv_ImagesUpload.RowCount.ToString(), AlbumId, txtAlbumName.Text, "", Convert.ToString(ddltemplate.SelectedValue) };

                                EnableDisable(false);
                                // A header click would re-sort the grid, so sorting on the serial
                                // number column is turned off before the upload reads the rows.
                                dgv_ImagesUpload.Columns[dgv_ImagesUpload_CellsrlNo].SortMode = DataGridViewColumnSortMode.NotSortable;

                                if (!backgroundWorker1.IsBusy)
                                {
                                    btnDownSequence.Visible = false;
                                    lblup.Visible = false;
                                    btnUpSequence.Visible = false;
                                    lbldown.Visible = false;

                                    int noOfImages = dgv_ImagesUpload.Rows.Count;
                                    if (noOfImages <= 0)
                                        noOfImages = Common.totalGridImages;

                                    if (noOfImages <= 0)
                                    {
                                        MessageBox.Show("Please Select Images to Upload.");
                                        return;
                                    }

                                    // Order matters: backgroundWorker1_DoWork reads index 0 as the
                                    // album id and index 1 as the image count.
                                    object[] parameters = new object[] { AlbumId, noOfImages };
                                    backgroundWorker1.RunWorkerAsync(parameters);
                                    lblPartyAddress.Text = "";
                                    lblPartyCityname.Text = "";
                                    lblPartyContactNo.Text = "";
                                    lblContactNo.Visible = false;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, ZenvaZo.Properties.Resources.LicenseInvalidTryAgain + "\nPlease Check your Internet and Relogin Again you will be able to upload Albums.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        }
                        else
                        {
                            if (MessageBox.Show(ZenvaZo.Properties.Resources.ConnectionFailedCheckInternet, ZenvaZo.Properties.Resources.InternetFailure, MessageBoxButtons.RetryCancel, MessageBoxIcon.Warning) == DialogResult.Retry)
                            {
                                continue;
                            }
                            break;

                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
                MessageBox.Show("Please Select Images to Upload.");
        }
        /// <summary>
        /// Enable/Disable controls
        /// </summary>
        /// <param name="isEnable">True: Enable/ False: Disable</param>
        private void EnableDisable(bool isEnable)
        {
            try
            {
                dateTimePicker1.Enabled = isEnable;
                txtTempAlbumIDSrlNo.Enabled = isEnable;
                txtTempAlbumID.Enabled = isEnable;
                ddltemplate.Enabled = isEnable;
                txtRemarks.Enabled = isEnable;

                lbltotalimages.Visible = isEnable;
                lbltotalnormal.Visible = isEnable;
                lbltotalselect.Visible = isEnable;
                lbltotalsplit.Visible = isEnable;
                if (!Common.isLabLogin)
                {
                    TxtPartyName.Enabled = false;
                }
                else
                {
                    TxtPartyName.Enabled = isEnable;
                }

                ddlAlbumType.Enabled = isEnable;
                ddlalbumvalidity.Enabled = isEnable;
                cmbBGSound.Enabled = isEnable;
                txtAlbumName.Enabled = isEnable;
                txtJobNo.Enabled = isEnable;
                txtRemarks.Enabled = isEnable;
                txtfullpath.Enabled = isEnable;
                btnSelectFolder.Enabled = isEnable;
                pictBCDel.Enabled = isEnable;
                pictFCDel.Enabled = isEnable;

                btnDownSequence.Visible = isEnable;
                lblup.Visible = isEnable;
                btnUpSequence.Visible = isEnable;
                lbldown.Visible = isEnable;

                lbltotalimages.Text = "";
                lbltotalnormal.Text = "";
                lbltotalselect.Text = "";
                lbltotalsplit.Text = "";
                txtfullpath.Text = "";

                // Unlocking starts a new album. Previews are disposed before being set to null so
                // their image handles are released at once.
                if (isEnable)
                {
                    frontcover = frontimage = backimage = backcover = false;

                    ImageProceed.Visible = true;
                    btnUpload.Enabled = false;
                    btnPreview.Visible = false;
                    tbllayoutVideo.Visible = false;
                    wmplyer.Visible = false;
                    wmplyer.URL = null;

                    if (imgPreview.Image != null)
                    {
                        imgPreview.Image.Dispose();
                        imgPreview.Image = null;
                    }


                    if (imgFrontImage.Image != null)
                    {
                        imgFrontImage.Image.Dispose();
                        imgFrontImage.Image = null;
                    }

                    if (imgBackImage.Image != null)
                    {
                        imgBackImage.Image.Dispose();
                        imgBackImage.Image = null;
                    }

                    // The cover pictures and the white-video checkboxes are kept while a template
                    // is chosen. They are cleared only when no template is selected or the first
                    // entry is selected.
                    if (ddltemplate.SelectedIndex <= 0)
                    {
                        if (imgFontCover.Image != null)
                        {
                            imgFontCover.Image.Dispose();
                            imgFontCover.Image = null;
                        }
                        chkFWPVideo.Checked = false;
                        chkFWPVideo.Visible = false;

                        if (imgBackCover.Image != null)
                        {
                            imgBackCover.Image.Dispose();
                            imgBackCover.Image = null;
                        }
                        chkLWPVideo.Checked = false;
                        chkLWPVideo.Visible = false;

                    }


                }
                pictFCDel.Visible = false;
                pictFIDel.Visible = false;
                pictBCDel.Visible = false;
                pictBIDel.Visible = false;

                if (Common.PrevImageBmp != null)
                {
                    Common.PrevImageBmp.Dispose();
                    Common.PrevImageBmp = null;
                }
                // The shared cover bitmaps are released only when exactly the first template entry
                // is selected, so an index of -1 keeps them.
                if (Common.FCBmp != null && ddltemplate.SelectedIndex == 0)
                {
                    Common.FCBmp.Dispose();
                    Common.FCBmp = null;
                }
                if (Common.FIBmp != null)
                {
                    Common.FIBmp.Dispose();
                    Common.FIBmp = null;
                }
                if (Common.BIBmp != null)
                {
                    Common.BIBmp.Dispose();
                    Common.BIBmp = null;
                }
                if (Common.BCBmp != null && ddltemplate.SelectedIndex == 0)
                {
                    Common.BCBmp.Dispose();
                    Common.BCBmp = null;
                }

                if (Common.SERVERTYPE.ToUpper() == "BOTH")
                {
                    chkCloudYN.Enabled = isEnable;
                    if (chkCloudYN.Enabled && isEnable)
                        chkCloudYN.Checked = true;
                }

                chkCloudYN.Refresh();
                btnUpload.Refresh();

                // The grid's header checkbox is found by its control name, and the first match is
                // used. When enabling, it is also unchecked. When disabling, it is only greyed
                // out. The checkbox column's read-only flag follows the same state.
                if (dgv_ImagesUpload.Controls.Find("checkboxHeader", true).Length > 0)
                {
                    CheckBox ch = (CheckBox)dgv_ImagesUpload.Controls.Find("checkboxHeader", true)[dgv_ImagesUpload_Cellchekbox];

                    if (ch != null)
                    {
                        ch.Enabled = isEnable;
                        if (ch.Enabled)
                            ch.Checked = !isEnable;
                        ch.Refresh();

                        dgv_ImagesUpload.Columns[dgv_ImagesUpload_Cellchekbox].ReadOnly = !isEnable;
                    }
                }
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
            }
            catch (Exception ex)
            {
                _cmn.AddLog("EnableDisable Error", ex.ToString());
                throw;
            }
        }
        /// <summary>
        /// Compresses the grid images into a local folder and compares their total size with the
        /// configured limit. It returns true only when internet is available and the total in KB is
        /// at or below the limit. A failure to connect, an oversize album or any exception shows a
        /// message, re-enables ImageProceed and returns false.
        /// </summary>
        protected bool checkAlbumSize()
        {
            try
            {
                if (MyPlugin.CheckForInternetConnection())
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    using (GetCurrentDateTimeModel objDatetime = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                    {

                        // The date comes from the web service, not the local clock, so the dated
                        // folder follows the server's day.
                        DateTime curdt = Convert.ToDateTime(objDatetime.CurrentDateTime);
                        // Notice the use of multiple folders to avoid too many files inside a single folder
                        string _localPath = curdt.ToString("yyyy-MM-dd") + "\\" + SelectedPartyID + "_" + _cmn.RemoveSpecialCharacters(_cmn.getOneRecordLocal("Select PartyName from Party where Id=" + SelectedPartyID)) + "\\" + GetFolderName(AlbumId);

                        // The full path is the configured folder, then the server date, then
                        // "partyId_PartyName", then the album folder. For example:
                        // root\2000-01-31\7_Name\folder. The path is also kept in
                        // DeleteLocalfilesPath.
                        string path = _cmn.getOneRecordLocal("Select folderpath from config") + "\\" + _localPath;
                        DeleteLocalfilesPath = path;

                        // Both values are read from the first grid row, so the grid must hold at
                        // least one row.
                        string tofolderpath = dgv_ImagesUpload.Rows[0].Cells[dgv_ImagesUpload_CellToFolderPath].Value.ToString();
                        string paperSize = dgv_ImagesUpload.Rows[0].Cells[dgv_ImagesUpload_CellPaperSize].Value.ToString();

                        _cp = new CompressProcess(backgroundWorker1, this);

                        // This method can run off the UI thread, so the album type is read from
                        // the combo box through Invoke in that case.
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                AlbumType = Convert.ToString(ddlAlbumType.SelectedValue);
                            });
                        }
                        else
                        {
                            AlbumType = Convert.ToString(ddlAlbumType.SelectedValue);
                        }
                        // ResizeImage writes the compressed images under _localPath, and
                        // checkFileSize measures them next.
                        _cp.ResizeImage(AlbumId, ref dgv_ImagesUpload, _localPath, AlbumType);


                        double totalalbum = checkFileSize(path);

                        if (!string.IsNullOrEmpty(FirstWhiteVideoPath))
                        {
                            FileInfo f = new FileInfo(FirstWhiteVideoPath);
                            // Video lengths are divided as whole numbers, so part kilobytes are
                            // dropped. For example, 5,000 bytes adds 4 KB.
                            totalalbum = totalalbum + (f.Length / 1024);
                        }
                        if (!string.IsNullOrEmpty(LastWhiteVideoPath))
                        {
                            FileInfo l = new FileInfo(LastWhiteVideoPath);
                            totalalbum = totalalbum + (l.Length / 1024);
                        }
                        string albumlimitint = _cmn.getOneRecordLocal("select AlbumSizeLimit_MB from config");
                        int albumlimit = 0;
                        totalalbumsize = totalalbum;
                        if (!string.IsNullOrEmpty(albumlimitint))
                        {
                            // The limit is stored in MB and turned into KB. For example, "50"
                            // gives 51,200 KB, so a total of 51,300 KB fails. An empty setting
                            // leaves the limit at 0, so any album with files fails.
                            albumlimit = Convert.ToInt32(albumlimitint) * 1024;
                        }
                        if (totalalbum > albumlimit)
                        {
                            objDatetime.Dispose();

                            pnlloadfiles.Visible = false;
                            ImageProceed.Enabled = true;
                            MessageBox.Show(ZenvaZo.Properties.Resources.InvalidFileSize, ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else
                        {
                            objDatetime.Dispose();
                            return true;
                        }

                    }

                }
                else
                {
                    pnlloadfiles.Visible = false;
                    ImageProceed.Enabled = true;
                    MessageBox.Show(ZenvaZo.Properties.Resources.NoInternet);
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog(ex.ToString(), ex.Message);
                pnlloadfiles.Visible = false;
                ImageProceed.Enabled = true;
                MessageBox.Show("Please try again");
            }
            return false;

        }

        /// <summary>
        /// Adds up the sizes of files directly inside each immediate subfolder of path and returns
        /// the total in KB as a double. Files in path itself or deeper down are not counted. The
        /// extension list used depends on whether video is allowed for the company.
        /// </summary>
        protected double checkFileSize(string path)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(path);
                List<Images> dtFiles = new List<Images>();
                double fFolderSize = 0;
                double fSizeNoOfFile = 0;


                foreach (DirectoryInfo fFolder in dInfo.GetDirectories("*.*", SearchOption.TopDirectoryOnly))
                {
                    foreach (FileInfo file in fFolder.GetFiles("*.*", SearchOption.TopDirectoryOnly))
                    {
                        // Lets the UI repaint while a large folder is being scanned.
                        Application.DoEvents();
                        if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                        {
                            if (Constants.ImageExtensionsWithVideo.Contains(file.Extension.ToLower()))
                            {
                                fFolderSize = fFolderSize + file.Length;
                            }
                        }
                        else
                        {
                            if (Constants.ImageExtensions.Contains(file.Extension.ToLower()))
                            {
                                fFolderSize = fFolderSize + file.Length;
                            }

                        }
                    }
                    Application.DoEvents();
                }


                // For example, files of 1,048,576, 524,288 and 2,048 bytes add up to 1,574,912
                // bytes, which is 1,538 KB.
                fSizeNoOfFile = (fFolderSize / 1024); //bytes to kb


                return fSizeNoOfFile;
            }
            catch (Exception)
            {
                throw;

            }
        }
        #endregion

        #region Methods in Thread.
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // AlluploadFunctions runs on this worker thread, so the form stays responsive and
                // a cancel is seen at its checks. The parts that touch controls go through Invoke
                // to the UI thread. The argument must be the object[] built in btnUpload_Click.
                object[] parameters = e.Argument as object[];

                AlluploadFunctions(parameters[0].ToString(), parameters[1].ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Deletes the folder and everything inside it, but only if it exists. Errors are logged
        /// and not thrown.
        /// </summary>
        private void clrCmpressdImgsFrmFolder(string path)
        {
            try
            {
                DirectoryInfo dInfo = new DirectoryInfo(path);
                if (dInfo.Exists) // If directory is exist, delete folders and files in it.
                {
                    DeleteFilesAndFoldersRecursively(path);
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }

        /// <summary>
        /// Deletes depth-first: the files in a folder, then each subfolder by recursion, then the
        /// folder itself. Every exception is swallowed. A locked file therefore leaves its folder,
        /// and every parent folder, in place without any error.
        /// </summary>
        public static void DeleteFilesAndFoldersRecursively(string target_dir)
        {
            try
            {
                if (!string.IsNullOrEmpty(target_dir))
                {
                    foreach (string file in Directory.GetFiles(target_dir))
                    {
                        File.Delete(file);
                    }

                    foreach (string subDir in Directory.GetDirectories(target_dir))
                    {
                        DeleteFilesAndFoldersRecursively(subDir);
                    }

                    Thread.Sleep(1); // This makes the difference between whether it works or not. Sleep(0) is not enough.
                    Directory.Delete(target_dir);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Runs on the worker thread. It saves the web order, then uploads, then clears the
        /// per-album state. If a cancel is pending, it stops before touching the UI. Otherwise it
        /// refreshes the records, hides the white-video checkboxes and fetches the next album id on
        /// the UI thread.
        /// </summary>
        private void AlluploadFunctions(string TempID, string noofFilesSelected)
        {
            try
            {
                // Runs before Upload. The count arrives as text from DoWork and is turned back
                // into a number here.
                saveWebOrderId(TempID, Convert.ToInt32(noofFilesSelected));
                Upload();
                backcover = false;
                backimage = false;
                FirstWhiteVideoPath = "";
                LastWhiteVideoPath = "";
                AlbumHasVideo = "N";
                selectedFolder = "";
                if (backgroundWorker1.CancellationPending)
                    return;
                this.Invoke((MethodInvoker)delegate
                {
                    GetNewFtpRecords();

                    chkFWPVideo.Checked = false;
                    chkFWPVideo.Visible = false;
                    chkLWPVideo.Checked = false;
                    chkLWPVideo.Visible = false;
                    SetTempAlbumID();
                });
            }
            catch (Exception ex)
            {
                // The error is shown on the UI thread and not rethrown, so the worker itself ends
                // normally.
                this.Invoke((MethodInvoker)delegate
                {
                    MessageBox.Show(this, ex.Message, ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                });
            }
        }
    }
}
