using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenvaZo.Tests
{
    public class RearrangeAlbumsTests
    {
        [Fact]
        public void ShowsCoversInArrangeOrderAndADropSwapsTheAlbumsForGood()
        {
            ProgramFolder.Prepare();
            Common cmn = new Common();
            string download = cmn.getOneRecordLocal("Select folderpath from config") + "\\ServerDownload";
            // RA1 has a 10px cover and comes second; RA2 has a 20px cover and comes first.
            foreach (string album in new[] { "RA1", "RA2" })
            {
                Directory.CreateDirectory(download + "\\" + album);
                using (Bitmap cover = new Bitmap(album == "RA1" ? 10 : 20, 10))
                using (FileStream file = File.Create(download + "\\" + album + "\\FrontCover.jpg"))
                    cover.Save(file, ImageFormat.Jpeg);
            }
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, AlbumArrangeID) VALUES ('RA1', 2)");
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, AlbumArrangeID) VALUES ('RA2', 1)");

            Assert.Equal(new[] { 20, 10 }, CoverWidths(null));

            // Drag the first cover (arrange id 1) onto the second (arrange id 2).
            Assert.Equal(new[] { 10, 20 }, CoverWidths(form =>
            {
                FlowLayoutPanel panel = (FlowLayoutPanel)form.Controls["flowLayoutAlbumPanel"];
                typeof(RearrangeAlbums).GetField("SelectedIndex", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "1");
                DragEventArgs drop = new DragEventArgs(new DataObject(panel.Controls[0]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
                typeof(RearrangeAlbums).GetMethod("OnPictureDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { panel.Controls[1], drop });
            }));

            Assert.Equal("1", cmn.getOneRecordLocal("Select AlbumArrangeID from Uploads where Album_ID='RA1'"));
            Assert.Equal(new[] { 10, 20 }, CoverWidths(null));
        }

        private static int[] CoverWidths(System.Action<RearrangeAlbums> act)
        {
            using (RearrangeAlbums form = new RearrangeAlbums())
            {
                form.Show();
                Application.DoEvents();
                FlowLayoutPanel panel = (FlowLayoutPanel)form.Controls["flowLayoutAlbumPanel"];
                int[] widths = panel.Controls.Cast<PictureBox>().Select(p => p.Image.Width).ToArray();
                act?.Invoke(form);
                int[] after = panel.Controls.Cast<PictureBox>().Select(p => p.Image.Width).ToArray();
                form.Close();
                return act == null ? widths : after;
            }
        }
    }
}
