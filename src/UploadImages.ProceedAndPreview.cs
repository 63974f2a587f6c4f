/*
 * These handlers and helpers drive the album upload form. They check an album before it is
 * processed, resolve the typed party, and build the HTML album preview. Party lookups turn text of
 * the form "Name(City)" into SelectedPartyID and the address labels, and store the text in
 * Common.LastPartySelected. ImageProceed_Click runs its checks in order and calls checkAlbumSize;
 * only a true result unlocks Preview and Upload. btnPreview_Click loads company and party details
 * into the Common.Preview* fields before opening Preview. AlbumPreview must copy the template
 * before RplaceInFile rewrites its placeholders one after another.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Linq;
using Microsoft.Win32;
using Newtonsoft.Json;


namespace ZenvaZo
{
    public partial class UploadImages : Form
    {
        /// <summary>
        /// Opens the double-clicked grid row's image in ZoomImage. The path is the folder cell, a
        /// backslash and the image-name cell. The zoom form gets a clone, so the original Bitmap
        /// can be disposed by its using block no matter how the dialog closes.
        /// </summary>
        private void dgv_ImagesUpload_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Example: folder "C:\Albums\A1" and name "p1.jpg" give "C:\Albums\A1\p1.jpg". On
                // Windows the separator is already '\', so the Replace changes nothing there.
                using (Bitmap b = new Bitmap((dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellFolder].Value.ToString() + "\\" + dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellImageName].Value.ToString()).Replace('\\', Path.DirectorySeparatorChar)))
                {
                    if (b != null)
                    {
                        using (ZoomImage frmzoom = new ZoomImage())
                        {
                            frmzoom.ZoomImg = (Bitmap)b.Clone();
                            // ShowDialog blocks until the zoom form closes. The explicit cleanup
                            // below runs only for an OK result; any other result is left to the
                            // using blocks.
                            if (DialogResult.OK == frmzoom.ShowDialog())
                            {
                                // A Bitmap loaded from a file keeps that file open until it is
                                // disposed. Disposing it here and forcing a collection releases it
                                // before the handler returns.
                                b.Dispose();
                                frmzoom.Hide();
                                frmzoom.Dispose();
                                GC.Collect();
                                GC.WaitForPendingFinalizers();
                                GC.SuppressFinalize(this);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the exception reaches the caller unchanged.
                throw;
            }
        }


        /// <summary>
        /// Marking the wheel event as handled stops the default wheel behaviour, so scrolling over
        /// the album-size list cannot change its selection by accident.
        /// </summary>
        private void ddlAlbumSize_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Activated fires every time the form regains focus, for example after another form
        /// closes. It re-syncs the party details and the preview checkboxes. Nothing is refreshed
        /// while backgroundWorker1 is running, so a job in progress never sees these fields change.
        /// </summary>
        private void UploadImages_Activated(object sender, EventArgs e)
        {
            try
            {
                if (backgroundWorker1.IsBusy == false)
                {
                    // Restores the party last chosen anywhere in the program from the shared
                    // Common value.
                    TxtPartyName.Text = Common.LastPartySelected;
                    string partyname, city;
                    // "Enter Party Name" is the placeholder that TxtPartyName_Leave puts back, so
                    // it means no party is chosen.
                    if (TxtPartyName.Text.Length > 0 && TxtPartyName.Text != "Enter Party Name")
                    {
                        // The text is split at the last '(' so a name that itself contains '('
                        // stays whole. Example: "Studio A(Town B)" gives the name "Studio A" and
                        // "Town B)", and the ")" is then removed. Text with no '(' makes Substring
                        // throw, and the empty catch below swallows it.
                        partyname = TxtPartyName.Text.Substring(0, TxtPartyName.Text.LastIndexOf('('));
                        city = TxtPartyName.Text.Substring(TxtPartyName.Text.LastIndexOf('(') + 1);
                        city = city.Replace(")", "");
                        // Single quotes are doubled so they stay inside the SQL literals. Unlike
                        // the KeyDown lookup, the city is matched with LIKE '%city%', so part of a
                        // city name can match; only the first row returned is used.
                        DataTable dtCheck = _cmn.getDataTableLocal("select ID,PartyAddress,City,Phone from party where PartyName='" + partyname.Replace("'", "''") + "' and City like  '%" + city.Replace("'", "''") + "%'");
                        if (dtCheck != null && dtCheck.Rows.Count > 0)
                        {
                            SelectedPartyID = dtCheck.Rows[0]["ID"].ToString();
                            Common.LastPartySelected = TxtPartyName.Text;
                            // When there is no address, the city moves into the address label and
                            // the city label is cleared, so the city never shows twice.
                            if (string.IsNullOrEmpty(dtCheck.Rows[0]["PartyAddress"].ToString()))
                            {
                                lblPartyAddress.Text = dtCheck.Rows[0]["City"].ToString();
                                lblPartyCityname.Text = "";
                            }
                            else
                            {
                                lblPartyAddress.Text = dtCheck.Rows[0]["PartyAddress"].ToString();
                                lblPartyCityname.Text = dtCheck.Rows[0]["City"].ToString();
                            }
                            lblPartyContactNo.Text = dtCheck.Rows[0]["Phone"].ToString();
                            lblContactNo.Visible = true;
                        }
                        else
                        {
                            // With no match the labels are cleared, but SelectedPartyID and
                            // Common.LastPartySelected keep whatever they held before.
                            lblPartyAddress.Text = "";
                            lblPartyCityname.Text = "";
                            lblPartyContactNo.Text = "";
                            lblContactNo.Visible = false;
                        }
                    }

                    // Each preview checkbox and its label are enabled when either the name flag or
                    // the number flag for that side is "Y" in the first Config row. Without a
                    // Config row the checkboxes stay as they were.
                    DataTable dtConfig = _cmn.getDataTableLocal("Select ShowCompNameinPreview,ShowCompNoinPreview,ShowPartyNameinPreview,ShowPartyNoinPreview from Config");
                    if(dtConfig !=null && dtConfig.Rows.Count>0){
                        if (dtConfig.Rows[0]["ShowCompNameinPreview"].Equals("Y") || dtConfig.Rows[0]["ShowCompNoinPreview"].Equals("Y"))
                        {
                            chkCompShow.Enabled = true;  lblShowComp.Enabled = true;
                        }
                        else {chkCompShow.Enabled = false;  lblShowComp.Enabled = false; }
                        if (dtConfig.Rows[0]["ShowPartyNameinPreview"].Equals("Y") || dtConfig.Rows[0]["ShowPartyNoinPreview"].Equals("Y"))
                        {
                            chkPartyShow.Enabled = true;  lblShowParty.Enabled = true;
                        }
                        else {chkPartyShow.Enabled = false;  lblShowParty.Enabled = false; }
                    }
                }
                
            }
            catch (Exception)
            {
            }
            // The collection runs on every activation, including when the worker was busy or the
            // lookup threw.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its message and returns. A
        /// rethrown or unexpected exception lands in the outer catch, which re-enables Proceed.
        /// Calling the validity handler first refreshes lblAlbumQuota before it is read.
        /// </summary>
        private void ImageProceed_Click(object sender, EventArgs e)
        {
            try
            {
                ddlalbumvalidity_SelectedIndexChanged(sender, e);
                string productid = _cmn.getOneRecordLocal("select ProductId from company");
                // Only lab logins whose company ProductId reads "2" are held to the local quota
                // label. A label that is not a number makes Convert.ToInt32 throw into the outer
                // catch.
                if (Common.isLabLogin == true && productid == "2")
                {
                    if (Convert.ToInt32(lblAlbumQuota.Text) <= 0)
                    {
                        MessageBox.Show("Your Album Quota has Expired For '" + ddlalbumvalidity.Text + "', Contact : +91-5550100100,0101 for renewal.");
                        return;
                    }
                }

                // Both cover flags must already be set; otherwise only the front/back cover error
                // at the end is shown.
                if (frontcover == true && backcover == true)
                {
                    // The checks that follow cover, in order: images present, album ID, not
                    // already uploaded, party, template, product type, validity, front image and
                    // back image. Each failure focuses the control to correct, where there is one.
                    if (dgv_ImagesUpload.Rows.Count == 0)
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectFilesToUpload, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (AlbumId == "")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.EnterTempAlbumID, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtTempAlbumID.Focus();
                        return;
                    }
                    if (txtWebFolder.Text == "uploaded")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectNewRecord, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (TxtPartyName.Text == "" || TxtPartyName.Text == "Enter Party Name")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectParty, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        TxtPartyName.Focus(); return;
                    }
                    if (ddltemplate.Text == "")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectTemplate, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ddltemplate.Focus(); return;
                    }
                    // A SelectedValue of "0" is the placeholder entry of these lists.
                    if (ddlAlbumType.SelectedValue.ToString() == "0")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectProductType, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ddlAlbumType.Focus(); return;
                    }
                    if (ddlalbumvalidity.SelectedValue.ToString() == "0")
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectAlbumValidity, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ddlalbumvalidity.Focus(); return;
                    }
                    if (imgFrontImage.Image == null)
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectFrontImage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        imgFrontImage.Focus(); return;
                    }
                    if (imgBackImage.Image == null)
                    {
                        MessageBox.Show(this, ZenvaZo.Properties.Resources.SelectBackImage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        imgBackImage.Focus(); return;
                    }

                    // Non-lab users have their quota read from the web service as a JSON string,
                    // and an empty reply counts as zero. Any exception in this block, such as a
                    // network or parse failure, is swallowed and processing continues.
                    try
                    {
                        if (Common.isLabLogin == false)
                        {
                            
                            string quota = JsonConvert.DeserializeObject<string>(aws.getAlbumQuotaParty(Convert.ToInt32(Common.CompId), Convert.ToInt32(Common.PartyId)));
                            if (string.IsNullOrEmpty(quota))
                            {
                                quota = "0";
                            }
                            if (Convert.ToInt32(quota) <= 0)
                            {
                                string comppno = _cmn.getOneRecordLocal("select CompPhone from company");
                                MessageBox.Show("Your Album Quota has Expired, Contact Lab : " + comppno + " for renewal.");
                                return;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    // A count above zero means the AlbumId is already taken remotely. Exceptions
                    // are rethrown to the outer catch, which shows the message and re-enables
                    // Proceed.
                    try
                    {
                        string checkAlbumDup = aws.CheckAlbumIdDuplicate(AlbumId);
                        if (Convert.ToInt32(checkAlbumDup) > 0)
                        {
                            MessageBox.Show("AlbumId Not Available, Select Different AlbumId Srl. No. ", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtTempAlbumIDSrlNo.Focus();
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                    

                    // The busy state is set before the long checkAlbumSize call. DoEvents lets the
                    // "please wait" panel paint before the UI thread is blocked.
                    ImageProceed.Enabled = false;
                    pnlloadfiles.Visible = true;
                    lblshowimagecount.Text = ZenvaZo.Properties.Resources.PleaseWait;
                    wmplyer.Ctlcontrols.stop();
                    EnableDisable(false);
                    Application.DoEvents();

                    // Only a true result changes the buttons here: Proceed is hidden and Upload
                    // and Preview become usable.
                    if (checkAlbumSize())
                    {
                        lblshowimagecount.Text = "";
                        pnlloadfiles.Visible = false;
                        ImageProceed.Visible = false;
                        btnUpload.Enabled = true;
                        btnPreview.Visible = true;
                        btnPreview.Enabled = true;
                    }

                }
                else
                {
                    MessageBox.Show(ZenvaZo.Properties.Resources.SelectFrontCoverBackCover, ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                // Hiding the panel and re-enabling Proceed lets the user retry after the error is
                // shown.
                pnlloadfiles.Visible = false;
                ImageProceed.Enabled = true;
                MessageBox.Show(this, ex.Message, ZenvaZo.Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the company by Common.CompId and the party by SelectedPartyID, then stores display
        /// values in Common for the Preview form. An empty result makes Rows[0] throw, and the
        /// catch rethrows it.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtComp = _cmn.getDataTableLocal("Select CompName,CompLocation from Company where CompId=" + Common.CompId);
                DataTable dtParty = _cmn.getDataTableLocal("Select PartyName,City,Phone as PPhone from Party where Id=" + SelectedPartyID);

                Common.PreviewCompName = dtComp.Rows[0]["CompName"].ToString();
                Common.PreviewCompLocation = dtComp.Rows[0]["CompLocation"].ToString();
                // The party name is stored as "Name, City", for example "Studio A, Town B".
                Common.PreviewPartyName = dtParty.Rows[0]["PartyName"].ToString()+", " + dtParty.Rows[0]["City"].ToString();
                Common.PreviewPartyPhone = dtParty.Rows[0]["PPhone"].ToString();

                // The Preview form writes the same page; its "Continue Upload" goes on to Upload.
                using (Preview frmPreview = new Preview(Common.CompressedFolderPath, AlbumSizeID, txtAlbumName.Text, "Upload", BGSoundID, Common.ImagePropHeightWidthInch, Common.ImagePropHeightWidthPix, chkCompShow.Checked, chkPartyShow.Checked, FirstWhiteVideoPath, LastWhiteVideoPath,bgsoundpath))
                {
                    // OK from the preview acts as a click on Upload, so both paths run the same
                    // upload code.
                    if (frmPreview.ShowDialog(this) == DialogResult.OK)
                        btnUpload.PerformClick();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns 64 when the process runs on 64-bit Windows and 32 otherwise; an exception leaves
        /// 0. IsWow64Process is only asked on the OS versions checked below, so older versions
        /// report 32.
        /// </summary>
        public static int GetBit()
        {
            int bit = 0;
            try
            {
                int bit1 = 32;
                if (((Environment.OSVersion.Version.Major == 5) && (Environment.OSVersion.Version.Minor >= 1)) ||
                    (Environment.OSVersion.Version.Major >= 6))
                {
                    using (Process processMgr = Process.GetCurrentProcess())
                    {
                        bool isWow64;
                        // isWow64 is true for a 32-bit process on a 64-bit OS, and Is64BitProcess
                        // covers a native 64-bit process. If the call itself returns false, the
                        // result stays 32.
                        if (IsWow64Process(processMgr.Handle, out isWow64))
                            if (isWow64 || Environment.Is64BitProcess)
                                bit1 = 64;
                    }
                }

                bit = bit1;
            }
            catch
            {
            }
            return bit;
        }
        /// <summary>
        /// Arguments come in the order path, replacement, pattern, the reverse of Regex.Replace.
        /// findText is a regular expression and every match is replaced, so '.', '(' and '$' in the
        /// pattern or the replacement keep their regex meanings. The whole file is read into memory
        /// and written back.
        /// </summary>
        public void RplaceInFile(string filePath, string replaceText, string findText)
        {
            try
            {
                // The reader must be closed before the writer opens the same path; otherwise the
                // file is still open and the writer cannot open it for writing.
                StreamReader readFile = new StreamReader(filePath);
                string filein = readFile.ReadToEnd();
                readFile.Close();
                filein =
                    Regex.Replace(filein, findText, replaceText);

                //File written onto the same application path
                StreamWriter fileout = new StreamWriter(filePath);
                fileout.Write(filein);
                fileout.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the preview page. The template markup is copied, and then each placeholder in it
        /// is replaced in turn. The album's files are laid out in slot pairs between the front and
        /// back covers, padded with blank or video pages. The paths use '\' throughout, so the page
        /// only resolves on Windows.
        /// </summary>
        private void AlbumPreview(string imgPath, string SizeID, string AlbumName, string PreviewSource, string AlbumBGSound, string AlbumSize, string ImageWidthHeight, bool showCompdet, bool showPartyDet,string firstWPVideoPath,string lastWPVideoPath,string BGSoundPath)
        {
            try
            {
                string indexHtmlPath = Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "AlbumPreview" +
                                                   "\\" + "index.html";

                try
                {
                    // index1.html is the untouched template. Overwriting index.html with it on
                    // every run puts back the placeholders that the previous run replaced;
                    // otherwise a second preview would find nothing to replace.
                    File.Copy(Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "AlbumPreview" + "\\" + "index1.html", indexHtmlPath, true);
                }
                catch { throw; }

                int i = 0;
                 // Takes the last path segment. When it contains '_', the text after the first '_'
                 // is cleaned if it has an apostrophe or the folder does not exist. Example:
                 // "D:\Out\12_Joy's Day" cleans "Joy's Day" and replaces every occurrence of it in
                 // the full path.
                 string[] pathParts = imgPath.Split(new char[] {'\\'});
                 string directoryName = pathParts[pathParts.Length- 1];
                 if (directoryName.Contains("_"))
                 {
                     string nameAfterUnderscore = directoryName.Substring(directoryName.IndexOf('_') + 1);
                     string cleanedName = "";
                     if (nameAfterUnderscore.Contains("'") || !Directory.Exists(imgPath))
                     {
                         cleanedName = _cmn.RemoveSpecialCharacters(nameAfterUnderscore);
                         imgPath = imgPath.Replace(nameAfterUnderscore, cleanedName);
                     }
                 }


                // Read once here; its first row is used later without a row check.
                DataTable dtConfig = _cmn.getDataTableLocal("Select ShowCompNameinPreview,ShowCompNoinPreview,ShowPartyNameinPreview,ShowPartyNoinPreview from Config");

                DirectoryInfo di = new DirectoryInfo(imgPath);
                // The suffix match is case-sensitive, so ".JPG" or ".MP4" files are skipped. The
                // positional checks below rely on the order in which GetFiles returns the files.
                FileInfo[] ColFiles = di.GetFiles().Where(s => s.Name.EndsWith(".mp4") || s.Name.EndsWith(".jpg") || s.Name.EndsWith(".png")).ToArray();


                string findText = "<div id=\"features\"></div>";
                // The front cover is always the first page, and the template's empty features div
                // is replaced by all the markup built here.
                string replaceText = "<div id=\"features\"><div id='cover'><img src='file:///" + imgPath + "\\FrontCover.jpg' width='100%' height='100%' /></div>";

                // The slot after the cover gets the first video if one is given, or a blank image
                // otherwise, so the pages stay paired.
                if (!string.IsNullOrEmpty(firstWPVideoPath))
                {
                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + firstWPVideoPath + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                }
                else
                    replaceText += "<div id='div1'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                
                // If FrontImage.jpg is the last file, it fills the second slot and the loop starts
                // at 0. Otherwise the first file fills it and i becomes 1 so that file is not
                // repeated. An empty folder throws IndexOutOfRangeException here.
                if(ColFiles[ColFiles.Length-1].Name == "FrontImage.jpg")
                replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\FrontImage.jpg' width='100%' height='100%'></div>";
                else
                {
                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + ColFiles[0].Name + "' width='100%' height='100%'></div>";
                    i = 1;
                }

                // Each pass places two files: one in div1 with a post-increment, then the next in
                // div2 unless it is a cover, front or back file. The last four entries are never
                // reached. Example: 10 files starting at 0 pass at i = 0, 2, 4, place files 0–5
                // and stop at 6.
                if (i == 0)
                {
                    while (i < ColFiles.Length - 4)
                    {
                        if (ColFiles[i].Extension == ".mp4")
                        {
                            replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + ColFiles[i++].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                        }
                        else
                        {
                            replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + ColFiles[i++].Name + "' width='100%' height='100%'></div>";
                        }
                        if (!ColFiles[i].Name.Equals("FrontCover.jpg") && !ColFiles[i].Name.Equals("FrontImage.jpg") && !ColFiles[i].Name.Equals("BackImage.jpg") && !ColFiles[i].Name.Equals("BackCover.jpg"))
                        {
                            if (ColFiles[i].Extension == ".mp4")
                            {
                                replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + ColFiles[i].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                            }
                            else
                            {
                                replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + ColFiles[i].Name + "' width='100%' height='100%'></div>";
                            }
                        }
                        i++;
                    }
                }
                else if (i == 1)
                {

                    // Same pairing as above, starting after the file already used. Example: 10
                    // files pass at i = 1, 3, 5, place files 1–6 and stop at 7.
                    while (i < ColFiles.Length - 4)
                    {
                        if (ColFiles[i].Extension == ".mp4")
                        {
                            replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + ColFiles[i++].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                        }
                        else
                        {
                            replaceText = replaceText + "<div id='div1'><img src='file:///" + imgPath + "\\" + ColFiles[i++].Name + "' width='100%' height='100%'></div>";
                        }
                        if (!ColFiles[i].Name.Equals("FrontCover.jpg") && !ColFiles[i].Name.Equals("FrontImage.jpg") && !ColFiles[i].Name.Equals("BackImage.jpg") && !ColFiles[i].Name.Equals("BackCover.jpg"))
                        {
                            if (ColFiles[i].Extension == ".mp4")
                            {
                                replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + imgPath + "\\" + ColFiles[i].Name + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                            }
                            else
                            {
                                replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + ColFiles[i].Name + "' width='100%' height='100%'></div>";
                            }
                        }
                        i++;
                    }
                }

                // The third-from-last file is expected to be BackImage.jpg. Otherwise that
                // position's file is used, provided there are at least four files. Fewer than
                // three files makes the index negative and throws.
                if (ColFiles[ColFiles.Length - 3].Name == "BackImage.jpg")
                    replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\BackImage.jpg' width='100%' height='100%'></div>";
                else
                {
                    if (ColFiles.Length >= 4)
                        replaceText = replaceText + "<div id='div2'><img src='file:///" + imgPath + "\\" + ColFiles[ColFiles.Length - 3].Name + "' width='100%' height='100%'></div>";
                }

                // An odd count gets a blank page; the last video, if any, follows once below.
                if (ColFiles.Length % 2 != 0)
                {
                    replaceText += "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                }

                // for last part of like last video file
                if (!string.IsNullOrEmpty(lastWPVideoPath))
                {
                    // The last slot before the back cover gets the closing video, or a blank image
                    // so the spread stays complete.
                    replaceText = replaceText + " <video   autostart='0' title='Click to Play or Pause' onclick='playPause(this)' controls poster='Images/videoThumb.png' width='640' height='360' controls  style='cursor:pointer;'> <source src='file:///" + lastWPVideoPath + "' type='video/mp4' /><object type='application/x-shockwave-flash'   data='swf/flowplayer-3.2.18.swf' width='640' height='360' >  <param name='movie' value='swf/flowplayer-3.2.18.swf' /><param name='allowFullScreen' value='true' /> <param name='wmode' value='transparent' /></object> </video>";
                }
                else
                    replaceText += "<div id='div2'><img src='../AlbumPreview/images/blanckImage.JPG' width='100%' height='100%'></div>";
                
                // The back cover ends the album, and the extra closing tag ends the features div
                // opened with the front cover.
                replaceText = replaceText + "<div id='last_cover'><img src='file:///" + imgPath + "\\BackCover.jpg' alt='Image Not Found' width='100%' height='100%' /></div></div>";

                // Every later RplaceInFile call reads and rewrites index.html again, so this first
                // write must happen before them.
                RplaceInFile(indexHtmlPath, replaceText, findText);
                // album size replace
                findText = "var Albm = '12X18';"; replaceText = "var Albm = '" + AlbumSize + "';"; RplaceInFile(indexHtmlPath, replaceText, findText);
                // The album size and the image pixel size replace the template's sample values in
                // its script variables.
                findText = "var IMG_wXh = '2025X1350';"; replaceText = "var IMG_wXh = '" + ImageWidthHeight + "';"; RplaceInFile(indexHtmlPath, replaceText, findText);
                // The company name placeholder is filled only when the checkbox is ticked and
                // ShowCompNameinPreview is "Y". In every other case the name and the city span are
                // blanked.
                findText = "Galnetor Systems"; 
                if (showCompdet)
                {
                    if (dtConfig.Rows[0]["ShowCompNameinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewCompName.ToString(); RplaceInFile(indexHtmlPath, replaceText, findText);
                        findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>"; replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">" + Common.PreviewCompLocation + "</span>"; RplaceInFile(indexHtmlPath, replaceText, findText);
                    }
                    else
                    {
                        replaceText = ""; RplaceInFile(indexHtmlPath, replaceText, findText);
                        findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>"; replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>"; RplaceInFile(indexHtmlPath, replaceText, findText);
                    }
                }
                else
                {
                    replaceText = ""; RplaceInFile(indexHtmlPath, replaceText, findText);
                    findText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\">Kanpur</span>"; replaceText = "<span id=\"LabCity\" style=\"font-size:130%;font-weight:bold;\"></span>"; RplaceInFile(indexHtmlPath, replaceText, findText);
                }
                
                // The album name is used as a regex replacement, so a '$' in it takes on its regex
                // meaning.
                findText = "Demo Album"; replaceText = AlbumName.ToString(); RplaceInFile(indexHtmlPath, replaceText, findText);
                // The sheet count is the number of filtered files, covers included; 12 files give
                // "12 Sheets".
                findText = "10 Sheets"; replaceText = ColFiles.Length + " Sheets"; RplaceInFile(indexHtmlPath, replaceText, findText);
                // The party text gets "Name, City" only when the checkbox is ticked and the config
                // flag is "Y". Otherwise "Created By -" is removed and the party text is blanked.
                // The single call after the branches writes whichever pair was chosen.
                findText = "Cyvetor Studio, Kanpur";
                if (showPartyDet)
                {
                    if (dtConfig.Rows[0]["ShowPartyNameinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewPartyName.ToString();
                    }
                    else
                    {
                        findText = "Created By -"; replaceText = ""; RplaceInFile(indexHtmlPath, replaceText, findText);
                        findText = "Cyvetor Studio, Kanpur"; replaceText = ""; 
                    }
                }
                else
                {
                    findText = "Created By -"; replaceText = ""; RplaceInFile(indexHtmlPath, replaceText, findText);
                    findText = "Cyvetor Studio, Kanpur"; replaceText = "";
                }
                RplaceInFile(indexHtmlPath, replaceText, findText);
                // The template's sample phone number gets the party phone only when both the
                // checkbox and ShowPartyNoinPreview allow it; otherwise it is blanked.
                findText = "5550100255";
                if (showPartyDet)
                {
                    if (dtConfig.Rows[0]["ShowPartyNoinPreview"].ToString().Trim().Equals("Y"))
                    {
                        replaceText = Common.PreviewPartyPhone.ToString();
                    }
                    else
                    {
                        replaceText = "";
                    }
                }
                else
                {
                    replaceText = "";
                }
                RplaceInFile(indexHtmlPath, replaceText, findText);

                // No sound blanks the default music URL, so no music plays.
                findText = "http://zenvazo.example/AlbumSoundFile/DefaultSound/1.mp3";
                replaceText = "";
                // A sound ID of "9" points to the chosen local file as a file URL. Any other
                // non-zero ID looks up MusicPath, prefixed with "..", so the path is relative to
                // the page's folder.
                if (!string.IsNullOrEmpty(AlbumBGSound) && AlbumBGSound!="0")
                {
                    if (AlbumBGSound.Equals("9"))
                    {
                        replaceText = "file:///"+BGSoundPath;
                    }else
                    replaceText = ".." + _cmn.getOneRecordLocal("Select MusicPath from AlbumBGMusic where ID=" + AlbumBGSound);
                }
                RplaceInFile(indexHtmlPath, replaceText, findText);

                // Called only after all placeholders are written; DoEvents then lets pending UI
                // messages run.
                _cmn.albumPreview();
                Application.DoEvents();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the command registered for opening HTTP links. It is lowercased and its double
        /// quotes (char 34) are removed. Arguments after the last ".exe" are cut off, so
        /// '"c:\x\b.exe" -- "%1"' becomes "c:\x\b.exe".
        /// </summary>
        internal string GetSystemDefaultBrowser()
        {
            String name = string.Empty ;
            RegistryKey regKey = null;
            try
            {
                //set the registry key we want to open
                regKey = Registry.ClassesRoot.OpenSubKey("HTTP\\shell\\open\\command", false);

                //get rid of the enclosing quotes
                name = regKey.GetValue(null).ToString().ToLower().Replace(((char)34).ToString(), "");

                //make sure the exe is returned
                if (!name.EndsWith("exe"))
                    name = name.Substring(0, name.LastIndexOf(".exe") + 4);


            }
            catch(Exception ex)
            {
                // On failure, such as a missing key giving a null regKey, an "ERROR:" message
                // string is returned instead of throwing. Callers must check for that prefix.
                name = string.Format("ERROR: An exception of type: {0} occurred in method: {1} in the following module: {2}", ex.GetType(), ex.TargetSite, this.GetType());
            }
            finally
            {
                //check and see if the key is still open, if so
                //then close it
                if (regKey != null)
                    regKey.Close();
            }
            return name;
        }

        /// <summary>
        /// Choosing a real album type (index above 0) reloads the validity and size lists for that
        /// AlbumTypeID and enables them. Index 0 is the placeholder entry and disables both lists.
        /// </summary>
        private void ddlAlbumType_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (ddlAlbumType.SelectedIndex > 0)
                {

                    string qry = "SELECT id,Description from AlbumValidityPlan where AlbumTypeID=" + ddlAlbumType.SelectedValue + " order by Id";
                    _cmn.fillddl(ddlalbumvalidity, qry, "id", "Description", "N");

                    ddlalbumvalidity.Enabled = true;
                    qry = "SELECT id,Description from PaperSizeMast where AlbumTypeID=" + ddlAlbumType.SelectedValue + " order by Id";
                    _cmn.fillddl(ddlAlbumSize, qry, "id", "Description", "Y");
                    ddlAlbumSize.Enabled = true;

                }
                else
                {
                    ddlalbumvalidity.Enabled = false;
                    ddlAlbumSize.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Clears the placeholder when the box gains focus, so the user types into an empty field.
        /// </summary>
        private void TxtPartyName_Enter(object sender, EventArgs e)
        {
            try
            {
                if (TxtPartyName.Text == "Enter Party Name")
                {
                    TxtPartyName.Text = "";
                    TxtPartyName.Focus();
                    TxtPartyName.Select();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Puts the placeholder back when the box is left empty; ImageProceed_Click treats that
        /// text as no party chosen.
        /// </summary>
        private void TxtPartyName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(TxtPartyName.Text))
                {
                    TxtPartyName.Text = "Enter Party Name";
                    
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Enter, or a direct call with a null e, resolves "Name(City)" to a party. Unlike the
        /// Activated lookup, the city must match exactly. Text without '(' offers to create a new
        /// party instead.
        /// </summary>
        private void TxtPartyName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e == null || e.KeyData == Keys.Enter)
                {
                    if (TxtPartyName.Text.Length > 0)
                    {
                        if (TxtPartyName.Text.Contains("("))
                        {
                            string partyname, city;
                            partyname = TxtPartyName.Text.Substring(0, TxtPartyName.Text.LastIndexOf('('));
                            city = TxtPartyName.Text.Substring(TxtPartyName.Text.LastIndexOf('(') + 1);
                            city = city.Replace(")", "");
                            DataTable dtCheck = _cmn.getDataTableLocal("select ID,PartyAddress,City,Phone from party where PartyName='" + partyname.Replace("'", "''") + "' and City='" + city.Replace("'", "''") + "'");
                            if (dtCheck != null && dtCheck.Rows.Count > 0)
                            {
                                SelectedPartyID = dtCheck.Rows[0]["ID"].ToString();
                                Common.LastPartySelected = TxtPartyName.Text;
                                if (string.IsNullOrEmpty(dtCheck.Rows[0]["PartyAddress"].ToString()))
                                {
                                    lblPartyAddress.Text = dtCheck.Rows[0]["City"].ToString();
                                    lblPartyCityname.Text = "";
                                }
                                else
                                {
                                    lblPartyAddress.Text = dtCheck.Rows[0]["PartyAddress"].ToString();
                                    lblPartyCityname.Text = dtCheck.Rows[0]["City"].ToString();
                                }
                                lblPartyContactNo.Text = dtCheck.Rows[0]["Phone"].ToString();
                                lblContactNo.Visible = true;
                            }
                            else
                            {
                                lblPartyAddress.Text = "";
                                lblPartyCityname.Text = "";
                                lblPartyContactNo.Text = "";
                                lblContactNo.Visible = false;
                            }
                        }
                        else
                        {
                                string partycity = TxtPartyName.Text;
                                DialogResult dr = MessageBox.Show("Party not Found, Do you want to create new Party ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (dr == DialogResult.Yes)
                                {
                                    // PartyMaster receives the typed text. After the modal dialog
                                    // closes, AddParty is called before the new ID is checked.
                                    PartyMaster newP = new PartyMaster(null, partycity);
                                    newP.ShowDialog();
                                    AddParty();
                                    if (newP.NewCreatedPartyId > 0)
                                    {
                                        // SQL concatenation rebuilds the "Name(City)" text for the
                                        // new party.
                                        string newPartyData = _cmn.getOneRecordLocal("select PartyName+'('+city+')' from party where id=" + newP.NewCreatedPartyId + "");
                                        TxtPartyName.Text = newPartyData;
                                        // The recursive call with null runs the lookup above. It
                                        // always ends there, because the rebuilt text contains
                                        // '('.
                                        TxtPartyName_KeyDown(null, null);
                                        // Disabling the box locks the new party in place as the
                                        // selection.
                                        TxtPartyName.Enabled = false;
                                    }
                                    newP.Dispose();
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception is logged, then rethrown to the caller.
                _cmn.AddLog("TxtPartyname_TextChanged Error", ex.ToString());
                throw;
            }
        }
    }
}
