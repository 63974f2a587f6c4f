/*
 * Drives the Create Album form (UploadImages) from end to end, as a user would, after opening it
 * from Master's menu. The constructor prepares the state: it seeds the local master lists and
 * notes the highest Uploads and ImageUploaded ids so Dispose deletes only the rows a test added.
 * It writes five JPEGs and one text file to a fresh temp folder and starts a 50 ms UI timer whose
 * Answer method closes each modal dialog as it appears. Helpers find controls by name, raise their
 * protected On methods through reflection, and Pump runs the message loop until a condition holds
 * or time runs out. The uploading tests use the shared AlbumServiceFixture's web service and FTP
 * port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using ZenvaZo.Properties;
using ZenvaZo.weltariaservice;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// Create Album as Master's menu opens it, driven as a user drives it: controls found by name, buttons
    /// clicked, items picked, grid rows dropped on the slots, message boxes and dialogs answered.
    /// </summary>
    [Collection("AlbumService")]
    public class CreateAlbumTests : IDisposable
    {
        /// <summary>
        /// These statements run in order before every test, and deleting first keeps the master ids
        /// fixed. Album type 1 has plans 1 and 2 and size 12X18, and type 2 has plan 3 and size
        /// 8X12. Music row 9 has no file, which makes the form ask for one.
        /// </summary>
        private static readonly string[] Seed =
        {
            "DELETE FROM Company", "INSERT INTO Company VALUES (1, 'Demo Photo Lab', '', '5550100100', 'Springfield', '1')",
            "DELETE FROM AlbumType", "INSERT INTO AlbumType VALUES (1, 'Wedding'), (2, 'Portrait')",
            "DELETE FROM AlbumValidityPlan", "INSERT INTO AlbumValidityPlan VALUES (1, '1 Year', 1, 365), (2, '6 Months', 1, 180), (3, '2 Years', 2, 730)",
            "DELETE FROM PaperSizeMast", "INSERT INTO PaperSizeMast VALUES (1, '12X18', 1, 1800, 1200, 2.0), (2, '8X12', 2, 1200, 800, 2.0)",
            "DELETE FROM AlbumTemplates", "INSERT INTO AlbumTemplates VALUES (1, 'Classic', '/Templates/Classic')",
            "DELETE FROM AlbumBGMusic", "INSERT INTO AlbumBGMusic VALUES (1, 'Soft Piano', '', '1.mp3', ''), (9, 'Custom', '', '', '')",
            "INSERT INTO Party (PartyName, PartyAddress, City, Phone) VALUES ('Walk-in Customer', '2 Side Road', 'Agra', '5550100200')",
            "UPDATE Config SET CompressionValue = 80, AlbumSizeLimit_MB = 500",
        };

        private readonly AlbumServiceFixture service;
        private readonly Common cmn = new Common();
        /// <summary>
        /// The web-service client lets a test ask for the expected album id and set quotas
        /// directly.
        /// </summary>
        private readonly ZenvaZoWebService aws = new ZenvaZoWebService();
        private readonly Master master = new Master();
        private readonly UploadImages form;
        private readonly string photos = Path.Combine(Path.GetTempPath(), "album-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A WinForms timer ticks on the UI thread, including inside the modal loops of MessageBox
        /// and ShowDialog, which is how Answer reaches those dialogs.
        /// </summary>
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>The texts of the message boxes shown, each answered with answer; other dialogs go to dialog.</summary>
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// Every message box is closed with this result; tests set Yes or No where the form asks a
        /// question.
        /// </summary>
        private DialogResult answer = DialogResult.OK;
        /// <summary>
        /// These are the highest Uploads and ImageUploaded ids before the test, used by Dispose.
        /// </summary>
        private readonly string uploads, images;
        /// <summary>
        /// Any dialog that is not a message box is cancelled unless the test sets its own handler.
        /// </summary>
        private Action<Form> dialog = f => f.DialogResult = DialogResult.Cancel;

        public CreateAlbumTests(AlbumServiceFixture service)
        {
            this.service = service;
            ProgramFolder.Prepare();
            // The test expects SignIn to give null before it opens anything.
            Assert.Null(Program.SignIn());
            // As in a program just started: no party chosen, no cover or preview bitmaps.
            Common.LastPartySelected = "";
            // These statics live for the whole test process, so each test starts them from empty.
            Common.FCBmp = Common.FIBmp = Common.BIBmp = Common.BCBmp = Common.PrevImageBmp = null;
            foreach (string sql in Seed)
                cmn.UpdateDBLocal(sql);
            // IFNULL turns an empty table into "0", so Dispose's "Id > ?" still matches every new
            // row.
            uploads = cmn.getOneRecordLocal("Select IFNULL(max(Id), 0) from Uploads");
            images = cmn.getOneRecordLocal("Select IFNULL(max(Id), 0) from ImageUploaded");
            Directory.CreateDirectory(photos);
            // The names mix case and numbers, so an ordinal sort (IMG_1, IMG_10, IMG_2, IMG_20,
            // img_3) differs from the natural order the form must use.
            foreach (string name in new[] { "IMG_10.jpg", "img_3.JPG", "IMG_2.jpg", "IMG_1.jpg" })
                Jpeg(Path.Combine(photos, name), 300, 200);
            // This is the one wide image, 600 pixels where the rest are 300. It is the one split
            // row, and the zoom and slot widths pick it out.
            Jpeg(Path.Combine(photos, "IMG_20.jpg"), 600, 200);
            // A file that is not an image is left out, so the total stays at 5.
            File.WriteAllText(Path.Combine(photos, "notes.txt"), "not an image");
            answerer.Tick += Answer;
            // The timer starts before Master is shown, so dialogs raised while the form opens are
            // answered too.
            answerer.Start();
            master.Show();
            ((ToolStripMenuItem)master.MainMenuStrip.Items["mnuCreateAlbum"]).PerformClick();
            // Exactly one UploadImages child must have opened.
            form = master.MdiChildren.OfType<UploadImages>().Single();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Waits for the form's worker and the dashboard upload to finish first, so neither
            // writes rows after they are deleted here.
            Pump(() => !Worker.IsBusy && !DashboardUploadProcess.IsBusy);
            // LicenseValid is static, so it is reset to keep the next test unlicensed until it
            // sets it.
            Common.LicenseValid = false;
            // The albums of this test leave the queue the dashboard uploads from.
            cmn.UpdateDBLocal("DELETE FROM Uploads WHERE Id > ?", uploads);
            cmn.UpdateDBLocal("DELETE FROM ImageUploaded WHERE Id > ?", images);
            master.Close();
            master.Dispose();
            answerer.Dispose();
            Directory.Delete(photos, true);
        }

        [Fact]
        public void OpensFromTheMenuWithItsListsAndAnAlbumIdFromTheServer()
        {
            Assert.NotNull(master.mnuWindow.DropDownItems["mnuwindowCreateAlbum"]);
            // The types are listed by name after the placeholder, so Portrait (id 2) comes before
            // Wedding (id 1).
            Assert.Equal(new[] { "--Select--", "Portrait", "Wedding" }, Items("ddlAlbumType"));
            // Only the plans of the first type are listed; '2 Years' belongs to type 2.
            Assert.Equal(new[] { "1 Year", "6 Months" }, Items("ddlalbumvalidity"));
            Assert.Equal(new[] { "--Select--", "12X18" }, Items("ddlAlbumSize"));
            Assert.Equal(new[] { "--Select--", "Classic" }, Items("ddltemplate"));
            Assert.Equal(new[] { "--Select--", "Soft Piano", "Custom" }, Items("cmbBGSound"));
            Assert.Contains("Walk-in Customer(Agra)", Find<TextBox>("TxtPartyName").AutoCompleteCustomSource.Cast<string>());
            // The form's id must match what the service gives for company 1 and the current month
            // and year.
            Assert.Equal(aws.GetAlbumId("1", DateTime.Now.Month.ToString(), DateTime.Now.Year.ToString()), form.AlbumId);
        }

        [Fact]
        public void TheFolderListsItsImagesInNaturalOrderAndTheSizeCountsThem()
        {
            Open(photos);
            // Column 4 holds the image name.
            Assert.Equal(Natural, Cells(4));

            Pick("ddlAlbumSize", "12X18");
            // All five images count as selected; only IMG_20 counts as split.
            Assert.Equal(new[] { "Total Images : 5", "Selected : 5", "Normal : 4", "Split : 1" }, new[] { "lbltotalimages", "lbltotalselect", "lbltotalnormal", "lbltotalsplit" }.Select(l => Find<Label>(l).Text));
            // Column 7 is SplitImage, and only the last row, IMG_20, is True.
            Assert.Equal(new[] { "False", "False", "False", "False", "True" }, Cells(7));
        }

        [Fact]
        public void NaturalOrderComparesRunsOfDigitsByValueAndIgnoresCase()
        {
            string[] names = { "b1", "a10b10", "A10b9", "a2", "a10", "a1" };
            Array.Sort(names, new MyComparer());
            // "a10" comes before "A10b9" because it is a prefix of it, whatever the case. "A10b9"
            // comes before "a10b10" because 9 < 10 in the second run of digits.
            Assert.Equal(new[] { "a1", "a2", "a10", "A10b9", "a10b10", "b1" }, names);
        }

        [Fact]
        public void RowsMoveUpAndDownButNotPastTheCovers()
        {
            Open(photos);
            // Row 2 is img_3; moving it up swaps it with IMG_2.
            Select(2);
            Click("btnUpSequence");
            Assert.Equal(Names(0, 2, 1, 3, 4), Cells(4));
            // The current cell follows the moved row, so Down puts img_3 back where it was.
            Click("btnDownSequence");
            Assert.Equal(Natural, Cells(4));

            // With IMG_1 as front cover and IMG_20 as back cover, neither the row under the front
            // cover nor the row above the back cover can move past it.
            Drop(0, "imgFontCover");
            Drop(4, "imgBackCover");
            Select(1);
            Click("btnUpSequence");
            Select(3);
            Click("btnDownSequence");
            Assert.Equal(Natural, Cells(4));

            // With the covers removed, the front and back images lead and close, and the rows between still move.
            Drop(1, "imgFrontImage");
            Drop(3, "imgBackImage");
            Raise(Find<PictureBox>("pictFCDel"), "Click", EventArgs.Empty);
            Raise(Find<PictureBox>("pictBCDel"), "Click", EventArgs.Empty);
            Select(2);
            Click("btnUpSequence");
            Select(2);
            Click("btnDownSequence");
            // With the covers gone, IMG_2 and IMG_10 lead and close. img_3 moves up past IMG_1,
            // then IMG_1 moves down past IMG_20.
            Assert.Equal(Names(1, 2, 4, 0, 3), Cells(4));
        }

        [Fact]
        public void ImagesDroppedOnTheSlotsTakeTheirPlacesAndAreRemovedAgain()
        {
            SetSlots();
            // Only IMG_20 stays an inner page.
            Assert.Equal(Names(0, 1, 4, 2, 3), Cells(4));
            Assert.Equal(Roles, Cells(5));
            Assert.Equal(NewNames, Cells(9));
            // No slot holds IMG_20, so every slot image is 300 wide.
            Assert.All(Slots, s => Assert.Equal(300, Find<PictureBox>(s).Image.Width));

            Raise(Find<PictureBox>("pictFCDel"), "Click", EventArgs.Empty);
            Raise(Find<PictureBox>("pictBIDel"), "Click", EventArgs.Empty);
            Assert.Null(Find<PictureBox>("imgFontCover").Image);
            Assert.Null(Find<PictureBox>("imgBackImage").Image);
            // The removed front cover IMG_1 becomes an inner page right after the front image
            // IMG_2, and the removed back image img_3 stays in its place as an inner page.
            Assert.Equal(Names(1, 0, 4, 2, 3), Cells(4));
            Assert.Equal(new[] { "Front Image", "Inner Images", "Inner Images", "Inner Images", "Back Cover" }, Cells(5));
            // The emptied slot zooms nothing: its double click gives the empty slot's message.
            Raise(Find<PictureBox>("imgBackImage"), "DoubleClick", EventArgs.Empty);
            Assert.Equal(Resources.SelectImageToView, messages.Last());
        }

        [Fact]
        public void ASlotTakesOnlyAnImageNotUsedYetAndAsksBeforeReplacingItsOwn()
        {
            SetSlots();
            // Row 0 is already the front cover, so it is refused as the back image.
            Drop(0, "imgBackImage");
            Assert.Equal(Resources.SelectOtherImageForBackImage, messages.Last());

            // Answering No keeps the current back cover, so IMG_10 stays last.
            answer = DialogResult.No;
            Drop(2, "imgBackCover");
            Assert.Equal(Resources.BackCoverAlreadySelected, messages.Last());
            Assert.Equal("IMG_10.jpg", Cells(4).Last());
            answer = DialogResult.Yes;
            Drop(2, "imgBackCover");
            // Answering Yes moves IMG_20 to the end as back cover, and IMG_10 becomes an inner
            // page ahead of img_3.
            Assert.Equal(Names(0, 1, 3, 2, 4), Cells(4));
            Assert.Equal(600, Find<PictureBox>("imgBackCover").Image.Width);
        }

        [Fact]
        public void GridRowsThePreviewAndTheSlotsZoomTheirImage()
        {
            Open(photos);
            List<int> zoomed = new List<int>();
            // Each zoom dialog records the width of the image it shows and is then closed.
            dialog = f => { zoomed.Add(((ZoomImage)f).ZoomImg.Width); f.DialogResult = DialogResult.OK; };
            // A double click on a grid cell (Mono raises CellDoubleClick, not CellContentDoubleClick).
            Raise(Grid, "CellDoubleClick", new DataGridViewCellEventArgs(4, 4));
            // Clicking row 0 puts IMG_1 in the preview box, so the next zoom is 300 wide.
            Raise(Grid, "CellClick", new DataGridViewCellEventArgs(4, 0));
            Raise(Find<PictureBox>("imgPreview"), "DoubleClick", EventArgs.Empty);
            // The back cover slot is still empty, so it shows the message instead of zooming.
            Raise(Find<PictureBox>("imgBackCover"), "DoubleClick", EventArgs.Empty);
            Assert.Equal(Resources.SelectImageToView, messages.Single());
            Drop(4, "imgBackCover");
            Raise(Find<PictureBox>("imgBackCover"), "DoubleClick", EventArgs.Empty);
            Assert.Equal(new[] { 600, 300, 600 }, zoomed);
        }

        [Fact]
        public void AlbumTypeListsItsSizesAndValiditiesAndAValidityShowsItsQuota()
        {
            Pick("ddlAlbumSize", "12X18");
            // Picking a size before any folder is browsed is refused, and the size goes back to
            // the placeholder.
            Assert.Equal(Resources.InvalidAlbumBrowse, messages.Single());
            Assert.Equal(0, Find<ComboBox>("ddlAlbumSize").SelectedIndex);
            Pick("ddlAlbumType", "Portrait");
            Assert.Equal(new[] { "2 Years" }, Items("ddlalbumvalidity"));
            Assert.Equal(new[] { "--Select--", "8X12" }, Items("ddlAlbumSize"));

            // With ProductId '2', picking a validity shows that validity's quota from the service;
            // it is set to 7 just before.
            cmn.UpdateDBLocal("UPDATE Company SET ProductId = '2'");
            aws.updateAlbumQuotaSingleValidity(1, 2, 7);
            Pick("ddlAlbumType", "Wedding");
            Pick("ddlalbumvalidity", "6 Months");
            Assert.Equal("7", Find<Label>("lblAlbumQuota").Text);
            Assert.True(Find<Label>("lblAlbumQuota").Visible);
        }

        [Fact]
        public void ATemplateGivesTheCoversAndItsCoverSlotsRefuseImages()
        {
            // The template's folder '/Templates/Classic' is looked up under AppDir, where FC.jpg
            // and BC.jpg become its covers.
            string classic = Path.Combine(Common.AppDir.FullName, "Templates", "Classic");
            Directory.CreateDirectory(classic);
            Jpeg(Path.Combine(classic, "FC.jpg"), 120, 80);
            Jpeg(Path.Combine(classic, "BC.jpg"), 100, 80);
            Pick("ddltemplate", "Classic");
            Assert.Equal(120, Find<PictureBox>("imgFontCover").Image.Width);
            Assert.Equal(100, Find<PictureBox>("imgBackCover").Image.Width);

            Open(photos);
            // The template covers are added as the first and last grid rows around the folder's
            // images.
            Assert.Equal(new[] { "FC.jpg" }.Concat(Natural).Concat(new[] { "BC.jpg" }), Cells(4));
            Assert.Equal(new[] { "Front Cover", "Back Cover" }, new[] { Cells(5).First(), Cells(5).Last() });
            Drop(1, "imgFontCover");
            Assert.Equal(Resources.FrontCoverTemplateSelectionError, messages.Single());
            // The refused drop leaves the template's 120-wide cover in place.
            Assert.Equal(120, Find<PictureBox>("imgFontCover").Image.Width);
        }

        [Fact]
        public void AJobNoUsedBeforeIsWarnedAndTheAlbumIdFollowsItsSerialAndDate()
        {
            // An earlier album that already used job J-7.
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, TempAlbumID, Job_No) VALUES ('JOB1', 'JOB1', 'J-7')");
            TextBox job = Find<TextBox>("txtJobNo");
            job.Text = "J-7";
            // The job number is checked when the box loses focus.
            Raise(job, "Leave", EventArgs.Empty);
            Assert.Equal(Resources.JobNoAlreadyExist, messages.Single());

            TextBox serial = Find<TextBox>("txtTempAlbumIDSrlNo");
            KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('4');
            Raise(serial, "KeyPress", letter);
            Raise(serial, "KeyPress", digit);
            // Handled set to true drops the key, so the serial box takes digits only.
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
            Find<DateTimePicker>("dateTimePicker1").Value = new DateTime(2031, 7, 1);
            // The picker's month and year, 7 and 2031, feed the album id.
            Assert.Equal(aws.GetAlbumId("1", "7", "2031"), form.AlbumId);
        }

        [Fact]
        public void MusicPlaysAndStopsAndACustomSongIsAskedFor()
        {
            Pick("cmbBGSound", "Soft Piano");
            Button play = Find<Button>("btnPlayBgSound");
            Assert.True(play.Visible);
            // The path is AppDir\BGMusic\ followed by the music row's file name.
            Assert.Equal(Common.AppDir.FullName + "\\BGMusic\\1.mp3", Common.BGSoundURL);
            play.PerformClick();
            // The text switches between "  Play" and "  Stop", each with two leading spaces.
            Assert.Equal("  Stop", play.Text);
            play.PerformClick();
            Assert.Equal("  Play", play.Text);

            string song = Path.Combine(photos, "song.mp3");
            // 'Custom' has no file, so picking it opens a dialog; the path typed there becomes
            // BGSoundURL.
            dialog = f => { f.Controls["txtPath"].Text = song; ((Button)f.Controls["btnOK"]).PerformClick(); };
            Pick("cmbBGSound", "Custom");
            Assert.Equal(song, Common.BGSoundURL);
            Assert.True(play.Visible);
        }

        [Fact]
        public void AWhitePageVideoIsAskedForOnceItsCoverIsSet()
        {
            Open(photos);
            CheckBox first = Find<CheckBox>("chkFWPVideo");
            // The first white-page video box stays hidden until a front cover is set.
            Assert.False(first.Visible);
            Drop(0, "imgFontCover");
            Assert.True(first.Visible);
            string video = Path.Combine(photos, "first.mp4"), shown = null;
            dialog = f => { f.Controls["txtPath"].Text = video; ((Button)f.Controls["btnOK"]).PerformClick(); };
            first.Checked = true;
            first.Checked = false;
            // Checking the box again shows the video already chosen; Cancel leaves the box
            // unchecked.
            dialog = f => { shown = f.Controls["lblFirstVideo"].Text; f.DialogResult = DialogResult.Cancel; };
            first.Checked = true;
            Assert.Equal("First page video : " + video, shown);
            Assert.False(first.Checked);
        }

        [Fact]
        public void ANameNotFoundBecomesANewPartyThatIsSelected()
        {
            // Yes agrees to add the name as a new party, and the dialog handler then fills in and
            // saves PartyMaster.
            answer = DialogResult.Yes;
            dialog = f => { f.Controls["txtCity"].Text = "Pune"; ((Button)f.Controls["btnSave"]).PerformClick(); };
            TextBox party = Find<TextBox>("TxtPartyName");
            party.Text = "Nova Studio";
            // Enter looks up the typed name.
            Raise(party, "KeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal("Nova Studio(Pune)", party.Text);
            Assert.Equal("Pune", Find<Label>("lblPartyAddress").Text);
            Assert.Contains("Nova Studio(Pune)", party.AutoCompleteCustomSource.Cast<string>());
        }

        [Fact]
        public void ProceedRefusesWhileAFieldIsMissingOrTheValidityHasNoQuotaLeft()
        {
            Open(photos);
            Pick("ddlAlbumSize", "12X18");
            Drop(0, "imgFontCover");
            Click("ImageProceed");
            Drop(4, "imgBackCover");
            Click("ImageProceed");
            Party();
            Click("ImageProceed");
            Drop(1, "imgFrontImage");
            cmn.UpdateDBLocal("UPDATE Company SET ProductId = '2'");
            aws.updateAlbumQuotaSingleValidity(1, 1, 0);
            Click("ImageProceed");
            // Each Proceed fails on the first missing item, in order: the covers, the party, the
            // front image, the quota of 0 (with the company phone 5550100100 in the message), then
            // the back image once the quota is 3.
            aws.updateAlbumQuotaSingleValidity(1, 1, 3);
            Click("ImageProceed");
            // An album type without validity plans leaves none to pick: Proceed shows the error that stops it.
            cmn.UpdateDBLocal("DELETE FROM AlbumValidityPlan WHERE AlbumTypeID = 2");
            Pick("ddlAlbumType", "Portrait");
            Click("ImageProceed");
            // The sixth message, from the Portrait album type with no plans, is counted but its
            // text is not checked.
            Assert.Equal(new[] { Resources.SelectFrontCoverBackCover, Resources.SelectParty, Resources.SelectFrontImage, "Your Album Quota has Expired For '1 Year', Contact : +91-5550100100,0101 for renewal.", Resources.SelectBackImage }, messages.Take(5));
            Assert.Equal(6, messages.Count);
            Assert.False(Find<Button>("btnUpload").Enabled);
        }

        [Fact]
        public void ProceedCompressesTheAlbumOnlyWithinTheSizeLimit()
        {
            SetSlots();
            Party();
            // A limit of 0 MB refuses any album.
            cmn.UpdateDBLocal("UPDATE Config SET AlbumSizeLimit_MB = 0");
            Click("ImageProceed");
            Assert.Equal(Resources.InvalidFileSize, messages.Single());
            Assert.False(Find<Button>("btnUpload").Enabled);

            cmn.UpdateDBLocal("UPDATE Config SET AlbumSizeLimit_MB = 500");
            Click("ImageProceed");
            Assert.Single(messages);
            Assert.True(Find<Button>("btnUpload").Enabled);
            string[] photo = Photos();
            // The grid named the inner page 005.jpg, but in the compressed album it becomes
            // 003.jpg, its place among five.
            Assert.Equal(Compressed, photo);
            Assert.All(photo, p => Assert.True(File.Exists(Common.CompressedFolderPath + "\\" + p)));
        }

        [Fact]
        public void PreviewWritesTheBookPageOfTheCompressedAlbumAsTheConfigFlagsSay()
        {
            Jpeg(Path.Combine(photos, "IMG_30.jpg"), 300, 200);
            Jpeg(Path.Combine(photos, "IMG_40.jpg"), 300, 200);
            SetSlots();
            Party();
            // The inner pages IMG_20, IMG_30, IMG_40: IMG_30 moved first.
            Select(3);
            Click("btnUpSequence");
            Find<TextBox>("txtAlbumName").Text = "Wedding Day";
            cmn.UpdateDBLocal("UPDATE Config SET ShowCompNameinPreview = 'Y', ShowPartyNameinPreview = 'Y', ShowPartyNoinPreview = 'N'");
            Click("ImageProceed");
            bool okShown = false;
            // Closed once it has loaded and stood a moment, as a user closes it.
            DateTime opened = DateTime.MaxValue;
            // This handler runs on every 50 ms tick while the preview is open: it notes the first
            // tick and closes the preview 500 ms later.
            dialog = f =>
            {
                opened = opened == DateTime.MaxValue ? DateTime.Now : opened;
                okShown = f.Controls["OK"].Visible;
                if (DateTime.Now > opened.AddMilliseconds(500))
                    f.DialogResult = DialogResult.Cancel;
            };
            Click("btnPreview");

            Assert.True(okShown);
            string page = File.ReadAllText(Path.Combine(Application.StartupPath, "AlbumPreview", "index.html"));
            string[] shown = System.Text.RegularExpressions.Regex.Matches(page, @"file:///[^']*\\([^'\\]+)'").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(new[] { "IMG_30.jpg", "IMG_20.jpg", "IMG_40.jpg" }, Cells(4).Skip(2).Take(3));
            // The page shows the photos in ImageUploaded's DisplayIndex order, so the Up move
            // above shows in the page.
            Assert.Equal(Photos(), shown);
            foreach (string expected in new[] { "Wedding Day", "7 Sheets", "var Albm = '12X18';", "Demo Photo Lab", "Springfield", "Walk-in Customer, Agra" })
                Assert.Contains(expected, page);
            // The party's phone is left out because ShowPartyNoinPreview is 'N'.
            Assert.DoesNotContain("5550100200", page);
            // No music was chosen: the template's default music is not played.
            Assert.DoesNotContain("music-host.example", page);
        }

        [Fact]
        public void UploadIsRefusedWithoutALicenceAndElseRegistersTheAlbumThatTheDashboardSendsByFtp()
        {
            // Nothing else queued for the dashboard.
            cmn.UpdateDBLocal("DELETE FROM ImageUploaded");
            SetSlots();
            Party();
            // Music chosen, then taken back: the album goes without it.
            Pick("cmbBGSound", "Soft Piano");
            // Going back to the placeholder clears the music chosen before.
            Pick("cmbBGSound", Resources.PleaseSelect);
            Click("ImageProceed");
            string albumId = form.AlbumId;
            Click("btnUpload");
            // LicenseValid is false at this point, so the upload is refused.
            Assert.StartsWith(Resources.LicenseInvalidTryAgain, messages.Single());

            Common.LicenseValid = true;
            string ftpRoot = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
            // The folder under the FTP root where the files should arrive, named by today's date
            // and the album id.
            string remote = Path.Combine(ftpRoot, "Albums", "000001-DEMOLAB", DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"), DateTime.Now.ToString("dd"), albumId);
            Directory.CreateDirectory(ftpRoot);
            using (Process ftp = DashboardTests.StartFtpServer(service.FtpPort, ftpRoot))
            {
                Click("btnUpload");
                // Waits until the album has a completion date and the dashboard is idle, or until
                // Pump's 90 s run out.
                Pump(() => cmn.getOneRecordLocal("Select AlbumUploadCompleteDt from Uploads where TempAlbumID = ?", albumId) != "" && !DashboardUploadProcess.IsBusy);
                ftp.Kill();
            }
            Assert.Equal(Compressed.OrderBy(n => n), Directory.GetFiles(remote).Select(Path.GetFileName).OrderBy(n => n));
            string webId = service.Scalar("SELECT Id FROM albums WHERE AlbumID = '" + albumId + "'");
            // The service's album id is the WebOrderId stored on the local Uploads row.
            Assert.Equal(cmn.getOneRecordLocal("Select WebOrderId from Uploads where TempAlbumID = ?", albumId), webId);
            Assert.Equal("5", service.Scalar("SELECT count(*) FROM albumimages WHERE ImageParentId = " + webId));
            Assert.Equal("0", service.Scalar("SELECT AlbumBgMusicID FROM albums WHERE Id = " + webId));
            // The next album id adds one to the serial after the dash and pads it to five digits,
            // so "X-00012" becomes "X-00013".
            Assert.Equal(albumId.Split('-')[0] + "-" + (int.Parse(albumId.Split('-')[1]) + 1).ToString("00000"), form.AlbumId);
        }

        [Fact]
        public void CancelStopsTheUploadAndClearsItsRecords()
        {
            SetSlots();
            Party();
            Click("ImageProceed");
            string albumId = form.AlbumId;
            Common.LicenseValid = true;
            answer = DialogResult.Yes;
            // The service is slow to answer while the upload saves the album: the form takes the Cancel click meanwhile,
            // and the service answers once the cancel is asked for, before the server has the album.
            Thread slow = HoldService(() => Worker.CancellationPending);
            // Answering Yes confirms the cancel when the form asks.
            Click("btnUpload");
            Click("btnCancel");
            Pump(() => !Worker.IsBusy);
            slow.Join();

            Assert.Equal(Resources.UploadWillTerminate + Environment.NewLine + Resources.CancelUpload, messages.Single());
            Assert.Equal("0", cmn.getOneRecordLocal("Select count(*) from ImageUploaded where TempAlbumID = ?", albumId));
            // No dashboard window was opened for the cancelled album.
            Assert.Empty(master.MdiChildren.OfType<Dashbord>());
            Assert.Equal(0, Grid.Rows.Count);
            // Nothing was registered, here or with the service: the next album takes the id shown and is sent whole.
            Assert.Equal("0", cmn.getOneRecordLocal("Select count(*) from Uploads where TempAlbumID = ?", albumId));
            Assert.Equal("0", cmn.getOneRecordLocal("Select count(*) from albums where Album_ID = ?", albumId));
            Assert.Equal("0", service.Scalar("SELECT count(*) FROM albums WHERE AlbumID = '" + albumId + "'"));
            messages.Clear();
            Pick("ddlAlbumType", "Wedding");
            SetSlots();
            Party();
            Click("ImageProceed");
            Assert.Empty(messages);
            // The second album takes the same id, since nothing of the first was registered.
            Assert.Equal(albumId, form.AlbumId);
            using (Process ftp = DashboardTests.StartFtpServer(service.FtpPort, Directory.CreateDirectory(Path.Combine(photos, "ftp")).FullName))
            {
                Click("btnUpload");
                Pump(() => cmn.getOneRecordLocal("Select AlbumUploadCompleteDt from Uploads where TempAlbumID = ?", albumId) != "" && !DashboardUploadProcess.IsBusy);
                ftp.Kill();
            }
            // All five files of the second album were sent.
            Assert.Equal("5", cmn.getOneRecordLocal("Select File_Uploaded from Uploads where TempAlbumID = ?", albumId));
        }

        [Fact]
        public void ARipperJobOpensWithItsFolderPartyAndCovers()
        {
            // The ripper database is a separate SQLite file in AppDir, named by the RipperDatabase
            // setting.
            using (SqliteConnection con = new SqliteConnection("Data Source=" + Path.Combine(Common.AppDir.FullName, Settings.Default.RipperDatabase)))
            {
                con.Open();
                // The row for R-9 is deleted before it is inserted, so running the test again does
                // not duplicate the job.
                new SqliteCommand("CREATE TABLE IF NOT EXISTS AlbumDetails (id INTEGER PRIMARY KEY, jobNo, StudioName, NoOfSheet, ProcessedFiles, NoOfFilesInsert, NoOfFiles, FolderName, AutoPdf, status, CreateOnDt, FrontCoverImage, FrontPageImage, BackCoverImage, BackPageImage, ColorCorreCompleteYN);" +
                    "DELETE FROM AlbumDetails WHERE jobNo = 'R-9'; INSERT INTO AlbumDetails (jobNo, StudioName, NoOfFilesInsert, NoOfFiles, FolderName, status, FrontCoverImage, FrontPageImage, BackCoverImage, BackPageImage, ColorCorreCompleteYN) " +
                    "VALUES ('R-9', 'Walk-in Customer', 5, 5, '" + photos + "', '1', 'IMG_2.jpg', 'IMG_1.jpg', 'IMG_10.jpg', 'img_3.JPG', 'Y')", con).ExecuteNonQuery();
            }
            // A job's images may lie in subfolders of its folder: its back cover does here.
            Directory.CreateDirectory(Path.Combine(photos, "Sheets"));
            File.Move(Path.Combine(photos, "IMG_10.jpg"), Path.Combine(photos, "Sheets", "IMG_10.jpg"));
            using (Master ripper = new Master("R-9"))
            {
                ripper.Show();
                // Waits up to 30 s for the job's form to open and fill its grid.
                Pump(() => ripper.MdiChildren.Length > 0 && Cells(4, ripper.MdiChildren[0]).Length > 0, 30);
                Form job = ripper.MdiChildren.Single();
                // The job sets the roles: IMG_2 front cover, IMG_1 front image, img_3 back image,
                // IMG_10 back cover. IMG_10 is found in the Sheets subfolder, and IMG_20 stays the
                // inner page.
                Assert.Equal(Names(1, 0, 4, 2, 3), Cells(4, job));
                Assert.Equal(Roles, Cells(5, job));
                Assert.All(Slots, slot => Assert.NotNull(Find<PictureBox>(slot, job).Image));
                Assert.Equal("Walk-in Customer", Find<TextBox>("TxtPartyName", job).Text);
                ripper.Close();
            }
        }

        private static readonly string[] Slots = { "imgFontCover", "imgFrontImage", "imgBackImage", "imgBackCover" };
        /// <summary>The folder's images in natural order; the roles and new names of the rows once SetSlots has set the slots.</summary>
        private static readonly string[] Natural = { "IMG_1.jpg", "IMG_2.jpg", "img_3.JPG", "IMG_10.jpg", "IMG_20.jpg" };
        private static readonly string[] Roles = { "Front Cover", "Front Image", "Inner Images", "Back Image", "Back Cover" };
        private static readonly string[] NewNames = { "FrontCover.jpg", "FrontImage.jpg", "005.jpg", "BackImage.jpg", "BackCover.jpg" };
        /// <summary>The compressed album's files: an inner page is named by its place.</summary>
        private static readonly string[] Compressed = { "FrontCover.jpg", "FrontImage.jpg", "003.jpg", "BackImage.jpg", "BackCover.jpg" };

        /// <summary>
        /// Maps indexes into Natural; for example, Names(1, 0) gives IMG_2, IMG_1.
        /// </summary>
        private static string[] Names(params int[] order) => order.Select(i => Natural[i]).ToArray();

        /// <summary>The album's ImageUploaded photos in display order.</summary>
        private string[] Photos() => cmn.getDataTableLocal("Select Photo from ImageUploaded where TempAlbumID = ? order by DisplayIndex", form.AlbumId).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray();

        private DataGridView Grid => Find<DataGridView>("dgv_ImagesUpload");

        /// <summary>
        /// The form's worker is a private field, read through reflection.
        /// </summary>
        private BackgroundWorker Worker => (BackgroundWorker)typeof(UploadImages).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Searches child controls at every depth; Single fails the test unless exactly one control
        /// has that name.
        /// </summary>
        private T Find<T>(string name, Form owner = null) where T : Control => (T)(owner ?? form).Controls.Find(name, true).Single();

        private string[] Items(string combo)
        {
            ComboBox c = Find<ComboBox>(combo);
            // GetItemText gives each item's text as the combo box displays it.
            return c.Items.Cast<object>().Select(c.GetItemText).ToArray();
        }

        /// <summary>
        /// Convert.ToString turns an empty cell into "".
        /// </summary>
        private string[] Cells(int cell, Form owner = null) => Find<DataGridView>("dgv_ImagesUpload", owner).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[cell].Value)).ToArray();

        private void Click(string button) => Find<Button>(button).PerformClick();

        private void Pick(string combo, string text)
        {
            ComboBox c = Find<ComboBox>(combo);
            // A missing text makes FindStringExact give -1, which clears the selection.
            c.SelectedIndex = c.FindStringExact(text);
        }

        /// <summary>
        /// Making a cell in column 4 current also makes its row the current row.
        /// </summary>
        private void Select(int row) => Grid.CurrentCell = Grid.Rows[row].Cells[4];

        /// <summary>The folder typed into the path box, then Enter.</summary>
        private void Open(string folder)
        {
            TextBox path = Find<TextBox>("txtfullpath");
            path.Text = folder;
            // '\r' is the key press of Enter.
            Raise(path, "KeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>A grid row pressed and dragged onto a slot: the drag carries the row's folder.</summary>
        private void Drop(int row, string slot)
        {
            // The row is clicked first, then the drop carries column 2 (Folder) as text, with the
            // left button pressed (key state 1) and Copy allowed.
            Raise(Grid, "CellClick", new DataGridViewCellEventArgs(4, row));
            Raise(Find<PictureBox>(slot), "DragDrop", new DragEventArgs(new DataObject(DataFormats.StringFormat, Grid.Rows[row].Cells[2].Value), 1, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>The folder with a size and all four slots: IMG_1, IMG_2, IMG_20 (inner), img_3, IMG_10.</summary>
        private void SetSlots()
        {
            Open(photos);
            Pick("ddlAlbumSize", "12X18");
            Drop(0, "imgFontCover");
            Drop(1, "imgFrontImage");
            Drop(2, "imgBackImage");
            Drop(2, "imgBackCover");
        }

        private void Party()
        {
            TextBox party = Find<TextBox>("TxtPartyName");
            party.Text = "Walk-in Customer(Agra)";
            // Enter makes the form look up the party by the text in the box.
            Raise(party, "KeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Raises a control's event as user input does, through its protected On method.</summary>
        private static void Raise(Control control, string evt, EventArgs e)
        {
            // The On method is found by the exact runtime type of e, so e has to be the type the
            // method takes, such as DataGridViewCellEventArgs for OnCellClick.
            control.GetType().GetMethod("On" + evt, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private void Answer(object sender, EventArgs e)
        {
            // The list is copied first because closing a form changes Application.OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                // Message boxes are recognised by their private msgbox_text field.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null)
                    dialog(f);
                else
                {
                    messages.Add((string)text.GetValue(f));
                    // Setting DialogResult on a modal form closes it with that result.
                    f.DialogResult = answer;
                }
            }
        }

        /// <summary>
        /// Sends the web-service stand-in, which answers one call at a time, a call short of its last byte, so that the
        /// calls after it wait; the returned thread sends that byte once release is true (or after 20 s).
        /// </summary>
        private Thread HoldService(Func<bool> release)
        {
            Uri url = new Uri(service.Url);
            byte[] call = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><GetCurrentDateTimeDetails xmlns=\"http://zenvazo.com/\" /></soap:Body></soap:Envelope>");
            // Content-Length gives the full body length, so the service waits for the byte held
            // back.
            byte[] head = Encoding.ASCII.GetBytes("POST " + url.AbsolutePath + " HTTP/1.1\r\nHost: " + url.Authority + "\r\nContent-Type: text/xml; charset=utf-8\r\nSOAPAction: \"http://zenvazo.com/GetCurrentDateTimeDetails\"\r\nConnection: close\r\nContent-Length: " + call.Length + "\r\n\r\n");
            TcpClient client = new TcpClient(url.Host, url.Port);
            NetworkStream stream = client.GetStream();
            stream.Write(head, 0, head.Length);
            stream.Write(call, 0, call.Length - 1);
            // The stand-in takes the call up before the program's own.
            Thread.Sleep(200);
            Thread held = new Thread(() =>
            {
                // Checks every 20 ms, for at most 20 s.
                for (DateTime until = DateTime.Now.AddSeconds(20); !release() && DateTime.Now < until; Thread.Sleep(20))
                {
                }
                stream.Write(call, call.Length - 1, 1);
                // Reads the service's reply to the end before closing the socket.
                new StreamReader(stream).ReadToEnd();
                client.Close();
            });
            held.Start();
            return held;
        }

        internal static void Pump(Func<bool> done, int seconds = 90)
        {
            // Returns when done is true or the time runs out, without failing; the caller's
            // asserts decide the result.
            for (DateTime until = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < until; Thread.Sleep(20))
                ProgramFolder.DoEvents();
        }

        internal static void Jpeg(string path, int width, int height)
        {
            // A blank bitmap of the given size is enough, since the tests check only sizes and
            // names.
            using (Bitmap bmp = new Bitmap(width, height))
            using (FileStream file = File.Create(path))
                bmp.Save(file, ImageFormat.Jpeg);
        }
    }
}
