/*
 * Tests, one at a time, the helpers the Create Album screen calls. The compress test builds a grid
 * shaped like the screen's and runs CompressProcess.ResizeImage on it. It then follows the output
 * to the path the dashboard uploads from: config folderpath, then the Uploads folder, then
 * size_folder, then the photo. The other tests cover MyPlugin's 30 MB file check, its connection
 * check against a local listener, and the PartyMaster dialog saving a new party.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// The pieces the Create Album screen rests on, called as UploadImages calls them.
    /// </summary>
    [Collection("AlbumService")]
    public class CreateAlbumPartsTests
    {
        private readonly Common cmn = new Common();

        public CreateAlbumPartsTests()
        {
            ProgramFolder.Prepare();
        }

        [Fact]
        public void CompressWritesEachImageWhereTheDashboardUploadsItFromAtTheConfiguredQuality()
        {
            // This is the JPEG quality that the quantisation-table check below looks for.
            cmn.UpdateDBLocal("UPDATE Config SET CompressionValue = 50");
            // The 12X36 size sets the target box to 300x100 pixels, which ResizeImage fits the
            // images into.
            cmn.UpdateDBLocal("INSERT INTO PaperSizeMast (Description, AlbumTypeID, ImageWidthPix, ImageHeightPix) VALUES ('12X36', 1, 300, 100)");
            // The folder name has a space and an apostrophe, so the upload path built below has to
            // pass it through RemoveSpecialCharacters.
            string source = Path.Combine(Path.GetTempPath(), "Wedding Day's");
            Directory.CreateDirectory(source);
            CreateAlbumTests.Jpeg(source + "\\a.jpg", 600, 400);
            CreateAlbumTests.Jpeg(source + "\\b.jpg", 200, 50);
            // The grid as UploadImages.fillfilegrid fills it: a front cover and an inner image.
            DataTable rows = new DataTable();
            foreach (string column in new[] { "ch", "#", "Folder", "Paper Size", "Image Name", "ImageType", "ToFolderPath", "SplitImage", "Status", "NewFileName", "FileType" })
                rows.Columns.Add(column);
            rows.Rows.Add("True", "1", source, "12X36", "a.jpg", "Front Cover", "Wedding Day's", "False", "", "FrontCover.jpg", "I");
            rows.Rows.Add("True", "2", source, "12X36", "b.jpg", "Inner Images", "Wedding Day's", "False", "", "002.jpg", "I");
            // A BindingContext lets the DataSource fill the grid's rows without the grid being on
            // a shown form. With AllowUserToAddRows off, the grid has no blank new-row at the end.
            DataGridView grid = new DataGridView { AllowUserToAddRows = false, BindingContext = new BindingContext(), DataSource = rows };
            // This relative folder is stored as Uploads.Folder_Name and joined after config
            // folderpath when the upload path is built.
            string localPath = "2026-01-02\\1_Party\\CP1_02-01-26_10.00.00";

            new CompressProcess(new BackgroundWorker(), new Form()).ResizeImage("CP1", ref grid, localPath, "1");
            // The Uploads row saveWebOrderId writes, then the image rows as DashboardUploadProcess reads them.
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, TempAlbumID, Folder_Name, Files_Recieved) VALUES ('CP1', 'CP1', ?, 2)", localPath);
            DataTable images = cmn.getDataTableLocal("Select Photo, AlbumSizeHtWt, ToFolderPath, ImageWidthPix, ImageHeightPix, Up.Folder_Name as FolderName from ImageUploaded Im inner join Uploads Up on Im.TempAlbumID = Up.TempAlbumID Where Up.Files_Recieved >0 and Im.status = 0 and Im.TempAlbumID = 'CP1' order by DisplayIndex");

            Assert.Equal(new object[] { "FrontCover.jpg", "002.jpg" }, new[] { images.Rows[0]["Photo"], images.Rows[1]["Photo"] });
            // a.jpg at 600x400 scales by min(300/600, 100/400) = 0.25 to 150x100. b.jpg at 200x50
            // already fits the box and stays 200x50.
            int[][] sizes = { new[] { 150, 100 }, new[] { 200, 50 } };
            for (int i = 0; i < 2; i++)
            {
                DataRow dr = images.Rows[i];
                // For example: folderpath + "2026-01-02\1_Party\CP1_..." + "\" + size + "_" +
                // cleaned folder name + "\FrontCover.jpg".
                string upload = cmn.getOneRecordLocal("Select folderpath from config") + dr["FolderName"].ToString() + "\\" + dr["AlbumSizeHtWt"].ToString() + "_" + cmn.RemoveSpecialCharacters(dr["ToFolderPath"].ToString()) + "\\" + dr["Photo"].ToString();
                byte[] jpeg = File.ReadAllBytes(upload);
                using (Image img = Image.FromStream(new MemoryStream(jpeg)))
                    Assert.Equal(sizes[i], new[] { img.Width, img.Height });
                // The sizes stored on the rows must match the files that were actually written.
                Assert.Equal(sizes[i], new[] { System.Convert.ToInt32(dr["ImageWidthPix"]), System.Convert.ToInt32(dr["ImageHeightPix"]) });
                // Quality 50 keeps the standard luminance table, whose first value is 16.
                int dqt = Enumerable.Range(0, jpeg.Length - 1).First(k => jpeg[k] == 0xFF && jpeg[k + 1] == 0xDB);
                Assert.Equal(16, jpeg[dqt + 5]);
            }
            // ResizeImage sets the static CompressedFolderPath, and it holds a copy under the new
            // name as well.
            Assert.True(File.Exists(Common.CompressedFolderPath + "\\FrontCover.jpg"));
            // The paper size's pixels are written as width X height.
            Assert.Equal("300X100", Common.ImagePropHeightWidthPix);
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
            // One byte over the limit, and the path of the offending file comes back.
            Assert.Equal(Path.Combine(folder, "big.jpg"), MyPlugin.getFileSize(folder));
            // A cancelled folder dialog gives no folder.
            Assert.Equal("", MyPlugin.getFileSize(null));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheConnectionCheckAsksTheWebServiceAddress()
        {
            // The real address is kept so the finally block can put it back for later tests.
            string url = Properties.Settings.Default.ZenvaZo_weltariaservice_ZenvaZoWebService;
            // Port 0 lets the system pick a free port, and the listener accepts the TCP connection
            // the check makes.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Properties.Settings.Default["ZenvaZo_weltariaservice_ZenvaZoWebService"] = "http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/ZenvaZoWebService.asmx";
            try
            {
                Assert.True(MyPlugin.CheckForInternetConnection());
                listener.Stop();
                // Once the listener is stopped, the connection is refused and the check gives
                // false.
                Assert.False(ZenvaZo.Classes.Common.Plugin.CheckForInternetConnection());
            }
            finally
            {
                Properties.Settings.Default["ZenvaZo_weltariaservice_ZenvaZoWebService"] = url;
            }
        }

        [Fact]
        public void PartyMasterAddsThePartyThatIsThenListedAsNameAndCity()
        {
            // The dialog opens with no owner and the party name already filled in.
            using (PartyMaster dlg = new PartyMaster(null, "Kiran Studio"))
            {
                dlg.Show();
                dlg.Controls["txtCity"].Text = "Nashik";
                ((Button)dlg.Controls["btnSave"]).PerformClick();

                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // NewCreatedPartyId is the id of the row the Save button inserted.
                Assert.Equal("Kiran Studio(Nashik)", cmn.getOneRecordLocal("select PartyName+'('+city+')' from party where id=" + dlg.NewCreatedPartyId + ""));
            }
        }
    }
}
