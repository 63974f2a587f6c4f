using System.Collections.Generic;

namespace ZenvaZo
{
    /// <summary>
    /// Collects the file paths of an album folder as string holders, for UploadImages to sort
    /// with MyComparer.
    /// </summary>
    public class FileNameCollector
    {
        public List<UploadImages.StringValue> fileNames = new List<UploadImages.StringValue>();

        /// <summary>
        /// Adds one path; used as the action of List.ForEach.
        /// </summary>
        public void AddFileName(string path)
        {
            fileNames.Add(new UploadImages.StringValue(path));
        }
    }
}
