/*
 * Tests the order-sheet PDF writer by seeding the local database through Common, writing a sheet
 * to the temp folder and reading its text back with the external pdftotext tool. The second test
 * checks that an unknown album and a file locked by another handle both reach the caller as
 * exceptions rather than being swallowed.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZenvaZo.Tests
{
    [Collection("AlbumService")]
    public class PdfGenratorTests
    {
        [Fact]
        public void OrderSheetHoldsTheAlbumPartyAndFourCommentSections()
        {
            ProgramFolder.Prepare();
            Common cmn = new Common();
            // Emptying Company first leaves exactly one company row, so the lab name asserted
            // below is the only one the sheet can pick up.
            cmn.UpdateDBLocal("DELETE FROM Company");
            cmn.UpdateDBLocal("INSERT INTO Company (CompId, CompName, CompAdd, CompPhone) VALUES (1, 'Lab One', 'Main Road', '5550100')");
            cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City, Phone) VALUES ('Verma Photos', 'Agra', '5550199')");
            // The comment holds four parts split by '|', each asserted below on its own; max(Id)
            // ties the album to the party row just inserted.
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, Album_Name, PartyId, Comment_By, Comment) VALUES ('PDF1', 'Wedding Day', (Select max(Id) from Party), 'Ravi', 'Cover fine|Image sharp|Pages warm|Back plain')");
            // Both sheets are written to this same temp path, so the second call must overwrite
            // the first file.
            string pdf = Path.Combine(Path.GetTempPath(), "PDF1.pdf");

            new PdfGenrator().CreateOdredFile("PDF1", new FileInfo(pdf));

            string text = PdfText(pdf);
            foreach (string expected in new[] { "Lab One", "Wedding Day", "PDF1", "Verma Photos", "Ravi", "Cover fine", "Image sharp", "Pages warm", "Back plain" })
                Assert.Contains(expected, text);

            // An album with no comment yet gets its sheet too, the feedback left empty.
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, Album_Name, PartyId) VALUES ('PDF2', 'Birthday', (Select max(Id) from Party))");
            new PdfGenrator().CreateOdredFile("PDF2", new FileInfo(pdf));
            Assert.Contains("Birthday", PdfText(pdf));
        }

        [Fact]
        public void AnAlbumThatIsNotThereOrAFileThatCannotBeWrittenFails()
        {
            ProgramFolder.Prepare();
            Assert.ThrowsAny<System.Exception>(() => new PdfGenrator().CreateOdredFile("NOSUCH", new FileInfo(Path.Combine(Path.GetTempPath(), "NOSUCH.pdf"))));

            // The file is held open by another program: the error reaches the caller.
            string held = Path.Combine(Path.GetTempPath(), "HELD.pdf");
            // FileShare.None makes any other open of the file fail while this stream lives;
            // ThrowsAny<IOException> passes only for IOException or a subtype of it.
            using (new FileStream(held, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                Assert.ThrowsAny<IOException>(() => new PdfGenrator().CreateOdredFile("NOSUCH", new FileInfo(held)));
        }

        private static string PdfText(string pdf)
        {
            // With '-' as output, pdftotext writes the text to standard output; the quotes keep a
            // temp path containing spaces as one argument.
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                // Reading all output before WaitForExit keeps the child from blocking on a full
                // pipe.
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}
