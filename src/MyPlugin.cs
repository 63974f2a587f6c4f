using System;
using System.IO;

namespace ZenvaZo
{
    /// <summary>
    /// Checks made while an album folder is chosen and compressed.
    /// </summary>
    public class MyPlugin
    {
        /// <summary>
        /// True when the company web service can be reached.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            return ZenvaZo.Classes.Common.Plugin.CheckForInternetConnection();
        }

        /// <summary>
        /// The path of the first album file in the folder (top level, the extensions the album
        /// takes) larger than the limit: 60 MB on Windows 7, 30 MB on every other system. "" when
        /// none is, or when no folder is given (the folder dialog was cancelled).
        /// </summary>
        public static string getFileSize(string folder)
        {
            if (string.IsNullOrEmpty(folder))
                return "";
            long limit = (OSVersionInfo.Name == "Windows 7" ? 60 : 30) * 1024L * 1024L;
            foreach (FileInfo file in new DirectoryInfo(folder).GetFiles("*.*", SearchOption.TopDirectoryOnly))
            {
                bool albumFile = Common.CompVideoAllowed.ToUpper().Equals("Y") ? Constants.ImageExtensionsWithVideo.Contains(file.Extension.ToLower()) : Constants.ImageExtensions.Contains(file.Extension.ToLower());
                if (albumFile && file.Length > limit)
                    return file.FullName;
            }
            return "";
        }
    }
}
