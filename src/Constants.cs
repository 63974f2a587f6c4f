using System.Collections.Generic;

namespace ZenvaZo
{
    /// <summary>
    /// The file extensions (lower case, with the dot) an album takes, the same as the folder scan
    /// in UploadImages.fillfilegrid.
    /// </summary>
    public class Constants
    {
        public static readonly List<string> ImageExtensions = new List<string>() { ".jpg", ".jpeg", ".png" };
        public static readonly List<string> ImageExtensionsWithVideo = new List<string>() { ".jpg", ".jpeg", ".png", ".mp4" };
    }
}
