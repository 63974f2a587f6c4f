/*
 * Two xUnit tests drive the dashboard's background upload end to end against a local pyftpdlib
 * server and the shared album service fixture. Each test seeds the local database and the service
 * tables, writes image files under the configured folder, and queues rows in ImageUploaded. It
 * then shows Master, opens the dashboard and pumps the UI until the queue drains. Finally it
 * checks the files on the FTP root and the completion fields in both databases. StartFtpServer
 * must return a listening server before the dashboard starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZenvaZo.Tests
{
    /// <summary>
    /// Sharing this collection gives both tests one AlbumServiceFixture instance, and xUnit runs
    /// tests in the same collection one after another, so they never drain the same queue at once.
    /// </summary>
    [Collection("AlbumService")]
    public class DashboardTests
    {
        private readonly AlbumServiceFixture service;

        public DashboardTests(AlbumServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void DashboardUploadsAQueuedAlbumByFtpAndAbortsAnOrderWithAMissingFile()
        {
            ProgramFolder.Prepare();
            // The test goes no further unless SignIn returns null.
            Assert.Null(Program.SignIn());
            // A fresh, uniquely named root per run keeps uploads from earlier runs out of the size
            // checks.
            string ftpRoot = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ftpRoot);
            using (Process ftp = StartFtpServer(service.FtpPort, ftpRoot))
            {
                Common cmn = new Common();
                // Nothing else queued for the dashboard.
                cmn.UpdateDBLocal("DELETE FROM ImageUploaded");
                // The service returns last_insert_rowid as a string, which becomes WebOrderId and
                // links the local Uploads row to the service's albums row.
                string webOrderId = service.Scalar("INSERT INTO albums (CompId, partyId, AlbumID, AlbumName, jobno) VALUES (1, 1, 'A0001-DASH1', 'Dash Album', 'J1'); SELECT last_insert_rowid()");
                service.Scalar("INSERT INTO albumimages (ImageParentId, PhotoName) VALUES (" + webOrderId + ", 'p1.jpg'), (" + webOrderId + ", 'p2.jpg')");
                cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City) VALUES ('Dash Party', 'Agra')");
                string party = cmn.getOneRecordLocal("Select max(Id) from Party");
                // A0001-DASH1 expects 2 files and has a real WebOrderId, while A0001-DASH0 expects
                // 1 and uses "0".
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // A0001-DASH0 is queued first, but its only image is missing on disk.
                foreach (string album in new[] { "A0001-DASH0", "A0001-DASH1" })
                    cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, TempAlbumID, WebOrderId, Album_Name, PartyId, Album_UploadDate, Files_Recieved, ValidForDays, Folder_Name) VALUES (?, ?, ?, 'Dash Album', ?, ?, ?, 30, ?)",
                        album, album, album == "A0001-DASH1" ? webOrderId : "0", party, now, album == "A0001-DASH1" ? 2 : 1, "dash\\" + album);
                // The folder joins the config folderpath, the album's Folder_Name and a
                // "12X18_Album" part that matches the AlbumSizeHtWt and ToFolderPath values queued
                // below.
                string folder = cmn.getOneRecordLocal("Select folderpath from config") + "dash\\A0001-DASH1\\12X18_Album\\";
                Directory.CreateDirectory(folder);
                foreach (string photo in new[] { "gone.jpg", "p1.jpg", "p2.jpg" })
                {
                    string album = photo == "gone.jpg" ? "A0001-DASH0" : "A0001-DASH1";
                    cmn.UpdateDBLocal("INSERT INTO ImageUploaded (TempAlbumID, Photo, AlbumSizeHtWt, ToFolderPath, Status) VALUES (?, ?, '12X18', 'Album', 0)", album, photo);
                    if (photo != "gone.jpg")
                        File.WriteAllBytes(folder + photo, new byte[5000 + photo.Length]);
                }

                using (Master master = new Master())
                {
                    master.Show();
                    master.ShowDashboard();
                    // The wait ends only when the whole queue is empty, including the missing-file
                    // row, and the upload process is idle.
                    CreateAlbumTests.Pump(() => cmn.getOneRecordLocal("Select count(*) from ImageUploaded") == "0" && !DashboardUploadProcess.IsBusy);
                    // The short sleep and DoEvents let pending UI work finish before the form
                    // closes.
                    Thread.Sleep(500);
                    Application.DoEvents();
                    master.Close();
                }

                string remote = Path.Combine(ftpRoot, "Albums", "000001-DEMOLAB", DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"), DateTime.Now.ToString("dd"), "A0001-DASH1");
                Assert.Equal(5006, new FileInfo(Path.Combine(remote, "p1.jpg")).Length);
                Assert.Equal(5006, new FileInfo(Path.Combine(remote, "p2.jpg")).Length);
                // The aborted order's row must also leave the queue, not stay pending.
                Assert.Equal("0", cmn.getOneRecordLocal("Select count(*) from ImageUploaded"));
                Assert.Equal("2", cmn.getOneRecordLocal("Select File_Uploaded from Uploads where TempAlbumID='A0001-DASH1'"));
                Assert.NotEqual("", cmn.getOneRecordLocal("Select AlbumUploadCompleteDt from Uploads where TempAlbumID='A0001-DASH1'"));
                Assert.NotEqual("", cmn.getOneRecordLocal("Select ValidTillDate from Uploads where TempAlbumID='A0001-DASH1'"));
                // A0001-DASH0 gets no completion date because its file never reached the server.
                Assert.Equal("", cmn.getOneRecordLocal("Select AlbumUploadCompleteDt from Uploads where TempAlbumID='A0001-DASH0'"));
                Assert.NotEqual("", service.Scalar("SELECT UploadEnd_DateTime FROM albums WHERE Id = " + webOrderId));
                Assert.Equal("5550100100", service.Scalar("SELECT MobileNo FROM smslog WHERE AlbumId = 'A0001-DASH1'"));
                // Disposing a Process does not end it, so the server is killed explicitly.
                ftp.Kill();
            }
        }

        [Fact]
        public void AnAlbumWithItsOwnMusicIsCompleteOnlyOnceTheMusicIsSentAndRegistered()
        {
            ProgramFolder.Prepare();
            Assert.Null(Program.SignIn());
            string ftpRoot = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"))).FullName;
            string song = Path.Combine(ftpRoot, "song.mp3");
            using (Process ftp = StartFtpServer(service.FtpPort, ftpRoot))
            {
                Common cmn = new Common();
                cmn.UpdateDBLocal("DELETE FROM ImageUploaded");
                string webOrderId = service.Scalar("INSERT INTO albums (CompId, partyId, AlbumID, AlbumName, jobno) VALUES (1, 1, 'A0001-MUSIC1', 'Music Album', 'J2'); SELECT last_insert_rowid()");
                service.Scalar("INSERT INTO albumimages (ImageParentId, PhotoName) VALUES (" + webOrderId + ", 'p1.jpg')");
                cmn.UpdateDBLocal("INSERT INTO Party (PartyName, City) VALUES ('Music Party', 'Agra')");
                // SoundFilePath points at a song that does not exist yet, so the upload of the
                // music cannot succeed until the file is written below.
                cmn.UpdateDBLocal("INSERT INTO Uploads (Album_ID, TempAlbumID, WebOrderId, Album_Name, PartyId, Album_UploadDate, Files_Recieved, ValidForDays, Folder_Name, AlbumBGMusicID, SoundFilePath) VALUES ('A0001-MUSIC1', 'A0001-MUSIC1', ?, 'Music Album', (Select max(Id) from Party), ?, 1, 30, 'dash\\A0001-MUSIC1', 9, ?)",
                    webOrderId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), song);
                string folder = cmn.getOneRecordLocal("Select folderpath from config") + "dash\\A0001-MUSIC1\\12X18_Album\\";
                Directory.CreateDirectory(folder);
                File.WriteAllBytes(folder + "p1.jpg", new byte[5000]);
                cmn.UpdateDBLocal("INSERT INTO ImageUploaded (TempAlbumID, Photo, AlbumSizeHtWt, ToFolderPath, Status) VALUES ('A0001-MUSIC1', 'p1.jpg', '12X18', 'Album', 0)");

                using (Master master = new Master())
                {
                    master.Show();
                    master.ShowDashboard();
                    // The image goes up, but the song cannot be sent yet: the album waits for it.
                    CreateAlbumTests.Pump(() => cmn.getOneRecordLocal("Select File_Uploaded from Uploads where TempAlbumID='A0001-MUSIC1'") == "1");
                    // The condition never holds, so this only keeps the UI running for the span
                    // given by the second argument, letting the dashboard retry while the song is
                    // still missing.
                    CreateAlbumTests.Pump(() => false, 2);
                    // The image row is still queued, showing that the album is held open until its
                    // music is sent.
                    Assert.Equal("1", cmn.getOneRecordLocal("Select count(*) from ImageUploaded where TempAlbumID='A0001-MUSIC1'"));
                    File.WriteAllBytes(song, new byte[3000]);
                    CreateAlbumTests.Pump(() => cmn.getOneRecordLocal("Select count(*) from ImageUploaded") == "0" && !DashboardUploadProcess.IsBusy);
                    master.Close();
                }

                string remote = Path.Combine(ftpRoot, "Albums", "000001-DEMOLAB", DateTime.Now.ToString("yyyy"), DateTime.Now.ToString("MM"), DateTime.Now.ToString("dd"), "A0001-MUSIC1");
                // The song is stored remotely under the album id with an .mp3 extension, and its
                // 3000 bytes match the file written above.
                Assert.Equal(3000, new FileInfo(Path.Combine(remote, "A0001-MUSIC1.mp3")).Length);
                Assert.Equal("A0001-MUSIC1.mp3", service.Scalar("SELECT SoundFileName FROM albums WHERE Id = " + webOrderId));
                ftp.Kill();
            }
        }

        internal static Process StartFtpServer(int port, string root)
        {
            // pyftpdlib listens only on loopback, with -w allowing writes and -d serving the given
            // root, and stderr is redirected so it can be drained.
            Process ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d \"" + root + "\"") { UseShellExecute = false, RedirectStandardError = true });
            ftp.ErrorDataReceived += (s, e) => { };
            // Reading stderr asynchronously into an empty handler keeps the child from blocking on
            // a full pipe.
            ftp.BeginErrorReadLine();
            // The loop probes the port up to 100 times at 100 ms intervals, about 10 seconds, and
            // returns as soon as a connection succeeds.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return ftp;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // After the retries run out, the process is returned even if it never accepted a
            // connection.
            return ftp;
        }
    }
}
