using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ZenvaZo
{
    /// <summary>
    /// Prepares an album for upload: every grid row is resized to fit the album's paper size and
    /// saved as JPEG with the configured quality (Config.CompressionValue), videos are copied, into
    /// the folder DashboardUploadProcess uploads from, with one ImageUploaded row each.
    /// </summary>
    public class CompressProcess
    {
        #region Private Declarations
        private BackgroundWorker _worker;
        private Form _frm;
        private Common _cmn = new Common();
        // The grid's cells, in the column order UploadImages.fillfilegrid builds.
        private const int CellFolder = 2;
        private const int CellPaperSize = 3;
        private const int CellImageName = 4;
        private const int CellImageType = 5;
        private const int CellToFolderPath = 6;
        private const int CellNewName = 9;
        private const int CellFileType = 10;
        #endregion

        #region construtor
        /// <summary>
        /// Cancelling the worker stops the compression; the grid is read on the form's thread.
        /// </summary>
        public CompressProcess(BackgroundWorker worker, Form frm)
        {
            _worker = worker;
            _frm = frm;
        }
        #endregion

        #region Compression
        /// <summary>
        /// Writes each row's file as its new name (an inner page's named by its grid place, so that
        /// name order is grid order) into
        /// Config folderpath \ localPath \ paper size _ to-folder (special characters removed),
        /// and its ImageUploaded row (status 0, display index = grid position) after deleting the
        /// album's earlier rows. The paper size is the first row's, looked up in PaperSizeMast for
        /// the album type; a paper size without pixel sizes keeps the images' own size. Sets
        /// Common.CompressedFolderPath and the ImageProp values.
        /// </summary>
        public void ResizeImage(string albumId, ref DataGridView grid, string localPath, string albumType)
        {
            if (_frm.InvokeRequired)
            {
                DataGridView dgv = grid;
                _frm.Invoke((MethodInvoker)delegate { ResizeImage(albumId, ref dgv, localPath, albumType); });
                return;
            }

            string paperSize = Convert.ToString(grid.Rows[0].Cells[CellPaperSize].Value);
            string toFolder = _cmn.RemoveSpecialCharacters(Convert.ToString(grid.Rows[0].Cells[CellToFolderPath].Value));
            int paperSizeId = 0, widthPix = 0, heightPix = 0;
            DataTable dtPaper = _cmn.getDataTableLocal("Select Id, ImageWidthPix, ImageHeightPix from PaperSizeMast where Description = ? and AlbumTypeID = ?", paperSize, albumType);
            if (dtPaper.Rows.Count > 0)
            {
                paperSizeId = Convert.ToInt32(dtPaper.Rows[0]["Id"]);
                int.TryParse(Convert.ToString(dtPaper.Rows[0]["ImageWidthPix"]), out widthPix);
                int.TryParse(Convert.ToString(dtPaper.Rows[0]["ImageHeightPix"]), out heightPix);
            }

            string compressedFolder = _cmn.getOneRecordLocal("Select folderpath from config") + "\\" + localPath + "\\" + paperSize + "_" + toFolder;
            Directory.CreateDirectory(compressedFolder);
            Common.CompressedFolderPath = compressedFolder;
            Common.ImagePropHeightWidthInch = paperSize;
            Common.ImagePropHeightWidthPix = widthPix + "X" + heightPix;
            _cmn.UpdateDBLocal("delete from ImageUploaded where TempAlbumID = ?", albumId);

            ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), codec => codec.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters quality = new EncoderParameters(1))
            {
                quality.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, Convert.ToInt64(_cmn.getOneRecordLocal("Select CompressionValue from config")));
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    if (_worker.CancellationPending)
                        return;
                    DataGridViewRow row = grid.Rows[i];
                    string source = Convert.ToString(row.Cells[CellFolder].Value) + "\\" + Convert.ToString(row.Cells[CellImageName].Value);
                    string photo = Convert.ToString(row.Cells[CellNewName].Value);
                    if (Convert.ToString(row.Cells[CellImageType].Value) == "Inner Images")
                        photo = (i + 1).ToString().PadLeft(3, '0') + Path.GetExtension(photo);
                    string fileType = Convert.ToString(row.Cells[CellFileType].Value) == "V" ? "V" : "I";
                    int width = 0, height = 0;
                    if (fileType == "V")
                        File.Copy(source, compressedFolder + "\\" + photo, true);
                    else
                        Compress(source, compressedFolder + "\\" + photo, widthPix, heightPix, jpeg, quality, out width, out height);

                    _cmn.UpdateDBLocal("INSERT INTO ImageUploaded (TempAlbumID, Photo, FromFolderPath, FolderPath, ToFolderPath, PaperSizeId, PaperSize, AlbumSizeHtWt, ImageHeightPix, ImageWidthPix, ImageType, DisplayIndex, Uploaded_FileType, Status) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 0)",
                        albumId, photo, Convert.ToString(row.Cells[CellFolder].Value), localPath, toFolder, paperSizeId, paperSize, paperSize, height, width, Convert.ToString(row.Cells[CellImageType].Value), i + 1, fileType);
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Scales the image down (never up) to fit width x height, 0 meaning no limit, on white, and
        /// saves it as JPEG. Files go through streams: under Mono, Image.FromFile and Bitmap.Save
        /// don't map '\' in paths.
        /// </summary>
        private static void Compress(string source, string target, int widthPix, int heightPix, ImageCodecInfo jpeg, EncoderParameters quality, out int width, out int height)
        {
            using (FileStream input = File.OpenRead(source))
            using (Image img = Image.FromStream(input))
            {
                double scale = 1;
                if (widthPix > 0 && heightPix > 0)
                    scale = Math.Min(1, Math.Min((double)widthPix / img.Width, (double)heightPix / img.Height));
                width = Math.Max(1, (int)Math.Round(img.Width * scale));
                height = Math.Max(1, (int)Math.Round(img.Height * scale));
                using (Bitmap bmp = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(img, 0, 0, width, height);
                    }
                    using (FileStream output = File.Create(target))
                    {
                        bmp.Save(output, jpeg, quality);
                    }
                }
            }
        }
        #endregion
    }
}
