/*
 * Lists the local Uploads table in the grid and starts a DashboardUploadProcess when ImageUploaded
 * rows are waiting (status 0 or -1). The upload process calls back into the form: it gets a
 * logged-in client from ConnectFtp, and reports through updateQueue and NotifyParent, which
 * re-post themselves to the form's thread. NotifyParent resets both progress bars, shows a balloon
 * and reloads the grid. The form keeps one upload process, made when first needed and disposed
 * when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Limilabs.FTP.Client;
using Newtonsoft.Json;
using ZenvaZo.weltariaservice;

namespace ZenvaZo
{
    /// <summary>
    /// Shows the queued and uploaded albums and runs their background FTP upload.
    /// </summary>
    public partial class Dashbord : Form
    {
        #region Private Declarations
        private Common _cmn = new Common();
        private ZenvaZoWebService aws = new ZenvaZoWebService();
        private DashboardUploadProcess _uploadProcess;
        #endregion

        #region construtor
        public Dashbord()
        {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + "\\images\\ebooklogo.ico");
            notifyIcon1.Icon = Icon;
        }
        #endregion construtor

        #region form events
        private void Dashbord_Load(object sender, EventArgs e)
        {
            ShowDashboarDetails();
            StartUpload();
        }

        private void Dashbord_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_uploadProcess != null)
                _uploadProcess.Dispose();
            notifyIcon1.Visible = false;
        }
        #endregion

        #region upload
        /// <summary>
        /// Starts the background upload when images are queued and it is not running already.
        /// </summary>
        internal void StartUpload()
        {
            // IsBusy is read on the type, so while any upload runs, a second call or a second
            // dashboard starts nothing.
            if (DashboardUploadProcess.IsBusy)
                return;
            // getOneRecordLocal returns the count as text, so "0" is compared as a string; rows
            // with status -1 are counted along with status 0.
            if (_cmn.getOneRecordLocal("Select count(*) from ImageUploaded where status = 0 or status = -1") == "0")
                return;
            // The process is kept for later calls and disposed in Dashbord_FormClosed.
            if (_uploadProcess == null)
                _uploadProcess = new DashboardUploadProcess(this, notifyIcon1);
            _uploadProcess.StartUpload();
        }

        /// <summary>
        /// Connects and logs in the given client with the company's FTP details, unless it is
        /// connected already; a broken client is replaced. serverUsed is the server code used.
        /// </summary>
        internal bool ConnectFtp(ref Ftp ftp, string isCloudData, out string serverUsed, ref BackgroundWorker worker, string webOrderId)
        {
            // Assigned first because an out parameter must be set before any return; it is always
            // the code that was passed in.
            serverUsed = isCloudData;
            if (worker.CancellationPending)
                return false;
            // A connected client is reused as it is, and no FTP details are fetched again.
            if (ftp != null && ftp.Connected)
                return true;
            try
            {
                // A client that is no longer connected is disposed, and the new one reaches the
                // caller through ref.
                if (ftp != null)
                    ftp.Dispose();
                ftp = new Ftp();
                using (GetFTPDetailsModel ftpDetails = JsonConvert.DeserializeObject<GetFTPDetailsModel>(aws.GetFtpDetails(Common.CompId)))
                {
                    // ftpServer may carry a port: "host:2121" connects to port 2121, and plain
                    // "host" connects to port 21.
                    string[] server = ftpDetails.ftpServer.Split(':');
                    ftp.Connect(server[0], server.Length > 1 ? Convert.ToInt32(server[1]) : 21);
                    ftp.Login(ftpDetails.UserName, ftpDetails.Pwd);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Failures are logged with the order id and reported as false rather than thrown.
                _cmn.AddLog("FTP connection for order " + webOrderId, ex.ToString());
                return false;
            }
        }
        #endregion

        #region status
        /// <summary>
        /// Called from an upload thread when an album has finished.
        /// </summary>
        internal void NotifyParent(bool uploaded, string tempAlbumId)
        {
            if (InvokeRequired)
            {
                // BeginInvoke posts the call without making the upload thread wait for the form.
                BeginInvoke(new MethodInvoker(() => NotifyParent(uploaded, tempAlbumId)));
                return;
            }
            progressBar0.Value = 0;
            progressBar1.Value = 0;
            lblQueue.Text = "";
            notifyIcon1.Visible = true;
            notifyIcon1.ShowBalloonTip(5000, "Album", "Album " + tempAlbumId + (uploaded ? " uploaded." : " not uploaded."), ToolTipIcon.Info);
            ShowDashboarDetails();
        }

        /// <summary>
        /// Called from an upload thread with the album it is uploading.
        /// </summary>
        internal void updateQueue(string tempAlbumId)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => updateQueue(tempAlbumId)));
                return;
            }
            lblQueue.Text = "Uploading album " + tempAlbumId;
        }

        /// <summary>
        /// The percentage is clamped to 0..100, so 104.7 shows as 100; thread 0 drives
        /// progressBar0, and any other value drives progressBar1.
        /// </summary>
        internal void doProgress(int thread, ProgressEventArgs e)
        {
            (thread == 0 ? progressBar0 : progressBar1).Value = Math.Max(0, Math.Min(100, (int)e.Percentage));
        }

        internal void updateOrderMessage(string tempAlbumId)
        {
            lblUpStatus.Text = "Album " + tempAlbumId + " uploaded.";
        }

        internal void ShowDashboarDetails()
        {
            // Newest rows come first, and each call binds the grid to a freshly read table.
            dgvDashboard.DataSource = _cmn.getDataTableLocal("Select TempAlbumID, Album_Name, Files_Recieved, File_Uploaded, AlbumUploadCompleteDt, Remarks from Uploads order by Id desc");
        }
        #endregion
    }
}
