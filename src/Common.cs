using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZenvaZo
{
    /// <summary>
    /// The signed-in company and user, the album being worked on, and the local database.
    /// </summary>
    public class Common
    {
        #region Static Declarations
        public static DirectoryInfo AppDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        public static string CompId = "0";
        public static string compName = "";
        public static string CompLicenseKey = "";
        public static string CompVideoAllowed = "N";
        public static string Userid = "";
        public static string PartyId = "0";
        public static bool isLabLogin = false;
        public static bool LicenseValid = false;
        public static string SERVERTYPE = "";
        public static string WorkingServer = "";
        public static string isCloudData = "N";
        public static string CurrentAppVersion = typeof(Common).Assembly.GetName().Version.ToString();
        public static string WorkingAlbumID = "";
        public static string LastPartySelected = "";
        public static string CompressedFolderPath = "";
        public static string CoverImagePath = "";
        public static string ImagePropHeightWidthInch = "";
        public static string ImagePropHeightWidthPix = "";
        public static string PreviewCompName = "";
        public static string PreviewCompLocation = "";
        public static string PreviewPartyName = "";
        public static string PreviewPartyPhone = "";
        public static string BGSoundURL = "";
        public static int totalGridImages = 0;
        public static Bitmap FCBmp = null;
        public static Bitmap FIBmp = null;
        public static Bitmap BIBmp = null;
        public static Bitmap BCBmp = null;
        public static Bitmap PrevImageBmp = null;
        #endregion

        #region Local Database
        /// <summary>
        /// One lock for the local database, shared by the form and the upload threads.
        /// </summary>
        private static readonly object DbLocker = new object();
        private static readonly object LogLocker = new object();

        /// <summary>
        /// Opens the local database named by the LocalDatabase setting under AppDir. A missing
        /// database is created from LocalDb.sql, with Config's folderpath (and the ServerDownload
        /// folder the downloaded albums go to) under AppDir.
        /// </summary>
        private static OleDbConnection OpenLocal()
        {
            string dbFile = AppDir.FullName + "\\" + Properties.Settings.Default.LocalDatabase;
            bool create = !File.Exists(dbFile);
            OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dbFile);
            con.Open();
            if (create)
            {
                foreach (string statement in File.ReadAllText(AppDir.FullName + "\\LocalDb.sql").Split(';'))
                {
                    if (statement.Trim().Length > 0)
                        Execute(con, statement);
                }
                string folderpath = AppDir.FullName + "\\Albums\\";
                Execute(con, "UPDATE Config SET folderpath = ?", folderpath);
                Directory.CreateDirectory(folderpath + "ServerDownload");
            }
            return con;
        }

        private static int Execute(OleDbConnection con, string strSQL, params object[] values)
        {
            using (OleDbCommand cmd = Command(con, strSQL, values))
                return cmd.ExecuteNonQuery();
        }

        private static OleDbCommand Command(OleDbConnection con, string strSQL, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(strSQL, con);
            foreach (object value in values)
                cmd.Parameters.AddWithValue("?", value);
            return cmd;
        }

        /// <summary>
        /// The rows of a query; an empty table when there are none. Values, if any, fill the
        /// query's ? marks in order.
        /// </summary>
        public DataTable getDataTableLocal(string strSQL, params object[] values)
        {
            DataTable dt = new DataTable();
            lock (DbLocker)
            {
                using (OleDbConnection con = OpenLocal())
                using (OleDbCommand cmd = Command(con, strSQL, values))
                using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// The first column of the first row as text; "" when there is no row.
        /// </summary>
        public string getOneRecordLocal(string strSQL, params object[] values)
        {
            lock (DbLocker)
            {
                using (OleDbConnection con = OpenLocal())
                using (OleDbCommand cmd = Command(con, strSQL, values))
                {
                    return Convert.ToString(cmd.ExecuteScalar());
                }
            }
        }

        public int UpdateDBLocal(string strSQL, params object[] values)
        {
            lock (DbLocker)
            {
                using (OleDbConnection con = OpenLocal())
                {
                    return Execute(con, strSQL, values);
                }
            }
        }

        /// <summary>
        /// Binds a combo box to a query's rows; "Y" puts a Please Select item with value 0 first.
        /// Values are bound as text, so an item can be selected by its value as text (e.g. "1").
        /// </summary>
        public void fillddl(ComboBox ddl, string strSQL, string valueField, string textField, string addSelect)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(valueField, typeof(string));
            dt.Columns.Add(textField, typeof(string));
            if (addSelect == "Y")
                dt.Rows.Add("0", Properties.Resources.PleaseSelect);
            foreach (DataRow dr in getDataTableLocal(strSQL).Rows)
                dt.Rows.Add(Convert.ToString(dr[valueField]), Convert.ToString(dr[textField]));
            ddl.DataSource = null;
            ddl.DisplayMember = textField;
            ddl.ValueMember = valueField;
            ddl.DataSource = dt;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Appends a line to ZenvaZo.log under AppDir; a log that can't be written is skipped.
        /// </summary>
        public void AddLog(string title, string detail)
        {
            try
            {
                lock (LogLocker)
                {
                    File.AppendAllText(AppDir.FullName + "\\ZenvaZo.log", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + title + " " + detail + Environment.NewLine);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps letters, digits, '.' and '_', so the text can name a folder.
        /// </summary>
        public string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                if (char.IsLetterOrDigit(c) || c == '.' || c == '_')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        public string replaceSingalQoute(string str)
        {
            return str.Replace("'", "''");
        }

        /// <summary>
        /// Opens the album preview page that was written, AlbumPreview\index.html, in the browser.
        /// </summary>
        public void albumPreview()
        {
            System.Diagnostics.Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AlbumPreview", "index.html"));
        }
        #endregion

        #region Create Album
        /// <summary>
        /// With true (a company working on its own server only), the albums still uploading and
        /// the upload in process go to this session's server type, isCloudData; with false each
        /// keeps the server it was queued for.
        /// </summary>
        public void UpdateServerType(bool updatePending)
        {
            if (updatePending)
            {
                UpdateDBLocal("Update Uploads set isCloudData = ? where AlbumUploadCompleteDt is null", isCloudData);
                UpdateDBLocal("Update UploadInProcess set isCloudData = ?", isCloudData);
            }
        }

        /// <summary>
        /// Shows or hides the processing message label, from any thread.
        /// </summary>
        public void showHideProcessingMsg(bool show, Label lbl)
        {
            MethodInvoker act = () => { lbl.Visible = show; lbl.Refresh(); };
            if (lbl.InvokeRequired)
                lbl.Invoke(act);
            else
                act();
        }
        #endregion
    }
}
