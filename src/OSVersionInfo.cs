using System;

namespace ZenvaZo
{
    /// <summary>
    /// The name of the operating system the program runs on.
    /// </summary>
    public class OSVersionInfo
    {
        /// <summary>
        /// "Windows XP", "Windows Vista", "Windows 7", "Windows 8", "Windows 8.1" or "Windows 10"
        /// from the Windows version; on other systems the system's own version text.
        /// </summary>
        public static string Name
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                if (os.Platform != PlatformID.Win32NT)
                    return os.VersionString;
                switch (os.Version.Major * 10 + os.Version.Minor)
                {
                    case 51: return "Windows XP";
                    case 60: return "Windows Vista";
                    case 61: return "Windows 7";
                    case 62: return "Windows 8";
                    case 63: return "Windows 8.1";
                    default: return "Windows " + os.Version.Major;
                }
            }
        }
    }
}
