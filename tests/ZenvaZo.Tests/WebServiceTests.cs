/*
 * Tests the generated web-service proxy and Program.SignIn against the service from the shared
 * AlbumService fixture. One test runs an album through id allocation, insertion, duplicate check,
 * parent-id lookup and image insertion, each result arriving as a JSON string decoded with
 * Json.NET. Others cover the event-based async call pattern and how sign-in fills Common's static
 * fields or returns a message on failure. All test classes share one xUnit collection, so they run
 * one after another and see each other's database rows and settings changes.
 */
using System;
using System.Threading;
using Newtonsoft.Json;
using Xunit;
using ZenvaZo.Properties;
using ZenvaZo.weltariaservice;

namespace ZenvaZo.Tests
{
    [Collection("AlbumService")]
    public class WebServiceTests
    {
        /// <summary>
        /// Injected by xUnit; its Url is used to restore the service setting after the
        /// unreachable-service check.
        /// </summary>
        private readonly AlbumServiceFixture service;

        public WebServiceTests(AlbumServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void AlbumTakesTheNextIdAndIsFoundWithItsImagesByName()
        {
            ZenvaZoWebService aws = new ZenvaZoWebService();
            string albumId = aws.GetAlbumId("1", "7", "2031");
            // GetAlbumId only proposes an id; the repeat call after insertion shows that inserting
            // the album is what moves it on to the next one.
            Assert.Equal("A00013107-00001", albumId);
            // The insert result's InfoMessage carries the new parent id, compared below with the
            // lookup by album id.
            ShowMessage inserted = JsonConvert.DeserializeObject<ShowMessage>(aws.InsertAlbumWithNewAlbumId(1, 1, albumId, "4711", "2031-07-01 10:00:00", "", "folder", 2, 0, 1.5, 1, "Wedding", "1", "", "J1", "2031-07-01 10:00:00", "Y", "Y", " ", " ", 0, 1, 30, 1, "8x12", "2400x3600", "1", "1.0", "N", "", "", "N", "", true, "0", "00001"));
            // "1" means the album id is now taken; the async test expects "0" for an id that was
            // never inserted.
            Assert.Equal("1", aws.CheckAlbumIdDuplicate(albumId));
            string parentId = JsonConvert.DeserializeObject<GetAlbumParentIDModel>(aws.GetAlbumWiseImageParentID(albumId)).AlbumParenID;
            Assert.Equal(inserted.InfoMessage, parentId);
            Assert.Equal("A00013107-00002", aws.GetAlbumId("1", "7", "2031"));

            // Anonymous objects serialize to the JSON array of photo name, image type and display
            // index that AddAlbumImagesNew takes.
            string images = JsonConvert.SerializeObject(new[] { new { Photo = "front.jpg", ImageType = "FC", DisplayIndex = 0 }, new { Photo = "page1.jpg", ImageType = "N", DisplayIndex = 1 } });
            Assert.Equal("true", JsonConvert.DeserializeObject<ShowMessage>(aws.AddAlbumImagesNew(images, "1", "1", parentId)).InfoMessage);
            Assert.NotNull(JsonConvert.DeserializeObject<GetAlbumImageIDModel>(aws.GetImageNameWiseImageID(Convert.ToInt32(parentId), "page1.jpg")).ImageID);
            // An image name not in the album decodes to null rather than to a model with an empty
            // id.
            Assert.Null(JsonConvert.DeserializeObject<GetAlbumImageIDModel>(aws.GetImageNameWiseImageID(Convert.ToInt32(parentId), "page2.jpg")));
        }

        [Fact]
        public void AsyncCallRaisesItsCompletedEventWithTheResult()
        {
            ZenvaZoWebService aws = new ZenvaZoWebService();
            string result = null;
            // Without a context the event comes on a pool thread, not on this one, which waits for it.
            SynchronizationContext context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // On failure the handler stores the error message, so the mismatch shows in the
                // final assert instead of being lost.
                aws.CheckAlbumIdDuplicateCompleted += (sender, e) => { result = e.Error == null ? e.Result : e.Error.Message; done.Set(); };
                aws.CheckAlbumIdDuplicateAsync("A00019901-00001");
                // The earlier context is put back right after the call starts, since the async
                // operation takes the null one when it begins.
                SynchronizationContext.SetSynchronizationContext(context);
                // Wait returns false after 30 seconds, failing the test instead of hanging it.
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            }
            Assert.Equal("0", result);
        }

        [Fact]
        public void SignInFillsCommonFromTheUserAndCompanyButGrantsNoLicence()
        {
            // Null from SignIn means success; the asserts then read the user and company values it
            // stored in Common.
            Assert.Null(Program.SignIn());
            Assert.Equal("1", Common.CompId);
            Assert.Equal("Demo Photo Lab", Common.compName);
            Assert.Equal("1", Common.Userid);
            Assert.True(Common.isLabLogin);
            Assert.Equal("DEMO-LAB-0001", Common.CompLicenseKey);
            Assert.Equal("Y", Common.CompVideoAllowed);
            // A licence key is set yet LicenseValid stays false, so sign-in by itself does not
            // mark the licence valid.
            Assert.False(Common.LicenseValid);
        }

        [Fact]
        public void SignInIsRefusedForAWrongPasswordOrAnUnreachableService()
        {
            // Settings.Default is shared by all tests, so the password is saved here and put back
            // in finally even when the assert fails.
            string password = Settings.Default.UserPassword;
            Settings.Default.UserPassword = "wrong";
            try
            {
                Assert.StartsWith("The user name or password is wrong", Program.SignIn());
            }
            finally
            {
                Settings.Default.UserPassword = password;
            }
            // Points the proxy setting at a local port where the call is expected to fail to
            // connect.
            Settings.Default["ZenvaZo_weltariaservice_ZenvaZoWebService"] = "http://localhost:1/ZenvaZoWebService.asmx";
            try
            {
                Assert.StartsWith("Cannot sign in at the web service", Program.SignIn());
            }
            finally
            {
                // Restoring the fixture's URL keeps later tests in the collection talking to the
                // running service.
                Settings.Default["ZenvaZo_weltariaservice_ZenvaZoWebService"] = service.Url;
            }
        }
    }
}
