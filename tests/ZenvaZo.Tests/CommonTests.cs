/*
 * Checks that SQL written in Access's dialect gives the answers Access would when it runs through
 * Common's local-database helpers. The dialect cases covered are '+' joining text, Top 1 with a
 * date window built from DateValue, CStr and Now, and SWITCH with '/' division. Each test writes
 * rows with UpdateDBLocal and then reads them back with getOneRecordLocal or getDataTableLocal.
 * The tests share the "AlbumService" collection, so xUnit never runs them at the same time as the
 * other tests in that collection.
 */
using System.Data;
using Xunit;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// Given Access statements run through Common on the local database and give Access's answers.
    /// </summary>
    [Collection("AlbumService")]
    public class CommonTests
    {
        private readonly Common cmn = new Common();

        public CommonTests()
        {
            // xUnit builds a new instance for every test, so the program folder is prepared again
            // before each one.
            ProgramFolder.Prepare();
        }

        [Fact]
        public void PlusJoinsTextAsInAccess()
        {
            cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City) VALUES (?, ?)", "Sharma Studio", "Pune");
            // max(Id), read right after the insert, is the id of the row just added.
            string id = cmn.getOneRecordLocal("Select max(Id) from Party");

            // 'Sharma Studio' + '(' + 'Pune' + ')' must join as text and give "Sharma
            // Studio(Pune)".
            Assert.Equal("Sharma Studio(Pune)", cmn.getOneRecordLocal("select PartyName+'('+city+')' from party where id=" + id));
        }

        [Fact]
        public void TopOneWithTheDateFilterTakesOnlyRecentPendingAlbums()
        {
            // Emptying Uploads leaves Top 1 only the three rows added below.
            cmn.UpdateDBLocal("DELETE FROM Uploads");
            cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City) VALUES ('Top Party', 'Agra')");
            string party = cmn.getOneRecordLocal("Select max(Id) from Party");
            // The window keeps rows newer than midnight of the day two days back, so a row from
            // three days ago falls outside it and a row from one day ago falls inside.
            string old = System.DateTime.Now.AddDays(-3).ToString("yyyy-MM-dd HH:mm:ss");
            string recent = System.DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            cmn.UpdateDBLocal("INSERT INTO Uploads (TempAlbumID, PartyId, Album_UploadDate) VALUES ('TOPOLD', ?, ?)", party, old);
            cmn.UpdateDBLocal("INSERT INTO Uploads (TempAlbumID, PartyId, Album_UploadDate) VALUES ('TOPNEW1', ?, ?)", party, recent);
            cmn.UpdateDBLocal("INSERT INTO Uploads (TempAlbumID, PartyId, Album_UploadDate) VALUES ('TOPNEW2', ?, ?)", party, recent);

            // Both recent rows pass the filter; ordering by Uploads.id puts TOPNEW1 first because
            // it was inserted first, and Top 1 keeps only that row.
            DataTable dt = cmn.getDataTableLocal("Select Top 1 TempAlbumID,Files_Recieved,File_Uploaded,ValidForDays,WebOrderId from Uploads inner join party on Uploads.PartyID=party.id where (Uploads.Album_UploadDate > DateValue(CStr(Now())) - 2) AND (Uploads.AlbumUploadCompleteDt is null) and Uploads.Remarks<>'Order canceled by User !!!' Order By Uploads.id");

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("TOPNEW1", dt.Rows[0]["TempAlbumID"]);
        }

        [Fact]
        public void SwitchAndDivisionGiveTheStatusLabelAndProgress()
        {
            // IF NOT EXISTS lets the test run whether or not an earlier test already created
            // AlbumDetails.
            cmn.UpdateDBLocal("CREATE TABLE IF NOT EXISTS AlbumDetails (id INTEGER PRIMARY KEY, jobNo TEXT, StudioName TEXT, NoOfSheet INTEGER, ProcessedFiles INTEGER, NoOfFilesInsert INTEGER, NoOfFiles INTEGER, FolderName TEXT, AutoPdf TEXT, status TEXT, CreateOnDt TEXT, FrontCoverImage TEXT, FrontPageImage TEXT, BackCoverImage TEXT, BackPageImage TEXT, ColorCorreCompleteYN TEXT)");
            cmn.UpdateDBLocal("INSERT INTO AlbumDetails (jobNo, NoOfFilesInsert, NoOfFiles, status, ColorCorreCompleteYN) VALUES ('J-7', 3, 4, '1', 'Y')");

            DataTable dt = cmn.getDataTableLocal("Select id,'Import' as Import,jobNo,StudioName,NoOfSheet,ProcessedFiles,NoOfFilesInsert,FolderName,AutoPdf,SWITCH(status='0','Pending',status='1','Complete',status='-1','Proceeding..',  status='-2','Processing Images..',status='-3','Creating PDF',status='-4','Creating Minibook',status='-5','Failed/Retry',status='-6','Creating JoinBook') as statuss,(NoOfFilesInsert/NoOfFiles)*100 as OrderProgress,   CreateOnDt,FrontCoverImage,FrontPageImage,BackCoverImage,BackPageImage from AlbumDetails where ColorCorreCompleteYN='Y' and status='1' and jobno='J-7' order by id");

            // status '1' matches the second SWITCH pair, which gives 'Complete'.
            Assert.Equal("Complete", dt.Rows[0]["statuss"]);
            // (3/4)*100 must be 75 because Access's '/' divides as floating point; integer
            // division would give 0.
            Assert.Equal(75.0, System.Convert.ToDouble(dt.Rows[0]["OrderProgress"]));
        }
    }
}
