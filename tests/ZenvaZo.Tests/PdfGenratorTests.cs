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
            cmn.UpdateDBLocal("DELETE FROM Company");
            cmn.UpdateDBLocal("INSERT INTO Company (CompId, CompName, CompAdd, CompPhone) VALUES (1, 'Lab One', 'Main Road', '5550100')");
            cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City, Phone) VALUES ('Verma Photos', 'Agra', '5550199')");
            cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, Album_Name, PartyId, Comment_By, Comment) VALUES ('PDF1', 'Wedding Day', (Select max(Id) from Party), 'Ravi', 'Cover fine|Image sharp|Pages warm|Back plain')");
            string pdf = Path.Combine(Path.GetTempPath(), "PDF1.pdf");

            new PdfGenrator().CreateOdredFile("PDF1", new FileInfo(pdf));

            string text = PdfText(pdf);
            foreach (string expected in new[] { "Lab One", "Wedding Day", "PDF1", "Verma Photos", "Ravi", "Cover fine", "Image sharp", "Pages warm", "Back plain" })
                Assert.Contains(expected, text);
        }

        [Fact]
        public void AnAlbumThatIsNotThereFails()
        {
            ProgramFolder.Prepare();
            Assert.ThrowsAny<System.Exception>(() => new PdfGenrator().CreateOdredFile("NOSUCH", new FileInfo(Path.Combine(Path.GetTempPath(), "NOSUCH.pdf"))));
        }

        private static string PdfText(string pdf)
        {
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}
