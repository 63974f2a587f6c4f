using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// The pieces the Create Album screen rests on, called as UploadImages calls them.
    /// </summary>
    public class CreateAlbumPartsTests
    {
        private readonly Common cmn = new Common();

        public CreateAlbumPartsTests()
        {
            ProgramFolder.Prepare();
        }

        [Fact]
        public void AFolderWithAnAlbumFileOverThirtyMegabytesIsRefused()
        {
            string folder = Path.Combine(Path.GetTempPath(), "BigAlbum");
            Directory.CreateDirectory(folder);
            using (FileStream f = File.Create(Path.Combine(folder, "ok.jpg")))
                f.SetLength(30 * 1024 * 1024);
            Assert.Equal("", MyPlugin.getFileSize(folder));

            using (FileStream f = File.Create(Path.Combine(folder, "big.jpg")))
                f.SetLength(30 * 1024 * 1024 + 1);
            Assert.Equal(Path.Combine(folder, "big.jpg"), MyPlugin.getFileSize(folder));
            // A cancelled folder dialog gives no folder.
            Assert.Equal("", MyPlugin.getFileSize(null));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheConnectionCheckAsksTheWebServiceAddress()
        {
            System.Uri service = new System.Uri(Properties.Settings.Default.ZenvaZo_weltariaservice_ZenvaZoWebService);
            TcpListener listener = new TcpListener(IPAddress.Loopback, service.Port);
            listener.Start();
            Assert.True(MyPlugin.CheckForInternetConnection());
            listener.Stop();
            Assert.False(ZenvaZo.Classes.Common.Plugin.CheckForInternetConnection());
        }

        [Fact]
        public void RipperJobsAreReadFromTheDatabaseTheRipperSettingNames()
        {
            string file = Path.Combine(Common.AppDir.FullName, Properties.Settings.Default.RipperDatabase);
            File.Delete(file);
            using (SqliteConnection con = new SqliteConnection("Data Source=" + file))
            {
                con.Open();
                new SqliteCommand("CREATE TABLE AlbumDetails (id INTEGER PRIMARY KEY, jobNo TEXT, StudioName TEXT, NoOfSheet INTEGER, ProcessedFiles INTEGER, NoOfFilesInsert INTEGER, NoOfFiles INTEGER, FolderName TEXT, AutoPdf TEXT, status TEXT, CreateOnDt TEXT, FrontCoverImage TEXT, FrontPageImage TEXT, BackCoverImage TEXT, BackPageImage TEXT, ColorCorreCompleteYN TEXT);" +
                    "INSERT INTO AlbumDetails (jobNo, NoOfFilesInsert, NoOfFiles, FolderName, status, ColorCorreCompleteYN) VALUES ('R-1', 4, 4, 'D:\\Jobs\\R-1', '1', 'Y')", con).ExecuteNonQuery();
            }

            DataTable dtc = new CommonRipper().getDataTableLocal("Select id,'Import' as Import,jobNo,StudioName,NoOfSheet,ProcessedFiles,NoOfFilesInsert,FolderName,AutoPdf,SWITCH(status='0','Pending',status='1','Complete',status='-1','Proceeding..',  status='-2','Processing Images..',status='-3','Creating PDF',status='-4','Creating Minibook',status='-5','Failed/Retry',status='-6','Creating JoinBook') as statuss,(NoOfFilesInsert/NoOfFiles)*100 as OrderProgress,   " +
                                                               "CreateOnDt,FrontCoverImage,FrontPageImage,BackCoverImage,BackPageImage from AlbumDetails where ColorCorreCompleteYN='Y' and status='1' and jobno='R-1' order by id");

            Assert.Equal("D:\\Jobs\\R-1", dtc.Rows[0]["FolderName"]);
        }
    }
}
