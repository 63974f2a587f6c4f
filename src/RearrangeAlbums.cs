/*
 * Shows each album's front cover in a flow panel, in stored AlbumArrangeID order, and lets the
 * user drag one cover onto another to swap their positions. Load reads the folder path from
 * config, matches subfolders of its ServerDownload folder to Album_Id rows, and adds a PictureBox
 * per cover whose Tag holds that row's AlbumArrangeID. A left-button mouse move records the
 * dragged cover's tag in the static SelectedIndex and starts the drag. A drop records the target's
 * tag in ReplaceIndex, swaps both controls' places and tags, then swaps the two AlbumArrangeID
 * values in Uploads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;

namespace ZenvaZo
{
    public partial class RearrangeAlbums : Form
    {
        /// <summary>
        /// Every database read and write in this form goes through this helper's local methods.
        /// </summary>
        Common cmn = new Common();
        public RearrangeAlbums()
        {
            InitializeComponent();
            // The icon is read from the images folder under the executable's startup path.
            this.Icon = Icon.ExtractAssociatedIcon(Application.StartupPath + @"\images\ebooklogo.ico");
        }

        private void RearrangeAlbums_Load(object sender, EventArgs e)
        {
            string folderPath = cmn.getOneRecordLocal("Select folderpath from config");
            DirectoryInfo dirAlbum = new DirectoryInfo(folderPath + @"\ServerDownload");
            DirectoryInfo[] albumFolders = dirAlbum.GetDirectories();
            List<String> fileNames = new List<string>();
            // Controls are added in row order, so sorting here makes the panel show the stored
            // arrangement.
            DataTable dt = cmn.getDataTableLocal("Select Album_Id,AlbumArrangeID from Uploads Order by AlbumArrangeID");
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DirectoryInfo di in albumFolders)
                {
                    // The folder name is upper-cased but the id is not, so a folder "ab12" matches
                    // the id "AB12" but never the id "ab12".
                    if (di.Name.ToUpper().Equals(dr[0].ToString()))
                    {
                        // Extensions are compared in lower case, so ".JPG" and ".Png" files pass
                        // too.
                        fileNames = Directory.GetFiles(di.FullName).Where(file => file.ToLower().EndsWith(".jpg") ||
                                                     file.ToLower().EndsWith(".jpeg") ||
                                                     file.ToLower().EndsWith(".png")).ToList();
                        foreach (String fileName in fileNames)
                        {
                            // Only paths containing "frontcover.jpg" get a picture; other images
                            // in the folder are ignored.
                            if (fileName.ToLower().Contains("frontcover.jpg"))
                            {
                                PictureBox picture = new PictureBox();
                                picture.AllowDrop = true;
                                picture.MouseMove += OnPictureMouseMove;
                                picture.DragDrop += OnPictureDragDrop;
                                picture.DragEnter += OnPictureDragEnter;
                                picture.BorderStyle = BorderStyle.FixedSingle;
                                picture.Size = new Size(150, 150);
                                // The tag carries the AlbumArrangeID as text; the drag handlers
                                // swap tags and pass them to the database update.
                                picture.Tag = dr[1].ToString();
                                // Image.FromFile keeps the file open until the image is disposed,
                                // which the closing handler does.
                                picture.Image = Image.FromFile(fileName);
                                picture.SizeMode = PictureBoxSizeMode.Zoom;
                                flowLayoutAlbumPanel.Controls.Add(picture);
                            }
                        }
                    }
                }
            }
        }

        private void OnPictureDragEnter(object sender, DragEventArgs e)
        {
            // Any drag over a cover is shown as a move, whatever its data.
            e.Effect = DragDropEffects.Move;
        }

        private void OnPictureDragDrop(object sender, DragEventArgs e)
        {
            // Get the PictureBox control currently at the mouse location
            PictureBox currentPicture = sender as PictureBox;

            if (currentPicture != null)
            {
                ReplaceIndex = currentPicture.Tag.ToString();
                // Determine the PictureBox control's index at the current 
                // mouse location
                int currentPictureIndex = FindPictureBoxIndex(currentPicture);

                if (currentPictureIndex != -1)
                {
                    // Try to get our picture box type off the drag drop data
                    string format = typeof(PictureBox).FullName;

                    // Only drag data carrying a PictureBox is acted on.
                    if (e.Data.GetDataPresent(format))
                    {
                        PictureBox dragPicture = e.Data.GetData(format) as PictureBox;
                        int dragPictureIndex = FindPictureBoxIndex(dragPicture);
                        if (currentPictureIndex != -1)
                        {
                            // The two pictures swap places and tags, as updateDBIndex swaps
                            // their rows.
                            flowLayoutAlbumPanel.Controls.SetChildIndex(dragPicture, currentPictureIndex);
                            // With covers [A,B,C,D], dropping D (3) on B (1) first gives
                            // [A,D,B,C], then moving B to 3 gives [A,D,C,B], a true swap.
                            flowLayoutAlbumPanel.Controls.SetChildIndex(currentPicture, dragPictureIndex);
                            // Each control takes the other's ID so its tag matches its new slot.
                            currentPicture.Tag = SelectedIndex;
                            dragPicture.Tag = ReplaceIndex;
                            updateDBIndex(SelectedIndex, ReplaceIndex);
                        }
                    }
                }
            }
        }

        private void updateDBIndex(string SrcIndx, string RplcIndx)
        {
            long srcValue;
            long rplcValue;
            // A tag that does not parse as a number leaves the table unchanged.
            if (!long.TryParse(SrcIndx, out srcValue) || !long.TryParse(RplcIndx, out rplcValue))
                return;
            SrcIndx = srcValue.ToString();
            RplcIndx = rplcValue.ToString();
            // With IDs 2 and 5, the row holding 2 gets 5 and the row holding 5 gets 2; if both are
            // equal nothing changes.
            cmn.UpdateDBLocal("UPDATE Uploads SET AlbumArrangeID = Iif(AlbumArrangeID = " + SrcIndx + ", " + RplcIndx + ", " + SrcIndx + ") WHERE AlbumArrangeID IN (" + SrcIndx + ", " + RplcIndx + ")");
        }

        /// <summary>
        /// A linear search over the panel; -1 means the control is not in it.
        /// </summary>
        private int FindPictureBoxIndex(PictureBox picture)
        {
            // Iterate through all the controls in the flow layout panel
            for (int i = 0; i < flowLayoutAlbumPanel.Controls.Count; i++)
            {
                // See if we can cast the current control to PictureBox
                PictureBox currentPicture = flowLayoutAlbumPanel.Controls[i] as PictureBox;

                // if we can cast and if it's the same as the argument
                if (picture == currentPicture)
                    return i; // Return it's index
            }
            return -1; // Return -1 to indicate failure
        }

        /// <summary>
        /// Static, so shared by every instance of this form; set by the mouse-move and drop
        /// handlers.
        /// </summary>
        private static string SelectedIndex = null;
        private static string ReplaceIndex = null;

        private void OnPictureMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox picture = sender as PictureBox;
                picture.BorderStyle = BorderStyle.FixedSingle;
                SelectedIndex = picture.Tag.ToString();
                // DoDragDrop returns only when the drag ends, so SelectedIndex is already set when
                // the drop handler reads it.
                picture.DoDragDrop(picture, DragDropEffects.Move);
            }
        }

        private void RearrangeAlbums_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.KeyPreview = true;
            // The form always reports OK to its caller, however it was closed.
            DialogResult = DialogResult.OK;
            // The covers are let go, so their files are not held while the program runs on.
            foreach (PictureBox picture in flowLayoutAlbumPanel.Controls)
                picture.Image.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.SuppressFinalize(this);
        }
    }
}
