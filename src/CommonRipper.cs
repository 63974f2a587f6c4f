using System.Data;
using System.Data.OleDb;
using System.IO;

namespace ZenvaZo
{
    /// <summary>
    /// The colour-correction (ripper) program's database, whose AlbumDetails rows name the jobs
    /// an album can be made from. The RipperDatabase setting names the file; a relative name is
    /// taken under AppDir, as the local database is.
    /// </summary>
    public class CommonRipper
    {
        #region Ripper Database
        /// <summary>
        /// The rows of a query; an empty table when there are none.
        /// </summary>
        public DataTable getDataTableLocal(string strSQL)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(Common.AppDir.FullName, Properties.Settings.Default.RipperDatabase)))
            {
                con.Open();
                using (OleDbDataAdapter da = new OleDbDataAdapter(new OleDbCommand(strSQL, con)))
                {
                    da.Fill(dt);
                }
            }
            return dt;
        }
        #endregion
    }
}
