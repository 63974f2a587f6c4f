/*
 * Holds one comment on an album: the album id, the text, the author and nullable insert and update
 * dates, all passed through get/set properties unchanged.
 */
using System;

namespace ZenvaZo
{
    public class GetCompanyWiseAlbumCommentModel : IDisposable
    {
        private string _AlbumID;
        public string AlbumID
        {
            get { return _AlbumID; }
            set { _AlbumID = value; }
        }

        private string _Comment;
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }

        private string _Comment_By;
        public string Comment_By
        {
            get { return _Comment_By; }
            set { _Comment_By = value; }
        }
        /// <summary>
        /// Both dates are nullable, so a comment that was never edited can keep Cmnt_UpdateDate
        /// null; nothing here requires the update date to fall after the insert date.
        /// </summary>
        private DateTime? _Cmnt_InsrtDate;
        public DateTime? Cmnt_InsrtDate
        {
            get { return _Cmnt_InsrtDate; }
            set { _Cmnt_InsrtDate = value; }
        }

        private DateTime? _Cmnt_UpdateDate;
        public DateTime? Cmnt_UpdateDate
        {
            get { return _Cmnt_UpdateDate; }
            set { _Cmnt_UpdateDate = value; }
        }

        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
