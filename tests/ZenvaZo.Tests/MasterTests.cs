/*
 * Checks that the main form, once shown and given one pass of the message loop, is an MDI
 * container whose menu strip holds a Window item.
 */
using System.Windows.Forms;
using Xunit;

namespace ZenvaZo.Tests
{
    [Collection("AlbumService")]
    public class MasterTests
    {
        [Fact]
        public void MasterOpensAsMdiContainerWithItsWindowMenu()
        {
            ProgramFolder.Prepare();
            using (Master master = new Master())
            {
                master.Show();
                // DoEvents lets the shown form handle its pending messages before the asserts read
                // its state.
                Application.DoEvents();

                Assert.True(master.IsMdiContainer);
                ToolStripMenuItem window = Assert.IsType<ToolStripMenuItem>(master.MainMenuStrip.Items["mnuWindow"]);
                Assert.Equal("&Window", window.Text);
            }
        }
    }
}
