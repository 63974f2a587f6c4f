using System;
using System.Drawing;
using System.IO;

namespace ZenvaZo
{
    /// <summary>
    /// The signed-in company and user, the album being worked on, and the local database.
    /// </summary>
    public class Common
    {
        #region Static Declarations
        public static DirectoryInfo AppDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        public static string CompId = "0";
        public static string compName = "";
        public static string CompLicenseKey = "";
        public static string CompVideoAllowed = "N";
        public static string Userid = "";
        public static string PartyId = "0";
        public static bool isLabLogin = false;
        public static bool LicenseValid = false;
        public static string SERVERTYPE = "";
        public static string WorkingServer = "";
        public static string isCloudData = "N";
        public static string CurrentAppVersion = typeof(Common).Assembly.GetName().Version.ToString();
        public static string WorkingAlbumID = "";
        public static string LastPartySelected = "";
        public static string CompressedFolderPath = "";
        public static string CoverImagePath = "";
        public static string ImagePropHeightWidthInch = "";
        public static string ImagePropHeightWidthPix = "";
        public static string PreviewCompName = "";
        public static string PreviewCompLocation = "";
        public static string PreviewPartyName = "";
        public static string PreviewPartyPhone = "";
        public static string BGSoundURL = "";
        public static int totalGridImages = 0;
        public static Bitmap FCBmp = null;
        public static Bitmap FIBmp = null;
        public static Bitmap BIBmp = null;
        public static Bitmap BCBmp = null;
        public static Bitmap PrevImageBmp = null;
        #endregion
    }
}
