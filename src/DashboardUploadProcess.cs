/*
 * Runs two background workers that drain a local queue of album images: each takes the lowest
 * pending row, marks it taken, uploads the file over FTP into a dated album folder on the server,
 * then marks it uploaded and recounts its album. When an album's uploaded count matches its
 * received count, the service and the local Uploads row get completion and validity dates, an SMS
 * is sent or scheduled, and any background music and white-page videos are uploaded before the
 * album's image rows are deleted and the dashboard is told. The workers share static locks, the
 * static rows each worker holds, and per-thread album fields and media flags. The order of use is
 * construct, StartUpload, and Dispose to cancel.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.IO;
using Limilabs.FTP.Client;
using System.Threading;
using System.Net;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Newtonsoft.Json;

namespace ZenvaZo
{
    /// <summary>
    /// Every instance shares the static workers, locks and held-image fields. Each new instance
    /// replaces workers 0 and 1, so only the latest instance's handlers run on them.
    /// </summary>
    class DashboardUploadProcess
    {
        /// <summary>
        /// Guards choosing the next image and recording it as a worker's held row. GetNextImage
        /// takes this lock again inside the callers' lock; Monitor locks are re-entrant on the same
        /// thread, so this does not block.
        /// </summary>
        private static object ImageLocker = new object();
        private static object TokenLocker = new object();
        /// <summary>
        /// Keeps the status update and the recount in updateDatabase together, so the two workers
        /// never interleave them when both finish images of one album.
        /// </summary>
        private static object databaseLocker = new object();
        /// <summary>
        /// One FTP client for each image worker. ConnectFtp receives it by ref and may replace it,
        /// and it is aborted and disposed when the worker's pass ends.
        /// </summary>
        private Limilabs.FTP.Client.Ftp _ftp0 = new Limilabs.FTP.Client.Ftp();
        private Limilabs.FTP.Client.Ftp _ftp1 = new Limilabs.FTP.Client.Ftp();
        /// <summary>
        /// The media clients are null while unused. UploadBGSound and UploadFWLWVideo create one,
        /// use it and set it back to null. A non-null client makes the other worker skip that media
        /// upload and return its current flag.
        /// </summary>
        private Limilabs.FTP.Client.Ftp _ftp2 = null;
        private Limilabs.FTP.Client.Ftp _ftp3 = null;
        private Limilabs.FTP.Client.Ftp _ftp4 = null;
        
        /// <summary>
        /// Local database reads and writes and logging all go through this object:
        /// getOneRecordLocal returns one value as a string, getDataTableLocal returns a table or
        /// null, and UpdateDBLocal runs a statement.
        /// </summary>
        private Common _cmn = new Common();
        /// <summary>
        /// Static, so IsBusy can read the workers without an instance. The constructor replaces
        /// workers 0 and 1 so that handlers added by an earlier instance no longer fire.
        /// </summary>
        private static BackgroundWorker _bgWorker0 = new BackgroundWorker();
        private static BackgroundWorker _bgWorker1 = new BackgroundWorker();
        /// <summary>
        /// Never started here: runAllThread runs only workers 0 and 1. It is handed by ref to
        /// ConnectFtp for the media connections.
        /// </summary>
        private static BackgroundWorker _bgWorker2 = new BackgroundWorker();
        private Dashbord _dashboard;
        /// <summary>
        /// True while worker 0, 1 or 2 is running its DoWork handler, read straight from the
        /// workers each time.
        /// </summary>
        public static bool IsBusy
        {
            get 
            {
                //If any thread is busy then true
                if (_bgWorker0.IsBusy || _bgWorker1.IsBusy || _bgWorker2.IsBusy)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                //Do nothing
            }
        }
        /// <summary>
        /// The row each worker is uploading now. GetNextImage excludes both Ids when it takes up
        /// rows left at status -1, so a worker never picks up the other's current image.
        /// </summary>
        public static DataRow currentImage0 = null;
        public static DataRow currentImage1 = null;
        public static bool isInitialize = false;
        // Both upload threads run at once, each on an album of its own: each thread keeps its own
        // album here.
        [ThreadStatic] private static string WorkingFolderPath;
        /// <summary>
        /// Set from the first row a worker takes, and used when it registers images with the
        /// service.
        /// </summary>
        [ThreadStatic] private static string WorkingalbumID;
        /// <summary>
        /// Passed to ConnectFtp by the media uploads and turned into an integer for
        /// GetImageNameWiseImageID, so it must hold a number when that call runs.
        /// </summary>
        [ThreadStatic] private static string WeborderIDs;
        /// <summary>
        /// The album's ValidForDays. For 30, ValidTillDate becomes the service's current time plus
        /// 30 days, written as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        [ThreadStatic] private static int TotalValidity;
        /// <summary>
        /// Set while any media file is being sent, whether music or a white-page video, and cleared
        /// when that media client is released. StartUpload clears it too.
        /// </summary>
        public static bool isBGSoundUploading = false;
        /// <summary>
        /// May be null. GetNextImage shows a balloon tip through it when an order has a missing
        /// file, and otherwise writes the reason to Uploads.remarks.
        /// </summary>
        private NotifyIcon notify;
        /// <summary>
        /// Web service proxy. Its methods return JSON strings, and this class deserializes them
        /// with Newtonsoft into its model classes.
        /// </summary>
        private ZenvaZo.weltariaservice.ZenvaZoWebService aws = new ZenvaZo.weltariaservice.ZenvaZoWebService();
        // Per thread too: set once the thread's album has its video or music on the server and
        // registered, cleared when the album is complete.
        [ThreadStatic] private static bool fwpUpload;
        [ThreadStatic] private static bool lwUpload;
        [ThreadStatic] private static bool bgmusic;
        /// <summary>
        /// This contructor
        /// </summary>
        /// <param name="dashboard">The dashboard that shows the upload</param>
        public DashboardUploadProcess(Dashbord dashboard, NotifyIcon _notify)
        {
            DashboardUploadProcess.IsBusy = true;
            // Workers of its own: the handlers an earlier process added would run first, on its closed dashboard.
            _bgWorker0 = new BackgroundWorker();
            _bgWorker1 = new BackgroundWorker();
            CommonThread.SetThreadName("UploaderThread", true);
            // The dashboard is used from the worker threads for FTP connections, status labels,
            // progress and queue updates. UI changes go through BeginInvoke or Invoke when called
            // off its thread.
            _dashboard = dashboard;
            notify = _notify;
            isInitialize = true;
        }

        /// <summary>
        /// Any exception thrown while attaching handlers or starting the workers is caught here and
        /// dropped, so the caller cannot tell whether the workers started.
        /// </summary>
        public void StartUpload()
        {
            try
            {
                isBGSoundUploading = false;
                StartThreadManager();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handlers must be attached before RunWorkerAsync, or the workers would start with no
        /// DoWork to run.
        /// </summary>
        private void StartThreadManager()
        {
            InitializeThreads();
            runAllThread();
        }

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException on a busy worker, so each start is
        /// skipped when that worker still runs. The calling thread sleeps 100 ms between the two
        /// starts.
        /// </summary>
        private void runAllThread()
        {
            if (!_bgWorker0.IsBusy) _bgWorker0.RunWorkerAsync();
            Thread.Sleep(100);
            if (!_bgWorker1.IsBusy) _bgWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Initialize theread0 and thread1
        /// </summary>
        private void InitializeThreads()
        {
            // Handlers are added, not replaced. Calling this twice on the same workers would run
            // each DoWork handler twice, one after the other, for a single RunWorkerAsync.
            // Cancellation must stay enabled because Dispose calls CancelAsync.
            if (_bgWorker0 != null)
            {
                _bgWorker0.WorkerSupportsCancellation = true;
                _bgWorker0.WorkerReportsProgress = true;
                _bgWorker0.DoWork += new DoWorkEventHandler(bgWorker0_DoWork);
                _bgWorker0.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker0_RunWorkerCompleted);
            }

            if (_bgWorker1 != null)
            {
                _bgWorker1.WorkerSupportsCancellation = true;
                _bgWorker1.WorkerReportsProgress = true;
                _bgWorker1.DoWork += new DoWorkEventHandler(bgWorker1_DoWork);
                _bgWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker1_RunWorkerCompleted);
            }
            if (_bgWorker2 != null)
            {
                _bgWorker2.WorkerSupportsCancellation = true;
                _bgWorker2.WorkerReportsProgress = true;
                _bgWorker2.DoWork += new DoWorkEventHandler(bgWorker2_DoWork);
                _bgWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker2_RunWorkerCompleted);
            }
        }

       
        /// <summary>
        /// Runs on a pool thread. UploadImage0 makes a single pass until the queue is empty, and
        /// nothing restarts the worker afterwards.
        /// </summary>
        private void bgWorker0_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonThread.SetThreadName("UploadThread0_bgWorker0", true);
            // A pool thread may still hold the flags of an album an earlier run left unfinished.
            bgmusic = fwpUpload = lwUpload = false;
            UploadImage0();
        }
        /// <summary>
        /// Worker 1 counterpart of bgWorker0_DoWork. It gets its own copies of the thread-static
        /// fields because it runs on its own thread.
        /// </summary>
        private void bgWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonThread.SetThreadName("UploadThread1_bgWorker1", true);
            // A pool thread may still hold the flags of an album an earlier run left unfinished.
            bgmusic = fwpUpload = lwUpload = false;
            UploadImage1();
        }
        private void bgWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        /// <summary>
        /// Returns true once this thread's album music is on the server in full and the service has
        /// accepted its URL. The work happens only when AlbumBGMusicID reads 9 and no other call
        /// holds the media client; in every other case it returns the current bgmusic flag, and
        /// checkComplete calls again on its next check.
        /// </summary>
        private bool UploadBGSound(string albumID)
        {
            // True once this album's music is on the server and the service has it.
            bool allupload = bgmusic;
            if (_cmn.getOneRecordLocal("Select AlbumBGMusicID from Uploads where TempAlbumID= '" + albumID + "'") == "9")
            {
                string serverUsed = "", uploadDateTime;
                uploadDateTime = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + albumID + "'");
                // The folder is Albums, then the company folder name, then the upload date as
                // four-digit year, two-digit month and two-digit day. A date in March gives month
                // 03, and day 5 gives 05.
                string newPath = "Albums\\" + GetCompanyFolderName() + "\\" + System.Convert.ToDateTime(uploadDateTime).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Month.ToString().PadLeft(2, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Day.ToString().PadLeft(2, '0');
                // The album folder pads the id to ten digits with leading zeros, so album 123 goes
                // into folder 0000000123.
                WorkingFolderPath = newPath + "\\" + albumID.PadLeft(10, '0');
                // _ftp2 is shared by both workers through this instance. If it is not null, a
                // music upload is already under way and this call does nothing.
                if (_ftp2 == null)
                {
                    _ftp2 = new Ftp();
                    // Passes Y where image uploads pass the row's isclouddata, and passes the
                    // thread's WeborderIDs. When the connection fails, the client is still
                    // released below and the method returns false.
                    if (_dashboard.ConnectFtp(ref _ftp2, "Y", out serverUsed, ref _bgWorker2, WeborderIDs))
                    {
                        try
                        {
                            if (!bgmusic)
                            {
                                if (_dashboard.lblUpStatus.InvokeRequired)
                                {
                                    Label lbl = _dashboard.lblUpStatus;
                                    // Runs later on the UI thread. BeginInvoke does not wait, so
                                    // the upload goes on while the label changes.
                                    MethodInvoker act = () =>
                                    {
                                        _dashboard.lblUpStatus.Text = "Uploading Custom Background Music....";
                                        _dashboard.lblUpStatus.Refresh();
                                        Application.DoEvents();
                                    };
                                    lbl.BeginInvoke(act);
                                }
                                else
                                {
                                    _dashboard.lblUpStatus.Text = "Uploading Custom Background Music....";
                                    _dashboard.lblUpStatus.Refresh();
                                    Application.DoEvents();
                                }
                                // The local file comes from Uploads.SoundFilePath. A missing file
                                // makes Length throw, which is caught below and logged, and the
                                // method returns false.
                                FileInfo soundFileInfo = new FileInfo(_cmn.getOneRecordLocal("Select SoundFilePath from Uploads where TempAlbumID = '" + albumID + "'"));
                                // Sent when it is not on the server in full, as after a failed try.
                                if (!_ftp2.FileExists(WorkingFolderPath + "/" + albumID + ".mp3") || _ftp2.GetFileSize(WorkingFolderPath + "/" + albumID + ".mp3") < soundFileInfo.Length)
                                {
                                    isBGSoundUploading = true;
                                    // Any partial remote copy is deleted before each upload. The
                                    // loop repeats until the remote size reaches the local length
                                    // and has no attempt limit. A transfer exception leaves it
                                    // through the catch.
                                    do
                                    {
                                        if (_ftp2.FileExists(WorkingFolderPath + "/" + albumID + ".mp3"))
                                        {
                                            _ftp2.DeleteFile(WorkingFolderPath + "/" + albumID + ".mp3");
                                        }
                                        _ftp2.Upload(WorkingFolderPath + "/" + albumID + ".mp3", soundFileInfo.FullName);
                                    } while (_ftp2.GetFileSize(WorkingFolderPath + "/" + albumID + ".mp3") < soundFileInfo.Length);
                                }

                                // The service is told of it, also when an earlier try sent the file but failed here.
                                if (_ftp2.GetFileSize(WorkingFolderPath + "/" + albumID + ".mp3") >= soundFileInfo.Length)
                                {
                                    string soundUrl = "http:\\\\" + Common.WorkingServer.ToString() + "\\" + WorkingFolderPath + "\\" + albumID + ".mp3";
                                    soundUrl = soundUrl.Replace('\\', '/');
                                    ShowMessage sm = new ShowMessage();
                                    // Calls the service again at once until InfoMessage is exactly
                                    // true, logging each other answer. A null response would throw
                                    // when InfoMessage is read, and the catch below handles that.
                                    do
                                    {
                                        // Turns off the Expect: 100-continue handshake in the
                                        // process-wide ServicePointManager setting, so later
                                        // requests post their body without waiting for a 100
                                        // reply. Each service call below sets it again before the
                                        // call.
                                        System.Net.ServicePointManager.Expect100Continue = false;
                                        sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumSound(albumID + ".mp3", soundUrl, albumID));
                                        if (!sm.InfoMessage.Equals("true"))
                                        {
                                            _cmn.AddLog("Background Music Upload", "BG Music Error");
                                        }
                                    } while (!sm.InfoMessage.Equals("true"));
                                    sm.Dispose();
                                    // This thread will not send the music again for this album.
                                    // checkComplete clears the flag once the album is finished.
                                    bgmusic = true;
                                    allupload = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The album waits for its music: the next check sends it again.
                            _cmn.AddLog("Background Music Upload", ex.ToString());
                        }
                    }

                    // Let go whether it connected or not, so that the next call connects anew.
                    if ((_ftp2 != null))
                    {
                        if ((_ftp2.Connected))
                        {
                            _ftp2.Abort();
                        }
                        _ftp2.Dispose();
                        _ftp2 = null;
                        isBGSoundUploading = false;
                    }
                }
            }
            return allupload;

        }
        /// <summary>
        /// Each call asks the service for the company details, so every image and every media step
        /// makes one extra web call. The returned name is the service's AlbumFolderName. The name
        /// built first from CompId and compName is replaced before return, and a failed service
        /// call throws to the caller.
        /// </summary>
        public string GetCompanyFolderName()
        {
            // For CompId 42 and compName Ab Cd this gives 000042-0000ABCD: spaces removed, zeros
            // added on the left to 8 characters, the first 8 kept, then upper case.
            string fname = Common.CompId.PadLeft(6, '0') + "-" + Common.compName.Replace(" ", "").PadLeft(8, '0').Substring(0, 8).ToUpper();
            using (GetCompanyModel gcm = JsonConvert.DeserializeObject<GetCompanyModel>(aws.GetCompanyDetails(Common.CompLicenseKey)))
            {
                fname = gcm.AlbumFolderName;
            }
            return fname;
        }
        /// <summary>
        /// Handles the front and last white-page videos one after the other, each with its own
        /// client, and returns the AND of the done flags of the videos the album has. With no
        /// videos it returns true. With only a front video that is done, it returns true. With both
        /// present and the last one failed, it returns false.
        /// </summary>
        private bool UploadFWLWVideo(string albumID)
        {
            // True once each white-page video the album has is on the server and the service has it.
            bool allupload = true;
            // A non-empty FirstWPVideo column means the album has a front video, and its value is
            // the local file path.
            if (!string.IsNullOrEmpty(_cmn.getOneRecordLocal("Select FirstWPVideo from Uploads where TempAlbumID= '" + albumID + "'")))
            {
                string serverUsed = "", uploadDateTime;
                uploadDateTime = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + albumID + "'");
                string newPath = "Albums\\" + GetCompanyFolderName() + "\\" + System.Convert.ToDateTime(uploadDateTime).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Month.ToString().PadLeft(2, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Day.ToString().PadLeft(2, '0');
                WorkingFolderPath = newPath + "\\" + albumID.PadLeft(10, '0'); 
                // _ftp3 not null means the other worker is sending a front video now. This call
                // skips the upload, and the result below reflects only this thread's flag.
                if (_ftp3 == null)
                {
                    _ftp3 = new Ftp();
                    if (_dashboard.ConnectFtp(ref _ftp3, "Y", out serverUsed, ref _bgWorker2, WeborderIDs))
                    {
                        try
                        {
                            if (!fwpUpload)
                            {
                                if (_dashboard.lblUpStatus.InvokeRequired)
                                {
                                    Label lbl = _dashboard.lblUpStatus;
                                    MethodInvoker act = () =>
                                    {
                                        _dashboard.lblUpStatus.Text = "Uploading Front White Page Video....";
                                        _dashboard.lblUpStatus.Refresh();
                                        Application.DoEvents();
                                    };
                                    lbl.BeginInvoke(act);
                                }
                                else
                                {
                                    _dashboard.lblUpStatus.Text = "Uploading Front White Page Video....";
                                    _dashboard.lblUpStatus.Refresh();
                                    Application.DoEvents();
                                }
                                FileInfo wpPathInfo = new FileInfo(_cmn.getOneRecordLocal("Select FirstWPVideo from Uploads where TempAlbumID = '" + albumID + "'"));
                                // Sent when it is not on the server in full, as after a failed try.
                                if (!_ftp3.FileExists(WorkingFolderPath + "/FirstWPVideo.mp4") || _ftp3.GetFileSize(WorkingFolderPath + "/FirstWPVideo.mp4") < wpPathInfo.Length)
                                {
                                    // The same status flag marks video transfers too, and it is
                                    // cleared when the client is released below.
                                    isBGSoundUploading = true;
                                    // As with the music, any partial copy is deleted and the
                                    // upload is repeated until the remote size reaches the local
                                    // length. The file is always named FirstWPVideo.mp4 in the
                                    // album folder.
                                    do
                                    {
                                        if (_ftp3.FileExists(WorkingFolderPath + "/FirstWPVideo.mp4"))
                                        {
                                            _ftp3.DeleteFile(WorkingFolderPath + "/FirstWPVideo.mp4");
                                        }
                                        _ftp3.Upload(WorkingFolderPath + "/FirstWPVideo.mp4", wpPathInfo.FullName);
                                    } while (_ftp3.GetFileSize(WorkingFolderPath + "/FirstWPVideo.mp4") < wpPathInfo.Length);
                                }

                                // The service is told of it, also when an earlier try sent the file but failed here.
                                if (_ftp3.GetFileSize(WorkingFolderPath + "/FirstWPVideo.mp4") >= wpPathInfo.Length)
                                {
                                    string wp = "FirstWPVideo.mp4";
                                    ShowMessage sm = new ShowMessage();
                                    do
                                    {
                                        System.Net.ServicePointManager.Expect100Continue = false;
                                        // Only the file name and the word Front are sent. The
                                        // service works out the location from the album id.
                                        sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumFWLWVideo(wp, "Front", albumID));
                                        if (!sm.InfoMessage.Equals("true"))
                                        {
                                            _cmn.AddLog("Front White Page Video", "FWPERROR");
                                        }
                                    } while (!sm.InfoMessage.Equals("true"));
                                    sm.Dispose();
                                    fwpUpload = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The album waits for its video: the next check sends it again.
                            _cmn.AddLog("Front White Page Video", ex.ToString());
                        }
                    }

                    // Let go whether it connected or not, so that the next call connects anew.
                    if ((_ftp3 != null))
                    {
                        if ((_ftp3.Connected))
                        {
                            _ftp3.Abort();
                        }
                        _ftp3.Dispose();
                        _ftp3 = null;
                        isBGSoundUploading = false;
                    }
                }
                // Records this thread's front result. It is false until the front video is
                // uploaded and registered, even when this call only skipped because the client was
                // busy.
                allupload = fwpUpload;
            }
            // Checked on its own, so an album with only a last video never touches _ftp3.
            if (!string.IsNullOrEmpty(_cmn.getOneRecordLocal("Select LastWPVideo from Uploads where TempAlbumID= '" + albumID + "'")))
            {
                string serverUsed = "", uploadDateTime;
                uploadDateTime = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + albumID + "'");
                string newPath = "Albums\\" + GetCompanyFolderName() + "\\" + System.Convert.ToDateTime(uploadDateTime).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Month.ToString().PadLeft(2, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Day.ToString().PadLeft(2, '0');
                WorkingFolderPath = newPath + "\\" + albumID.PadLeft(10, '0');
                if (_ftp4 == null)
                {
                    _ftp4 = new Ftp();
                    if (_dashboard.ConnectFtp(ref _ftp4, "Y", out serverUsed, ref _bgWorker2, WeborderIDs))
                    {
                        try
                        {
                            if (!lwUpload)
                            {
                                if (_dashboard.lblUpStatus.InvokeRequired)
                                {
                                    Label lbl = _dashboard.lblUpStatus;
                                    MethodInvoker act = () =>
                                    {
                                        _dashboard.lblUpStatus.Text = "Uploading Last White Page Video....";
                                        _dashboard.lblUpStatus.Refresh();
                                        Application.DoEvents();
                                    };
                                    lbl.BeginInvoke(act);
                                }
                                else
                                {
                                    _dashboard.lblUpStatus.Text = "Uploading Last White Page Video....";
                                    _dashboard.lblUpStatus.Refresh();
                                    Application.DoEvents();
                                }
                                FileInfo wpPathInfo = new FileInfo(_cmn.getOneRecordLocal("Select LastWPVideo from Uploads where TempAlbumID = '" + albumID + "'"));
                                // Sent when it is not on the server in full, as after a failed try.
                                if (!_ftp4.FileExists(WorkingFolderPath + "/LastWPVideo.mp4") || _ftp4.GetFileSize(WorkingFolderPath + "/LastWPVideo.mp4") < wpPathInfo.Length)
                                {
                                    isBGSoundUploading = true;
                                    do
                                    {
                                        if (_ftp4.FileExists(WorkingFolderPath + "/LastWPVideo.mp4"))
                                        {
                                            _ftp4.DeleteFile(WorkingFolderPath + "/LastWPVideo.mp4");
                                        }
                                        _ftp4.Upload(WorkingFolderPath + "/LastWPVideo.mp4", wpPathInfo.FullName);
                                    } while (_ftp4.GetFileSize(WorkingFolderPath + "/LastWPVideo.mp4") < wpPathInfo.Length);
                                }

                                // The service is told of it, also when an earlier try sent the file but failed here.
                                if (_ftp4.GetFileSize(WorkingFolderPath + "/LastWPVideo.mp4") >= wpPathInfo.Length)
                                {
                                    // The last video uses the fixed name LastWPVideo.mp4 and is
                                    // registered with the word Last. The loop below retries until
                                    // the service answers true.
                                    string wp = "LastWPVideo.mp4";
                                    ShowMessage sm = new ShowMessage();
                                    do
                                    {
                                        System.Net.ServicePointManager.Expect100Continue = false;
                                        sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumFWLWVideo(wp, "Last", albumID));
                                        if (!sm.InfoMessage.Equals("true"))
                                        {
                                            _cmn.AddLog("Last White Page Video", "LWPERROR");
                                        }
                                    } while (!sm.InfoMessage.Equals("true"));
                                    sm.Dispose();
                                    lwUpload = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The album waits for its video: the next check sends it again.
                            _cmn.AddLog("Last White Page Video", ex.ToString());
                        }
                    }

                    // Let go whether it connected or not, so that the next call connects anew.
                    if ((_ftp4 != null))
                    {
                        if ((_ftp4.Connected))
                        {
                            _ftp4.Abort();
                        }
                        _ftp4.Dispose();
                        _ftp4 = null;
                        isBGSoundUploading = false;
                    }
                }
                // Combined with the front result, so an album with both videos reports true only
                // when both flags are set on this thread.
                allupload = allupload && lwUpload;
            }
            return allupload;
        }

        #region "BackgroundWorkerEvents"

        /// <summary>
        /// The completion handlers do nothing. When a pass ends, the workers stay idle until
        /// StartUpload runs again.
        /// </summary>
        private void bgWorker0_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
        }
        private void bgWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {                  
        }
        private void bgWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {                
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a SQL string literal, and returns
        /// null for null. For example, it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// This method returns the next image to be uploaded
        /// </summary>
        /// <returns></returns>
        private DataRow GetNextImage()
        {
            // Returns the next image to upload and marks it status -1, or returns null when none
            // is left or an error is logged. Status 0 rows from albums with Files_Recieved above
            // zero come first, in Id order. Only when there are none are status -1 rows taken up
            // again. A row whose local file is missing aborts its whole order, and the loop tries
            // again.
            try
            {
                lock (ImageLocker)
                {
                    string strSelectQuery = @"     Select top 1  Im.Id as Id, Photo, FromFolderPath, AlbumSizeHtWt, ImageHeightPix, ImageWidthPix, 
                                        ToFolderPath, FolderPath, Im.TempAlbumID as TempAlbumID, Up.IsCloudData as isclouddata, 
                                        Up.Folder_Name as FolderName, Up.weborderId,Up.FtpFolderUpdateYN ,Up.WebOrderId,ImageType,DisplayIndex 
                                        from ImageUploaded Im inner join Uploads Up on Im.TempAlbumID = Up.TempAlbumID Where Im.status = 0 or                                                                       Im.status=-1 order by Im.Id";

                    DataTable dtAlbumImages = _cmn.getDataTableLocal(strSelectQuery);
                    // This starting value never exists as a file, so the loop ends only through
                    // one of the returns.
                    FileInfo newCompresspath = new FileInfo(@"\");
                    
                    do
                    {
                        strSelectQuery = @"Select top 1 Im.Id as Id, Photo, FromFolderPath, AlbumSizeHtWt, ImageHeightPix, ImageWidthPix, 
                                        ToFolderPath, FolderPath, Im.TempAlbumID as TempAlbumID, Up.IsCloudData as isclouddata, 
                                        Up.Folder_Name as FolderName, Up.weborderId,Up.FolderNameFtp,Up.WebOrderId 
                                        from ImageUploaded Im inner join Uploads Up on Im.TempAlbumID = Up.TempAlbumID 
                                        Where Up.Files_Recieved >0 and Im.status = 0 order by Im.Id";
                        // The query returns at most one row, the lowest Id, so both workers move
                        // through the queue in Id order.
                        dtAlbumImages = _cmn.getDataTableLocal(strSelectQuery);
                        if (dtAlbumImages == null || dtAlbumImages.Rows.Count <= 0)
                        {
                            strSelectQuery = @"Select top 1 Im.Id as Id, Photo, FromFolderPath, AlbumSizeHtWt, ImageHeightPix, ImageWidthPix, 
                                                                    ToFolderPath, FolderPath, Im.TempAlbumID as TempAlbumID, Up.IsCloudData as isclouddata, 
                                                                    Up.Folder_Name as FolderName, Up.weborderId,Up.FolderNameFtp,Up.WebOrderId 
                                                                    from ImageUploaded Im inner join Uploads Up on Im.TempAlbumID = Up.TempAlbumID 
                                                                    Where Im.status = -1 and Im.Id not in (?, ?) order by Im.Id";
                            // An image an earlier run left taken is taken up again, but not one that
                            // the other thread holds now.
                            dtAlbumImages = _cmn.getDataTableLocal(strSelectQuery, currentImage0 == null ? 0 : currentImage0["Id"], currentImage1 == null ? 0 : currentImage1["Id"]);
                        }

                        if (dtAlbumImages != null && dtAlbumImages.Rows.Count > 0)
                        {
                            DataRow dr = dtAlbumImages.Rows[0];
                            // The local file is config folderpath, then FolderName, then
                            // AlbumSizeHtWt and an underscore with ToFolderPath after
                            // RemoveSpecialCharacters, then the Photo name.
                            newCompresspath = new FileInfo(_cmn.getOneRecordLocal("Select folderpath from config") + dr["FolderName"].ToString() + "\\" + dr["AlbumSizeHtWt"].ToString() + "_" + _cmn.RemoveSpecialCharacters(dr["ToFolderPath"].ToString()) + "\\" + dr["Photo"].ToString());
                            if (newCompresspath.Exists)
                            {
                                // Set inside ImageLocker, so the other worker's status 0 query can
                                // no longer return this row once this method returns it.
                                _cmn.UpdateDBLocal("update ImageUploaded set status = -1 Where Id = " + System.Convert.ToInt32(dr["Id"]));
                                return dr;
                            }
                            else
                            {
                                string logstr = "Order no. " + System.Convert.ToString(dr["TempAlbumID"]) + " is Corrupted. File " + dr["Photo"].ToString() + " is missing in order. Order has been aborted.";
                                // The order is aborted with or without a notify icon, so the next image is taken.
                                _cmn.UpdateDBLocal("delete from ImageUploaded  Where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                if (notify != null)
                                {
                                    notify.Visible = true;
                                    notify.ShowBalloonTip(100000, "Order", "Order no. " + System.Convert.ToString(dr["TempAlbumID"]) + " is Corrupted." + System.Environment.NewLine + "File " + dr["Photo"].ToString() + " is missing in order." + System.Environment.NewLine + "Order has been aborted.", ToolTipIcon.Info);
                                    // With a notify icon the loop goes straight to its test. The
                                    // remarks update and the FTP connect below run only when
                                    // notify is null.
                                    continue;
                                }
                                _cmn.UpdateDBLocal("update Uploads set remarks = '" + SqlText(logstr) + "' Where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                Ftp ftp = new Ftp();
                                string serverUsed = "";
                                _dashboard.ConnectFtp(ref ftp, System.Convert.ToString(dr["isclouddata"]), out serverUsed, ref _bgWorker0, System.Convert.ToString(dr["WebOrderId"]));
                                ftp.Dispose();
                            }
                        }
                        else
                        {
                            return null;
                        }
                        // The lock is still held during the pause, so the other worker waits to
                        // take an image until this loop returns.
                        Thread.Sleep(100);
                    } while (!newCompresspath.Exists);
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
            return null;
        }

        /// <summary>
        /// Worker 0's single pass. It takes a row, connects, and registers the photo with the
        /// service. For each image it then uploads or resumes the file with retries, marks it
        /// uploaded, finishes the album when counts match, and takes the next row until none is
        /// left. With no row at the start, it instead closes the oldest open album of the last two
        /// days.
        /// </summary>
        private void UploadImage0()
        {
            DataRow dr;
            // Taken and held as this thread's image at once, so that the other thread passes it by.
            lock (ImageLocker) currentImage0 = dr = this.GetNextImage();

            int counter = 0;
            string LastServer = "";
            if (dr != null)
            {
                // LastServer receives the server the connection actually used. When connecting
                // fails, the pass ends here: the row stays at status -1 and currentImage0 keeps
                // holding it.
                if (_dashboard.ConnectFtp(ref _ftp0, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker0, dr["WebOrderId"].ToString()))
                {
                    WorkingalbumID = dr["TempAlbumID"].ToString();
                    WeborderIDs = dr["WebOrderId"].ToString();
                    // A retry loop: continue jumps to the while test, which is always true, so
                    // after the insert the image ID is asked for again. break ends the loop once
                    // the ID is found and stored locally, or when the insert path fails or finds
                    // no albums row.
                    do
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        // WeborderIDs must parse as an integer. A non-numeric value throws here,
                        // outside any catch in this method, and ends the DoWork handler with that
                        // exception.
                        using (GetAlbumImageIDModel gaiim = JsonConvert.DeserializeObject<GetAlbumImageIDModel>(aws.GetImageNameWiseImageID(System.Convert.ToInt32(WeborderIDs), dr["Photo"].ToString())))
                        {
                            if (gaiim != null && gaiim.ImageID != null)
                            {
                                _cmn.UpdateDBLocal("Update ImageUploaded set ServerID=" + gaiim.ImageID + " where TempAlbumID='" + WorkingalbumID + "' and Photo='" + SqlText(dr["Photo"].ToString()) + "'");
                            }
                            else
                            {
                                System.Net.ServicePointManager.Expect100Continue = false;
                                using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                {
                                    try
                                    {
                                        using (DataTable dtg = _cmn.getDataTableLocal("Select PartyID,CompID from albums where Album_ID='" + WorkingalbumID + "'"))
                                        {
                                            if (dtg != null && dtg.Rows.Count > 0)
                                            {
                                                // Builds the insert statement as text for the
                                                // service. The photo name goes through SqlText, and
                                                // the other values are put in as read from the rows,
                                                // with the service's current time as
                                                // CreatedOn_DateTime.
                                                string albumImageSeriveQuery = "insert into albumimages(ImageType,CompId,PartyId,ImageParentId,PhotoName,DisplayIndex,Remarks,CreatedOn_DateTime) values('" + dr["ImageType"].ToString() + "'," + dtg.Rows[0]["CompID"].ToString() + "," + dtg.Rows[0]["PartyID"].ToString() + "," + WeborderIDs + ",'" + SqlText(dr["Photo"].ToString()) + "', " + dr["DisplayIndex"].ToString() + ",'','" + gcdm.CurrentDateTime + "');";
                                                try
                                                {

                                                    string showmessage = "false";
                                                    // Repeats without delay while the service answers
                                                    // false, and logs each refusal with the statement
                                                    // that was sent.
                                                    do
                                                    {
                                                        System.Net.ServicePointManager.Expect100Continue = false;
                                                        using (ShowMessage sm = JsonConvert.DeserializeObject<ShowMessage>(aws.AddAlbumImages(albumImageSeriveQuery)))
                                                        {
                                                            showmessage = sm.InfoMessage;
                                                            if (showmessage.Trim().Equals("false"))
                                                            {
                                                                _cmn.AddLog("AlbumImages Insert Problem:", albumImageSeriveQuery);
                                                            }
                                                        }
                                                    } while (showmessage.Equals("false"));
                                                    continue;
                                                }
                                                catch (Exception ex)
                                                {
                                                    _cmn.AddLog("Insert into AlbumImages", ex.ToString());
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        break;
                    } while (true);

                    do
                    {
                        counter = counter + 1;
                        try
                        {
                            if (_bgWorker0.CancellationPending)
                            {
                                return;
                            }
                            // Unlike GetNextImage, this path puts a backslash between folderpath
                            // and FolderName. When the file is not found, the image is skipped
                            // without a status change and the next row is taken.
                            FileInfo sourcePath = new FileInfo(_cmn.getOneRecordLocal("Select folderpath from config") + "\\" + dr["FolderName"].ToString() + "\\" + dr["AlbumSizeHtWt"].ToString() + "_" + _cmn.RemoveSpecialCharacters(dr["ToFolderPath"].ToString()) + "\\" + dr["Photo"].ToString());
                            if (sourcePath.Exists)
                            {

                                if (_bgWorker0.CancellationPending)
                                {
                                    return;
                                }                              


                                
                                // The row and Uploads.isCloudData are rewritten to the server the
                                // connection reports, so the comparison when taking the next row
                                // and any reconnect use the server that actually served this
                                // album.
                                if (System.Convert.ToString(dr["isclouddata"]) != LastServer)
                                {
                                    dr.BeginEdit();
                                    dr["isclouddata"] = LastServer;
                                    dr.EndEdit();
                                    dr.AcceptChanges();
                                    _cmn.UpdateDBLocal("update Uploads set isCloudData ='" + LastServer + "' where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                }               

                                if (_bgWorker0.CancellationPending)
                                {
                                    return;
                                }
                                string uploadDateTime = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                string newPath = "Albums\\"+GetCompanyFolderName()+"\\" + System.Convert.ToDateTime(uploadDateTime).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Month.ToString().PadLeft(2, '0')+ "\\" + System.Convert.ToDateTime(uploadDateTime).Day.ToString().PadLeft(2, '0');
                                // The remote album folder is the dated path plus TempAlbumID as
                                // stored, and it is created with all missing parents.
                                string filepath = newPath + "\\" +System.Convert.ToString(dr["TempAlbumID"]);
                                if (!_ftp0.FolderExists(filepath))
                                {
                                    _ftp0.CreateAllFolders(filepath);
                                }
                           
                                // Each pass adds 1 to tries, and success adds 50, so the loop ends
                                // after any success. Failures on passes 1 to 49 reconnect and
                                // retry. A failure on pass 50 resets the row to status 0 without
                                // reconnecting. Pass 51 runs once more, and if it fails the row is
                                // reset again and the loop ends because tries is 51.
                                int tries = 0;
                                do
                                {
                                    try
                                    {
                                 
                                        if (_bgWorker0.CancellationPending)
                                        {
                                            return;
                                        }

                                        tries = tries + 1;                                                                 
                                        currentImage0 = dr;
                                        // Once on a client: a retry on the same client adds no second handler.
                                        _ftp0.Progress -= new EventHandler<ProgressEventArgs>(Ftp0_Progress);
                                        _ftp0.Progress += new EventHandler<ProgressEventArgs>(Ftp0_Progress);

                                        // Tells the dashboard which album this worker is on before
                                        // the transfer starts.
                                        _dashboard.updateQueue(System.Convert.ToString(dr["TempAlbumID"]));


                                        if (_bgWorker0.CancellationPending)
                                        {
                                            return;
                                        }

                                        // Resume rule: the file is uploaded when it is missing on
                                        // the server or smaller there than locally. When the
                                        // remote size equals or exceeds the local size, nothing is
                                        // sent and the image counts as done.
                                        if (_ftp0.FileExists(filepath + "/" + dr["Photo"].ToString()))
                                        {
                                            if (_bgWorker0.CancellationPending)
                                            {
                                                return;
                                            }

                                            if (_ftp0.GetFileSize(filepath + "/" + dr["Photo"].ToString()) < sourcePath.Length)
                                            {

                                                if (_bgWorker0.CancellationPending)
                                                {
                                                    return;
                                                }

                                                _ftp0.Upload(filepath + "/" + dr["Photo"].ToString(), sourcePath.FullName);
                                            }
                                        }
                                        else
                                        {
                                            _ftp0.Upload(filepath + "/" + dr["Photo"].ToString(), sourcePath.FullName);
                                        }


                                        if (_bgWorker0.CancellationPending)
                                        {
                                            return;
                                        }

                                        // Success is judged only by size: a remote file at least
                                        // as long as the local one.
                                        if (_ftp0.GetFileSize(filepath + "/" + dr["Photo"].ToString()) >= sourcePath.Length)
                                        {
                                            updateDatabase(System.Convert.ToInt32(dr["Id"]), System.Convert.ToString(dr["TempAlbumID"]));
                                            // The counts are read again after updateDatabase.
                                            // File_Uploaded is now the number of status 1 rows, so
                                            // with 20 files received, the 20th upload makes the
                                            // two equal.
                                            DataTable dt = _cmn.getDataTableLocal("Select File_Uploaded, Files_Recieved,ValidForDays from Uploads where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                            if (dt != null && dt.Rows.Count > 0)
                                            {
                                                int fu = System.Convert.ToInt32(dt.Rows[0]["File_Uploaded"]);
                                                int fr = System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]);
                                                TotalValidity = System.Convert.ToInt32(dt.Rows[0]["ValidForDays"]);

                                                int webOrderId = 0;
                                                // A non-numeric weborderId skips the service
                                                // completion. The completion check below still runs.
                                                if (int.TryParse(System.Convert.ToString(dr["weborderId"]), out webOrderId))
                                                {
                                                    if (fu == fr)
                                                    {
                                                        //Update database
                                                        System.Net.ServicePointManager.Expect100Continue = false;
                                                        using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                                        {
                                                            System.Net.ServicePointManager.Expect100Continue = false;
                                                            DateTime validTillDate = System.Convert.ToDateTime(gcdm.CurrentDateTime);
                                                            validTillDate = validTillDate.AddDays(TotalValidity);
                                                            string vt = validTillDate.ToString("yyyy-MM-dd HH:mm:ss");
                                                            // The service answer is deserialized but not
                                                            // checked. The local completion date and
                                                            // ValidTillDate are written whatever it says.
                                                            JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumEndDT(gcdm.CurrentDateTime, vt, fu, webOrderId));

                                                            _cmn.UpdateDBLocal("update uploads set AlbumUploadCompleteDt='" + gcdm.CurrentDateTime + "',ValidTillDate='" + vt + "' where WebOrderId=" + webOrderId);
                                                            try
                                                            {
                                                                sendSms(dr["TempAlbumID"].ToString());
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }
                                                    }
                                                }

                                                // Loops on checkComplete until the album's media and
                                                // images are all done or cancellation is requested.
                                                // Then the album's image rows are deleted and the
                                                // dashboard is notified, even when cancellation
                                                // ended the loop early.
                                                if (fu == System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]))
                                                {
                                                    bool allupload = false;
                                                    //Upload BG Sound if Any
                                                    do
                                                    {
                                                        allupload = checkComplete(System.Convert.ToString(dr["TempAlbumID"]));
                                                    } while (allupload == false && !_bgWorker0.CancellationPending);
                                                    DelTempRec(System.Convert.ToString(dr["TempAlbumID"]));
                                                    _dashboard.NotifyParent(true, System.Convert.ToString(dr["TempAlbumID"]));
                                                }
                                            }
                                            // Adding 50 pushes tries past 50, so the retry loop
                                            // ends after this success.
                                            tries = tries + 50;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        if (_bgWorker0.CancellationPending)
                                        {
                                            return;
                                        }

                                        _cmn.AddLog("The counter value for Ftp0 = " + 50, ex.ToString());
                                        if ((tries >= 50))
                                        {
                                            // After 50 failed passes the row returns to status 0,
                                            // so a later GetNextImage call, from this worker or
                                            // the other, offers it again.
                                            _cmn.UpdateDBLocal("update imageuploaded set status = 0 where id = " + System.Convert.ToInt32(dr["Id"]));
                                        }
                                        else
                                        {
                                            _dashboard.ConnectFtp(ref _ftp0, System.Convert.ToString(dr["isclouddata"]) , out LastServer, ref _bgWorker0, dr["WebOrderId"].ToString());
                                        }
                                    }
                                } while (!(tries > 50));                            
                            }
                            var previousValue = dr;
                            // The next row is taken under the lock, as at the start. A null result
                            // ends the outer loop after this pass.
                            lock (ImageLocker) currentImage0 = dr = GetNextImage();
                            if (dr != null)
                            {
                                // Compared with the previous row's isclouddata, which by now holds
                                // the server actually used. A reconnect happens only when the new
                                // album names a different one.
                                if (System.Convert.ToString(dr["isclouddata"]) != System.Convert.ToString(previousValue["isclouddata"]))
                                {
                                    _dashboard.ConnectFtp(ref _ftp0, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker0, dr["WebOrderId"].ToString());
                                }
                                if (System.Convert.ToString(dr["isclouddata"]) != LastServer)
                                {
                                    dr.BeginEdit();
                                    dr["isclouddata"] = LastServer;
                                    dr.EndEdit();
                                    dr.AcceptChanges();
                                    _cmn.UpdateDBLocal("update Uploads set isCloudData ='" + LastServer + "' where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                }
                            }
                        }
                        catch(Exception ex)
                        {
                            if (_bgWorker0.CancellationPending)
                            {
                                return;
                            }
                            // Waits 3 seconds after an unexpected error, then reconnects for the
                            // same row, and the outer loop tries it again.
                            System.Threading.Thread.Sleep(3000);
                            _dashboard.ConnectFtp(ref _ftp0, System.Convert.ToString(dr["isclouddata"]) ,out LastServer, ref _bgWorker0, dr["WebOrderId"].ToString());                            
                        }
                    } while (dr != null);
                }
                

                // The client is aborted and disposed when the queue is empty, but the field keeps
                // the disposed object.
                if ((_ftp0 != null))
                {
                    if ((_ftp0.Connected))
                    {
                        _ftp0.Abort();
                    }
                    _ftp0.Dispose();
                }
            }
            else
            {
                try
                {
                    // Finds the oldest Uploads row, joined to party, with no completion date, not
                    // marked cancelled by the user, and uploaded after the start of the day two
                    // days ago. DateValue(CStr(Now())) gives today's date, and 2 is subtracted
                    // from it.
                    DataTable dt = _cmn.getDataTableLocal("Select Top 1 TempAlbumID,Files_Recieved,File_Uploaded,ValidForDays,WebOrderId from Uploads inner join party on Uploads.PartyID=party.id where (Uploads.Album_UploadDate > DateValue(CStr(Now())) - 2) AND (Uploads.AlbumUploadCompleteDt is null) and Uploads.Remarks<>'Order canceled by User !!!' Order By Uploads.id");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        int fu = System.Convert.ToInt32(dt.Rows[0]["File_Uploaded"]);
                        int fr = System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]);
                        TotalValidity = System.Convert.ToInt32(dt.Rows[0]["ValidForDays"]);

                        int webOrderId = 0;
                        if (int.TryParse(System.Convert.ToString(dt.Rows[0]["weborderId"]), out webOrderId))
                        {
                            // Uses at least rather than equal. An album with 10 received and 10
                            // uploaded is closed, and so is one with 0 received.
                            if (fu >= fr)
                            {
                                //Update database
                                System.Net.ServicePointManager.Expect100Continue = false;
                                using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                {
                                    DateTime validTillDate = System.Convert.ToDateTime(gcdm.CurrentDateTime);
                                    validTillDate = validTillDate.AddDays(TotalValidity);
                                    string vt = validTillDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    System.Net.ServicePointManager.Expect100Continue = false;
                                    JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumEndDT(gcdm.CurrentDateTime, vt, fu, webOrderId));

                                    _cmn.UpdateDBLocal("update uploads set AlbumUploadCompleteDt='" + gcdm.CurrentDateTime + "',ValidTillDate='" + vt + "' where WebOrderId=" + webOrderId);
                                    // No local try surrounds this call, but sendSms catches its
                                    // own errors.
                                    sendSms(System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                                }
                            }
                        }

                        // Runs the same completion loop as the image path for the album found. The
                        // client is released below even though this branch never connected it.
                        if (fu >= System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]))
                        {
                            bool allupload = false;
                            //Upload BG Sound if Any
                            do
                            {
                                allupload = checkComplete(System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                            } while (allupload == false && !_bgWorker0.CancellationPending);
                            DelTempRec(System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                            _dashboard.NotifyParent(true, System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                        }
                    }
                    if ((_ftp0 != null))
                    {
                        if ((_ftp0.Connected))
                        {
                            _ftp0.Abort();
                        }
                        _ftp0.Dispose();
                    }
                }
                catch(Exception ex)
                {
                    // Rethrows, so the exception ends worker 0's DoWork.
                    throw;
                }
            }
            
        }
        /// <summary>
        /// Worker 1's pass works like UploadImage0, using _ftp1, _bgWorker1, currentImage1 and
        /// progress index 1. It also sets this thread's WorkingFolderPath from the first row before
        /// its loop. Unlike worker 0, it checks cancellation only before the size test after an
        /// upload.
        /// </summary>
        private void UploadImage1()
        {
            DataRow dr;
            // Taken and held as this thread's image at once, so that the other thread passes it by.
            lock (ImageLocker) currentImage1 = dr = this.GetNextImage();
            int counter = 0;
            string LastServer = "";
            if (dr != null)
            {
                // A failed connect skips the whole image loop and goes straight to releasing
                // _ftp1, leaving the row at status -1 and held in currentImage1.
                if (_dashboard.ConnectFtp(ref _ftp1, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker1, dr["WebOrderId"].ToString()))
                {
                    WorkingalbumID = dr["TempAlbumID"].ToString();
                    WeborderIDs = dr["WebOrderId"].ToString();
                    // The same ID lookup and insert loop as worker 0: continue repeats the lookup
                    // after the insert, and break ends it.
                    do
                    {
                        System.Net.ServicePointManager.Expect100Continue = false;
                        using (GetAlbumImageIDModel gaiim = JsonConvert.DeserializeObject<GetAlbumImageIDModel>(aws.GetImageNameWiseImageID(System.Convert.ToInt32(WeborderIDs), dr["Photo"].ToString())))
                        {
                            if (gaiim != null && gaiim.ImageID != null)
                            {
                                _cmn.UpdateDBLocal("Update ImageUploaded set ServerID=" + gaiim.ImageID + " where TempAlbumID='" + WorkingalbumID + "' and Photo='" + SqlText(dr["Photo"].ToString()) + "'");
                            }
                            else
                            {
                                System.Net.ServicePointManager.Expect100Continue = false;
                                using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                {
                                    try
                                    {
                                        using (DataTable dtg = _cmn.getDataTableLocal("Select PartyID,CompID from albums where Album_ID='" + WorkingalbumID + "'"))
                                        {
                                            if (dtg != null && dtg.Rows.Count > 0)
                                            {
                                                string albumImageSeriveQuery = "insert into albumimages(ImageType,CompId,PartyId,ImageParentId,PhotoName,DisplayIndex,Remarks,CreatedOn_DateTime) values('" + dr["ImageType"].ToString() + "'," + dtg.Rows[0]["CompID"].ToString() + "," + dtg.Rows[0]["PartyID"].ToString() + "," + WeborderIDs + ",'" + SqlText(dr["Photo"].ToString()) + "', " + dr["DisplayIndex"].ToString() + ",'','" + gcdm.CurrentDateTime + "');";
                                                try
                                                {

                                                    string showmessage = "false";
                                                    do
                                                    {
                                                        System.Net.ServicePointManager.Expect100Continue = false;
                                                        using (ShowMessage sm = JsonConvert.DeserializeObject<ShowMessage>(aws.AddAlbumImages(albumImageSeriveQuery)))
                                                        {
                                                            showmessage = sm.InfoMessage;
                                                            if (showmessage.Trim().Equals("false"))
                                                            {
                                                                _cmn.AddLog("AlbumImages Insert Problem:", albumImageSeriveQuery);
                                                            }
                                                        }
                                                    } while (showmessage.Equals("false"));
                                                    continue;
                                                }
                                                catch (Exception ex)
                                                {
                                                    _cmn.AddLog("Insert into AlbumImages", ex.ToString());
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }
                        }
                        break;
                    } while (true);

                    string uploadDateTime = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                    string newPath = "Albums\\" + GetCompanyFolderName() + "\\" + System.Convert.ToDateTime(uploadDateTime).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Month.ToString().PadLeft(2, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime).Day.ToString().PadLeft(2, '0');
                    // The media uploads use this padded-id path. The image files below go into the
                    // folder named with the unpadded TempAlbumID.
                    WorkingFolderPath = newPath + "\\" + System.Convert.ToString(dr["TempAlbumID"]).PadLeft(10, '0');
                    do
                    {
                        counter = counter + 1;
                        try
                        {
                            if (_bgWorker1.CancellationPending)
                            {
                                return;
                            }

                            FileInfo sourcePath = new FileInfo(_cmn.getOneRecordLocal("Select folderpath from config") + "\\" + dr["FolderName"].ToString() + "\\" + dr["AlbumSizeHtWt"].ToString() + "_" + _cmn.RemoveSpecialCharacters(dr["ToFolderPath"].ToString()) + "\\" + dr["Photo"].ToString());
                            if (sourcePath.Exists)
                            {
                                if (_bgWorker1.CancellationPending)
                                {
                                    return;
                                }

                                
                                // The row and the Uploads column are synced to the server
                                // ConnectFtp reported, so the next row's reconnect check compares
                                // with the server actually used.
                                if (System.Convert.ToString(dr["isclouddata"]) != LastServer)
                                {
                                    dr.BeginEdit();
                                    dr["isclouddata"] = LastServer;
                                    dr.EndEdit();
                                    dr.AcceptChanges();
                                    _cmn.UpdateDBLocal("update uploads set isCloudData ='" + LastServer + "' where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                }

                                if (_bgWorker1.CancellationPending)
                                {
                                    return;
                                }
                                string uploadDateTime1 = _cmn.getOneRecordLocal("select Album_UploadDate from uploads where album_id='" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                string newPath1 = "Albums\\" + GetCompanyFolderName() + "\\" + System.Convert.ToDateTime(uploadDateTime1).Year.ToString().PadLeft(4, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime1).Month.ToString().PadLeft(2, '0') + "\\" + System.Convert.ToDateTime(uploadDateTime1).Day.ToString().PadLeft(2, '0');
                                // Remote target for this image, rebuilt on every pass from the
                                // album's upload date and the company folder name.
                                var filepath = newPath1 + "\\" + System.Convert.ToString(dr["TempAlbumID"]);
                                if (!_ftp1.FolderExists(filepath))
                                {
                                    _ftp1.CreateAllFolders(filepath);
                                }
                         
                                int tries = 0;

                                do
                                {
                                    try
                                    {
                                        if (_bgWorker1.CancellationPending)
                                        {
                                            return;
                                        }

                                        tries = tries + 1;                                   
                                        // The held row is refreshed on each try, outside
                                        // ImageLocker.
                                        currentImage1 = dr;
                                        // Once on a client: a retry on the same client adds no second handler.
                                        _ftp1.Progress -= new EventHandler<ProgressEventArgs>(Ftp1_Progress);
                                        _ftp1.Progress += new EventHandler<ProgressEventArgs>(Ftp1_Progress);
                                        
                                        _dashboard.updateQueue(System.Convert.ToString(dr["TempAlbumID"]));
                                     
                                        if (_bgWorker1.CancellationPending)
                                        {
                                            return;
                                        }

                                        if (_ftp1.FileExists(filepath + "/" + dr["Photo"].ToString()))
                                        {
                                            if (_bgWorker1.CancellationPending)
                                            {
                                                return;
                                            }

                                            if (_ftp1.GetFileSize(filepath + "/" + dr["Photo"].ToString()) < sourcePath.Length)
                                            {
                                                if (_bgWorker1.CancellationPending)
                                                {
                                                    return;
                                                }

                                                _ftp1.Upload(filepath + "/" + dr["Photo"].ToString(), sourcePath.FullName);
                                            }
                                        }
                                        else
                                        {
                                            _ftp1.Upload(filepath + "/" + dr["Photo"].ToString(), sourcePath.FullName);
                                        }

                                        // The file counts as uploaded once the remote size reaches
                                        // the local size, with no cancellation check between the
                                        // upload and this test.
                                        if (_ftp1.GetFileSize(filepath + "/" + dr["Photo"].ToString()) >= sourcePath.Length)
                                        {
                                            updateDatabase(System.Convert.ToInt32(dr["Id"]), System.Convert.ToString(dr["TempAlbumID"]));
                                            DataTable dt = _cmn.getDataTableLocal("Select TempAlbumID, File_Uploaded, Files_Recieved,ValidForDays from Uploads where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                            if (dt != null && dt.Rows.Count > 0)
                                            {
                                                int fu = System.Convert.ToInt32(dt.Rows[0]["File_Uploaded"]);
                                                int fr = System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]);
                                                TotalValidity = System.Convert.ToInt32(dt.Rows[0]["ValidForDays"]);

                                                int webOrderId = 0;
                                                if (int.TryParse(System.Convert.ToString(dr["weborderId"]), out webOrderId))
                                                {
                                                    if (fu == fr)
                                                    {
                                                        //Update database
                                                        System.Net.ServicePointManager.Expect100Continue = false;
                                                        using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                                        {
                                                            DateTime validTillDate = System.Convert.ToDateTime(gcdm.CurrentDateTime);
                                                            validTillDate = validTillDate.AddDays(TotalValidity);
                                                            string vt = validTillDate.ToString("yyyy-MM-dd HH:mm:ss");
                                                            System.Net.ServicePointManager.Expect100Continue = false;
                                                            JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumEndDT(gcdm.CurrentDateTime, vt, fu, webOrderId));

                                                            _cmn.UpdateDBLocal("update uploads set AlbumUploadCompleteDt='" + gcdm.CurrentDateTime + "',ValidTillDate='" + vt + "' where WebOrderId=" + webOrderId);
                                                            try
                                                            {
                                                                sendSms(System.Convert.ToString(dr["TempAlbumID"]));
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                            }
                                                        }
                                                    }
                                                }


                                                // The same completion loop as worker 0, with worker
                                                // 1's cancellation flag. The dashboard gets the
                                                // album id read back from Uploads.
                                                if (fu == System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]))
                                                {
                                                    bool allupload = false;                                                
                                                    do
                                                    {
                                                        allupload = checkComplete(System.Convert.ToString(dr["TempAlbumID"]));                                                    
                                                    } while (allupload == false && !_bgWorker1.CancellationPending);
                                                    DelTempRec(System.Convert.ToString(dr["TempAlbumID"]));
                                                    _dashboard.NotifyParent(true, System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                                                }
                                            }
                                            // Ends the retry loop, as in worker 0.
                                            tries = tries + 50;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        if (_bgWorker1.CancellationPending)
                                        {
                                            return;
                                        }

                                        _cmn.AddLog("The counter value for Ftp1 = " + 50, ex.ToString());
                                        if ((tries >= 50))
                                        {
                                            // After 50 failed tries the image goes back to status
                                            // 0, to be offered again by GetNextImage.
                                            _cmn.UpdateDBLocal("update imageuploaded set  status = 0 where id = " + System.Convert.ToInt32(dr["Id"]));
                                        }
                                        else
                                        {
                                            _dashboard.ConnectFtp(ref _ftp1, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker1, dr["WebOrderId"].ToString());
                                        }
                                    }
                                } while (!(tries > 50));                            
                            }
                            var previousValue = dr;
                            lock (ImageLocker) currentImage1 = dr = GetNextImage();
                            if (dr != null)
                            {
                                if (System.Convert.ToString(dr["isclouddata"]) != System.Convert.ToString(previousValue["isclouddata"]))
                                {
                                    _dashboard.ConnectFtp(ref _ftp1, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker1, dr["WebOrderId"].ToString());
                                }
                                if (System.Convert.ToString(dr["isclouddata"]) != LastServer)
                                {
                                    dr.BeginEdit();
                                    dr["isclouddata"] = LastServer;
                                    dr.EndEdit();
                                    dr.AcceptChanges();
                                    _cmn.UpdateDBLocal("update uploads set isCloudData ='" + LastServer +  "' where TempAlbumID = '" + System.Convert.ToString(dr["TempAlbumID"]) + "'");
                                }
                            }
                        }
                        catch
                        {
                            if (_bgWorker1.CancellationPending)
                            {
                                return;
                            }
                            System.Threading.Thread.Sleep(3000);
                            // Waits, then reconnects for the current row, and the loop retries it.
                            _dashboard.ConnectFtp(ref _ftp1, System.Convert.ToString(dr["isclouddata"]), out LastServer, ref _bgWorker1, dr["WebOrderId"].ToString());
                        }

                    } while (dr != null);
                }
                if ((_ftp1 != null))
                {
                    if ((_ftp1.Connected))
                    {
                        _ftp1.Abort();
                    }
                    _ftp1.Dispose();
                }
            }
            else
            {
                try
                {
                    // The same search as worker 0's for an open album of the last two days. Both
                    // idle workers can select the same album.
                    DataTable dt = _cmn.getDataTableLocal("Select Top 1 TempAlbumID,Files_Recieved,File_Uploaded,ValidForDays,WebOrderId from Uploads inner join party on Uploads.PartyID=party.id where (Uploads.Album_UploadDate > DateValue(CStr(Now())) - 2) AND (Uploads.AlbumUploadCompleteDt is null) and Uploads.Remarks<>'Order canceled by User !!!' Order By Uploads.id");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        int fu = System.Convert.ToInt32(dt.Rows[0]["File_Uploaded"]);
                        int fr = System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]);
                        TotalValidity = System.Convert.ToInt32(dt.Rows[0]["ValidForDays"]);

                        int webOrderId = 0;
                        if (int.TryParse(System.Convert.ToString(dt.Rows[0]["weborderId"]), out webOrderId))
                        {
                            if (fu >= fr)
                            {
                                //Update database
                                System.Net.ServicePointManager.Expect100Continue = false;
                                using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                {
                                    DateTime validTillDate = System.Convert.ToDateTime(gcdm.CurrentDateTime);
                                    validTillDate = validTillDate.AddDays(TotalValidity);
                                    string vt = validTillDate.ToString("yyyy-MM-dd HH:mm:ss");
                                    JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumEndDT(gcdm.CurrentDateTime, vt, fu, webOrderId));

                                    _cmn.UpdateDBLocal("update uploads set AlbumUploadCompleteDt='" + gcdm.CurrentDateTime + "',ValidTillDate='" + vt + "' where WebOrderId=" + webOrderId);
                                    sendSms(System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                                }
                            }
                        }

                        if (fu >= System.Convert.ToInt32(dt.Rows[0]["Files_Recieved"]))
                        {
                            bool allupload = false;
                            //Upload BG Sound if Any
                            do
                            {
                                allupload = checkComplete(System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                            } while (allupload == false && !_bgWorker1.CancellationPending);
                            DelTempRec(dt.Rows[0]["TempAlbumID"].ToString());
                            _dashboard.NotifyParent(true, System.Convert.ToString(dt.Rows[0]["TempAlbumID"]));
                        }
                    }
                    if ((_ftp1 != null))
                    {
                        if ((_ftp1.Connected))
                        {
                            _ftp1.Abort();
                        }
                        _ftp1.Dispose();
                    }
                }
                catch(Exception ex)
                {
                    // Rethrows, so the exception ends worker 1's DoWork.
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends or schedules the upload SMS for an album, according to the company's schedule id
        /// from the service, and records the result on the service and locally. All exceptions are
        /// swallowed, so album completion never fails because of SMS. Without album details from
        /// the service, nothing happens.
        /// </summary>
        private void sendSms(string TempAlbumID)
        {
            try
            {
                GetAlbumIdWiseSmsModel gaism = null;

                try
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                    gaism = JsonConvert.DeserializeObject<GetAlbumIdWiseSmsModel>(aws.GetAlbumIDWiseSmsDetails(TempAlbumID));
                }
                catch
                {

                }
                if (gaism != null)
                {

                    string   companyNumber = gaism.CompanyNo,
                                    partyMobileNumber = gaism.PartyNo,
                                    AlternatePartyNo = gaism.SmsNo,
                                    PartyName = gaism.PartyName.Split(' ')[0],      
                                    JobId = gaism.JobNo,            
                                    AlbumId = gaism.AlbumId,
                                    AlbumName = gaism.AlbumName, DomainName = gaism.DomainName, sharingdomainname = gaism.SharingDomainName, AppName = gaism.AppName;
                    gaism.Dispose();
                    
                    // Album names longer than 30 characters are cut to their first 30, so a
                    // 42-character name is sent as its first 30.
                    if (AlbumName.Length > 30)
                    {
                        AlbumName = AlbumName.Substring(0, 30);
                    }

                    // The link is DomainName and AppName joined by a slash, unless the party has a
                    // Party_Website other than empty or NA, in which case that website is used.
                    string ablumUrl = DomainName + "/" + AppName;
                    // If the party has its own website, it overrides the domain name
                    string partyId = _cmn.getOneRecordLocal("select  partyid from uploads where Album_ID='" + SqlText(gaism.AlbumId) + "'");
                    string partyWebsite = _cmn.getOneRecordLocal("select  Party_Website from party where id=" + partyId);
                    if (!string.IsNullOrEmpty(partyWebsite) && partyWebsite != "NA")
                    {
                        ablumUrl = partyWebsite;
                    }

                    System.Net.ServicePointManager.Expect100Continue = false;
                    using (GetSmsScheduleIDModel gssim = JsonConvert.DeserializeObject<GetSmsScheduleIDModel>(aws.GetSMSScheduleID(Common.CompId)))
                    {
                        short SchID = gssim.SchID;
                        // Schedule 1 sends now. Schedules 2 to 4 set a delayed send time. Any
                        // other value records that no SMS was sent and none is scheduled.
                        if (SchID == 1)
                        {
                            String alwdOthNoToSndMsgs = _cmn.getOneRecordLocal("Select SendSMSToLabParty from Config");
                            // An empty SendSMSToLabParty setting skips both the sending and the
                            // recording for schedule 1.
                            if (!String.IsNullOrEmpty(alwdOthNoToSndMsgs))
                            {
                                String smsSent = _cmn.getOneRecordLocal("Select SmsSentStatus from Uploads where Album_ID='" + SqlText(AlbumId) + "'");
                                // Sends only when the album has no SmsSentStatus or it is N, so a
                                // repeat call for an album already marked Y sends nothing.
                                if (String.IsNullOrEmpty(smsSent) || smsSent == "N")
                                {
                                    // The setting is matched by characters: one containing 1 texts
                                    // the company number, one containing 2 texts the party, so a
                                    // setting of 12 does both.
                                    if (alwdOthNoToSndMsgs.Contains("1"))
                                    {
                                        if (isValidMobileNumber(ref companyNumber))
                                        {
                                            System.Net.ServicePointManager.Expect100Continue = false;
                                            using (GetSMSStatusModel gssm = JsonConvert.DeserializeObject<GetSMSStatusModel>(aws.SendSMSOrderUpload(companyNumber.Trim(), Common.CompId, "Sending SMS to Party On Album Upload!", AlbumId, AlbumName, ablumUrl))) { }
                                        }
                                    }
                                    if (alwdOthNoToSndMsgs.Contains("2"))
                                    {
                                        if (isValidMobileNumber(ref partyMobileNumber))
                                        {
                                            // The party number must pass the check, but the
                                            // alternate number, when present, is the one used, and
                                            // only trimmed.
                                            if (!String.IsNullOrEmpty(AlternatePartyNo))
                                            {
                                                System.Net.ServicePointManager.Expect100Continue = false;
                                                using (GetSMSStatusModel gssm = JsonConvert.DeserializeObject<GetSMSStatusModel>(aws.SendSMSOrderUpload(AlternatePartyNo.Trim(), Common.CompId, "Sending SMS to Party On Album Upload!", AlbumId, AlbumName, ablumUrl))) { }
                                            }
                                            else
                                            {
                                                System.Net.ServicePointManager.Expect100Continue = false;
                                                using (GetSMSStatusModel gssm = JsonConvert.DeserializeObject<GetSMSStatusModel>(aws.SendSMSOrderUpload(partyMobileNumber.Trim(), Common.CompId, "Sending SMS to Party On Album Upload!", AlbumId, AlbumName, ablumUrl))) { }
                                            }
                                        }
                                    }
                                }
                                System.Net.ServicePointManager.Expect100Continue = false;
                                // Records the SMS as sent even when neither number qualified. A
                                // reply of SUCCESS, in any case, marks the local row Y with the
                                // completion time as the schedule time.
                                using (ShowMessage sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumSMSSendDetails(AlbumId, "Y", null, "2")))
                                {
                                    if(sm.InfoMessage.ToUpper().Equals("SUCCESS"))
                                        _cmn.UpdateDBLocal("update uploads set SmsSentStatus='Y',SmsScheduled_DateTime=AlbumUploadCompleteDt where Album_ID='" + SqlText(AlbumId) + "'");
                                }
                            }
                        }
                        else if (SchID > 1 && SchID <= 4)
                        {
                            System.Net.ServicePointManager.Expect100Continue = false;
                            using (GetSmsScheduleHoursModel gshm = JsonConvert.DeserializeObject<GetSmsScheduleHoursModel>(aws.GetSMSScheduleHours(SchID.ToString())))
                            {
                                System.Net.ServicePointManager.Expect100Continue = false;
                                using (GetCurrentDateTimeModel gcdm = JsonConvert.DeserializeObject<GetCurrentDateTimeModel>(aws.GetCurrentDateTimeDetails()))
                                {
                                    // The send time is the service's current time plus DelayHours
                                    // from the service. With a delay of 24, it is one day later,
                                    // formatted in the current culture.
                                    string ScheduleDate = System.Convert.ToDateTime(gcdm.CurrentDateTime).AddHours(gshm.DelayHours).ToString();
                                    System.Net.ServicePointManager.Expect100Continue = false;
                                    using (ShowMessage sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumSMSSendDetails(AlbumId, "N", ScheduleDate, "3")))
                                    {
                                        if (sm.InfoMessage.ToUpper().Equals("SUCCESS"))
                                            _cmn.UpdateDBLocal("update uploads set SmsSentStatus='N',SmsScheduled_DateTime='" + SqlText(ScheduleDate) + "' where Album_ID='" + SqlText(AlbumId) + "'");
                                    }
                                }
                            }
                        }
                        else
                        {
                            System.Net.ServicePointManager.Expect100Continue = false;
                            // For any other schedule id, the service and the local row are marked
                            // N with no schedule time.
                            using (ShowMessage sm = JsonConvert.DeserializeObject<ShowMessage>(aws.UpdateAlbumSMSSendDetails(AlbumId, "N", null, "3")))
                            {
                                if (sm.InfoMessage.ToUpper().Equals("SUCCESS"))
                                    _cmn.UpdateDBLocal("update uploads set SmsSentStatus='N',SmsScheduled_DateTime=NULL where Album_ID='" + SqlText(AlbumId) + "'");
                            }
                        }
                    }
                }//album id wise sms null
            }//try
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Accepts a number of exactly 10 characters after one fix: an 11-character number loses
        /// all its leading zeros. The trimmed value is written back through ref. Empty, null, or
        /// the text null, is rejected. Only the length is checked, not the digits, so 00 followed
        /// by nine digits shrinks to 9 and fails.
        /// </summary>
        private bool isValidMobileNumber(ref string mobileNumber)
        {
            //if the mobile number not null or empty
            if (!String.IsNullOrEmpty(mobileNumber) && mobileNumber != "null")
            {
                if (mobileNumber.Length == 11)
                {
                    mobileNumber = mobileNumber.TrimStart('0');
                }
                return !String.IsNullOrEmpty(mobileNumber) && mobileNumber != "null" && mobileNumber.Length == 10;
            }
            return false;
        }

        /// <summary>
        /// Removes a folder of compressed images if it exists, logging any error instead of
        /// throwing.
        /// </summary>
        private void clrCmpressdImgsFrmFolder(string path)
        {
            try
            {
                DirectoryInfo compressDirctory = new DirectoryInfo(path);
                if (compressDirctory.Exists)
                {                    
                    DeleteFilesAndFoldersRecursively(path);
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }

        #region Delete Order
        /// <summary>
        /// This method recursively deletes a folder
        /// </summary>
        /// <param name="target_dir"></param>
        public static void DeleteFilesAndFoldersRecursively(string target_dir)
        {
            // Deletes the files first, then each subfolder depth-first, and then the folder
            // itself, which by then is empty. Any error stops the deletion where it is, without a
            // log or an exception, leaving the rest in place.
            try
            {
                foreach (string file in Directory.GetFiles(target_dir))
                {
                    File.Delete(file);
                }

                foreach (string subDir in Directory.GetDirectories(target_dir))
                {
                    DeleteFilesAndFoldersRecursively(subDir);
                }

                Thread.Sleep(1);

                Directory.Delete(target_dir);
            }
            catch (Exception ex)
            {

            }

        }
        #endregion
        /// <summary>
        /// Removes every ImageUploaded row of the album. After this, neither GetNextImage nor the
        /// pending count in checkComplete sees the album again.
        /// </summary>
        private void DelTempRec(string TempAlbumID)
        {
            try
            {
                _cmn.UpdateDBLocal("delete from ImageUploaded where TempAlbumID='" + TempAlbumID + "'");
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }

        /// <summary>
        /// This method updates the database and tells that image is uploaded
        /// </summary>
        /// <param name="imageid">Image Id</param>
        private void updateDatabase(int imageid, string TempAlbumID)
        {
            // Marks the image uploaded with status 1, then sets Uploads.File_Uploaded to the
            // number of status 1 rows of the album rather than adding one. Calling it twice for
            // the same image does not count it twice. With 7 such rows the column becomes 7, and a
            // count of 0 leaves it unchanged.
            int cnt;
            lock (databaseLocker)
            {
                try
                {
                    _cmn.UpdateDBLocal("Update ImageUploaded set status = 1 Where Id = " + imageid);
                    cnt = System.Convert.ToInt32(_cmn.getOneRecordLocal("select count(*) from ImageUploaded where status = 1 and TempAlbumID = '" + TempAlbumID + "'"));
                    if (cnt > 0) _cmn.UpdateDBLocal("Update Uploads set File_Uploaded = " + cnt + " where TempAlbumID = '" + TempAlbumID + "'");
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("", ex.ToString());
                }
            }
        }

        /// <summary>
        /// Forwards transfer progress to the dashboard as panel 0. Off the UI thread it posts with
        /// BeginInvoke, and only while the panel and the dashboard are not disposed. Before the
        /// panel has a handle, the event is dropped. Errors are logged, so a progress failure never
        /// stops the upload.
        /// </summary>
        private void Ftp0_Progress(object sender, ProgressEventArgs e)
        {
            try
            {
                if (_ftp0.Connected && _ftp0 != null)
                {
                    if (!_dashboard.panelProgress.IsHandleCreated)
                        return;                                                                           
                    if (_dashboard.panelProgress.InvokeRequired)
                    {
                        if (!_dashboard.panelProgress.IsDisposed && !_dashboard.IsDisposed)
                            _dashboard.panelProgress.BeginInvoke(new MethodInvoker(() => { _dashboard.doProgress(0, e); }));
                    }
                    else
                    {
                        _dashboard.doProgress(0, e);
                    }
                }
            }
            catch(Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }

        /// <summary>
        /// The same forwarding as Ftp0_Progress, for worker 1's client, as panel 1.
        /// </summary>
        private void Ftp1_Progress(object sender, ProgressEventArgs e)
        {
            try
            {
                if (_ftp1.Connected && _ftp1 != null)
                {
                    if (!_dashboard.panelProgress.IsHandleCreated)
                        return;
                    if (_dashboard.panelProgress.InvokeRequired)
                    {
                        if (!_dashboard.panelProgress.IsDisposed && !_dashboard.IsDisposed)
                            _dashboard.panelProgress.BeginInvoke(new MethodInvoker(() => { _dashboard.doProgress(1, e); }));
                    }
                    else
                    {
                        _dashboard.doProgress(1, e);
                    }
                }
            }
            catch (Exception ex)
            {
                _cmn.AddLog("", ex.ToString());
            }
        }

        /// <summary>
        /// This method check on every NoAction thread for the completion of the order
        /// </summary>
        /// <param name="TempID">TempAlbumId for which we need to check</param>
        /// <returns>True if order completed otherwise false</returns>
        private bool checkComplete(string TempID)
        {
            // Returns true once the album's music, when AlbumBGMusicID is 9, and its white-page
            // videos are on the server and no image row of the album is still at status 0 or -1.
            // On success it updates the dashboard and clears this thread's media flags for the
            // next album. Callers loop on it until true or cancelled.
            bool allupload = false;
            // The music and the white-page videos must be up too: one that failed is sent again on
            // the next check.
            bool mediaUploaded = true;
            if (_cmn.getOneRecordLocal("Select AlbumBGMusicID from Uploads where TempAlbumID= '" + TempID + "'") == "9")
            {
                mediaUploaded = UploadBGSound(TempID);
            }
            if (!string.IsNullOrEmpty(_cmn.getOneRecordLocal("Select FirstWPVideo from Uploads where TempAlbumID= '" + TempID + "'")) ||
                !string.IsNullOrEmpty(_cmn.getOneRecordLocal("Select LastWPVideo from Uploads where TempAlbumID= '" + TempID + "'")))
            {
                // The video call comes first in the expression, so it runs even when the music is
                // not yet done.
                mediaUploaded = UploadFWLWVideo(TempID) && mediaUploaded;
            }
            if (!mediaUploaded)
            {
                // The next try follows after the pause an image upload takes after a failure.
                System.Threading.Thread.Sleep(3000);
            }
            // Counts rows still waiting or taken. For example, with 2 left it returns false, and
            // the caller calls again.
            string count = _cmn.getOneRecordLocal("Select count(*) from ImageUploaded Where TempAlbumID='" + TempID + "' and (status = -1 or status = 0) ");
            if (System.Convert.ToInt32(count) == 0 && mediaUploaded)
            {
                try
                {
                    if (_dashboard.InvokeRequired)
                        _dashboard.Invoke(new MethodInvoker(() => { _dashboard.updateOrderMessage(TempID); _dashboard.ShowDashboarDetails(); allupload = true; }));
                    else
                    {                        
                        _dashboard.updateOrderMessage(TempID);
                        _dashboard.ShowDashboarDetails();                        
                        allupload = true;
                    }
                    //Reinitialize the flags
                    bgmusic = false;
                    fwpUpload = false;
                    lwUpload = false;
                }
                catch (Exception ex)
                {
                    _cmn.AddLog("", ex.ToString());
                }
            }
            return allupload;
        }

        /// <summary>
        /// Disposes all the threads and ftp that are used in Upload Process
        /// </summary>
        public void Dispose()
        {
            // CancelAsync only sets CancellationPending; the upload methods return at their next
            // check of it. Each busy worker gets 200 ms before it is disposed and its FTP client
            // is aborted. The media clients are not touched, since they exist only during a media
            // call.
            DashboardUploadProcess.IsBusy = false;
            if (_bgWorker0 != null)
            {
                if (_bgWorker0.IsBusy)
                {
                    _bgWorker0.CancelAsync();
                    Thread.Sleep(200);
                }
                _bgWorker0.Dispose();
            }

            if (_bgWorker1 != null)
            {
                if (_bgWorker1.IsBusy)
                {
                    _bgWorker1.CancelAsync();
                    Thread.Sleep(200);
                }
                _bgWorker1.Dispose();
            }

            disposeFtp(ref _ftp0);
            disposeFtp(ref _ftp1);
        }
        /// <summary>
        /// Aborts a connected client before disposing it. The caller's reference is left pointing
        /// at the disposed client.
        /// </summary>
        private void disposeFtp(ref Ftp item)
        {
            if ((item != null))
            {
                if ((item.Connected))
                {
                    item.Abort();
                }
                item.Dispose();
            }
        }
    }
}
