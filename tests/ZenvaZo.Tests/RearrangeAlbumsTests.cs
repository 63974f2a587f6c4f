using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZenvaZo.Tests
{
    [Collection("AlbumService")]
    public class RearrangeAlbumsTests
    {
        private readonly Common cmn = new Common();

        [Fact]
        public void ShowsCoversInArrangeOrderAndADropSwapsTheAlbumsForGood()
        {
            ProgramFolder.Prepare();
            string download = cmn.getOneRecordLocal("Select folderpath from config") + "\\ServerDownload";
            // RA1..RA4 have covers 10..40px wide and arrange ids 30, 10, 40, 20.
            int[] arrange = { 30, 10, 40, 20 };
            for (int i = 1; i <= 4; i++)
            {
                Directory.CreateDirectory(download + "\\RA" + i);
                CreateAlbumTests.Jpeg(download + "\\RA" + i + "\\FrontCover.jpg", i * 10, 10);
                cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, AlbumArrangeID) VALUES ('RA" + i + "', " + arrange[i - 1] + ")");
            }

            Assert.Equal(new[] { 20, 40, 10, 30 }, CoverWidths(null));

            // The first cover dropped onto the third (not next to it), then, in the same window,
            // the cover now third onto the fourth: each time the screen shows what is saved.
            Assert.Equal(new[] { 10, 40, 30, 20 }, CoverWidths(form =>
            {
                Assert.Equal(new[] { 10, 40, 20, 30 }, DropAndCheckSaved(form, 0, 2));
                DropAndCheckSaved(form, 2, 3);
            }));
            Assert.Equal(new[] { 10, 40, 30, 20 }, CoverWidths(null));
        }

        /// <summary>A cover dragged (its tag taken as a drag takes it) and dropped onto another; returns the widths shown, checked against the saved order.</summary>
        private int[] DropAndCheckSaved(RearrangeAlbums form, int from, int to)
        {
            FlowLayoutPanel panel = (FlowLayoutPanel)form.Controls["flowLayoutAlbumPanel"];
            typeof(RearrangeAlbums).GetField("SelectedIndex", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, panel.Controls[from].Tag.ToString());
            DragEventArgs drop = new DragEventArgs(new DataObject(panel.Controls[from]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
            typeof(RearrangeAlbums).GetMethod("OnPictureDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { panel.Controls[to], drop });
            int[] shown = panel.Controls.Cast<PictureBox>().Select(p => p.Image.Width).ToArray();
            string[] saved = cmn.getDataTableLocal("Select Album_Id from Uploads where Album_Id like 'RA%' Order by AlbumArrangeID").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();
            Assert.Equal(shown.Select(w => "RA" + w / 10), saved);
            return shown;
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
