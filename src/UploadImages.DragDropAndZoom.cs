/*
 * Lets the user give grid rows special roles by dragging a row from dgv_ImagesUpload onto
 * imgFontCover, imgFrontImage, imgBackImage or imgBackCover. Double-clicking a slot opens its
 * picture in ZoomImage. A drag starts in dgv_ImagesUpload_CellMouseDown, which sends the row's
 * folder string. The DragEnter handlers accept Bitmap or string data. Each DragDrop checks its
 * slot flag, relabels the row at selectedrow, moves it with setrowup or setrowdown and loads its
 * bitmap. The drop and double-click handlers share the flags frontcover, frontimage, backimage and
 * backcover and the Common bitmaps FCBmp, FIBmp, BIBmp and BCBmp, while each picture box shows its
 * own clone.
 */
namespace ZenvaZo
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ZenvaZo.Properties;

    /// <summary>
    /// this pop up is used for upload selected images
    /// </summary>
    public partial class UploadImages : System.Windows.Forms.Form
    {
        #region DragAndDrop Images to W P and F WP
        /// <summary>
        /// Places the row at selectedrow as the front cover. The while loop only repeats after the
        /// user agrees to replace an existing cover; every other path ends in break or return. Only
        /// the break paths reach the garbage collection and grid re-check after the loop. The
        /// return paths (template refusal and video refusal) leave the grid as it was.
        /// </summary>
        private void imgFontCover_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                while (true)
                { 
                    // No cover can be placed while ddltemplate has an entry past its first
                    // selected. The box is cleared and then refilled from a fresh clone of
                    // Common.FCBmp, so a cover placed earlier stays on screen and an empty shared
                    // bitmap leaves the box empty.
                    if (ddltemplate.SelectedIndex > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.FrontCoverTemplateSelectionError);
                        imgFontCover.Image = null;
                        imgFontCover.Refresh();
                        if (Common.FCBmp != null)
                        {
                            imgFontCover.Image = (Image)Common.FCBmp.Clone();
                            imgFontCover.Refresh();
                        }
                        return;
                    }
                    // An empty box means no cover is placed, whatever frontcover held. This keeps
                    // the flag in step when the box was cleared elsewhere, and it is what lets a
                    // second loop pass accept the row after a replacement.
                    if (imgFontCover.Image == null)
                    {
                        frontcover = false;
                    }
                    if (!frontcover)
                    {
                        // A row qualifies only if it is still labeled "Inner Images" and its file
                        // type is "I". A row already given another role by one of these handlers
                        // carries a different label and fails here.
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value).Equals("Inner Images") && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                        {
                            // Relabels the row as "Front Cover" with the fixed new name
                            // FrontCover.jpg, and clears its split flag so the cover is not split.
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value = "Front Cover";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellNewName].Value = "FrontCover.jpg";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellSplitImageYN].Value = false;
                            dgv_ImagesUpload.Refresh();
                            // Moves the row using target 0. The front-image handler passes 1
                            // instead when a cover is placed, so the two positions stay distinct.
                            setrowup(0, -1);
                            frontcover = true;
                            // Locks ddltemplate while a cover is placed, which pairs with the
                            // template guard above that refuses a cover once a template is chosen.
                            ddltemplate.Enabled = false;
                            pictFCDel.Visible = true;
                            // The comparison ignores case, so "y" and "Y" both show chkFWPVideo
                            // and any other value hides it.
                            if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                            {
                                chkFWPVideo.Visible = true;
                            }
                            else
                            {
                                chkFWPVideo.Visible = false;
                            }
                            Bitmap b = default(Bitmap);
                            // The pixels come from one of two sources. With no ripperJobNo, the
                            // drag data is asked for a Bitmap. With one, the file is opened from
                            // the selected row's folder and image-name cells: folder D:\scan and
                            // name page3.jpg give D:\scan\page3.jpg.
                            if (string.IsNullOrEmpty(ripperJobNo))
                            {
                                // A drag started by dgv_ImagesUpload_CellMouseDown carries only a
                                // string, so asking for Bitmap data yields null. That sends
                                // control to the path-building branch below.
                                b = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            }
                            else
                            {
                                System.IO.FileInfo imageFile = new System.IO.FileInfo(Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellFolder].Value) + "\\" + Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value));
                                // new Bitmap throws if the file is missing or not a readable
                                // image. The row has already been relabeled and moved by then, and
                                // the exception passes through the catch below unchanged.
                                b = new Bitmap(imageFile.FullName);
                            }

                            if (b != null)
                            {
                                // The old shared cover is disposed before it is replaced, so its
                                // GDI+ resources are released now and not at finalization.
                                if (Common.FCBmp != null)
                                {
                                    Common.FCBmp.Dispose();
                                    Common.FCBmp = null;
                                }
                                Common.FCBmp = (Bitmap)b.Clone();
                                // A bitmap read from the job's file here is released at once.
                                if (!string.IsNullOrEmpty(ripperJobNo))
                                    b.Dispose();
                                // The box always holds its own clone of Common.FCBmp. Disposing
                                // the box's old image here, or in the No branch below, never
                                // disposes the shared bitmap.
                                if (imgFontCover.Image != null)
                                {
                                    imgFontCover.Image.Dispose();
                                    imgFontCover.Image = null;
                                }
                                imgFontCover.Image = (Bitmap)Common.FCBmp.Clone();
                                imgFontCover.Refresh();
                            }
                            else
                            {
                                // This branch handles a drop that had no Bitmap data. The dropped
                                // string is the folder sent at drag start, and it is joined to the
                                // image-name cell of selectedrow.
                                var f = (string)e.Data.GetData(DataFormats.StringFormat);
                                var fNameF = f + "\\" + dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value;
                                if (Common.FCBmp != null)
                                {
                                    Common.FCBmp.Dispose();
                                    Common.FCBmp = null;
                                }
                                // Backslashes become the platform separator, so on Windows the
                                // path is unchanged. A Bitmap opened from a path keeps that file
                                // open for as long as Common.FCBmp lives.
                                Common.FCBmp = new Bitmap(fNameF.Replace('\\', Path.DirectorySeparatorChar));
                                if (imgFontCover.Image != null)
                                {
                                    imgFontCover.Image.Dispose();
                                    imgFontCover.Image = null;
                                }
                                imgFontCover.Image = (Image)Common.FCBmp.Clone();
                                imgFontCover.Refresh();
                            }
                            // The double-click hint is added only when the box ended up with an
                            // image.
                            if (imgFontCover.Image != null)
                            {
                                addtooltip(imgFontCover, ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);
                            }
                        }
                        else
                        {
                            // The row did not qualify. A video row ("V") gets its own error and
                            // returns before the grid re-check. Any other row, including one
                            // already placed in another slot, gets the generic message and the
                            // loop ends.
                            if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("V"))
                            {
                                System.Windows.Forms.MessageBox.Show(this, Resources.VideoSelectionError, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForCover);
                        }
                        break;
                    }
                    else if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value).Equals("Inner Images") && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                    {
                        // Reached when a cover is already placed and the dropped row qualifies.
                        // Yes calls pictFCDel_Click and the loop then runs again, so the drop is
                        // retried against whatever state that handler leaves. No keeps the current
                        // cover.
                        if (System.Windows.Forms.MessageBox.Show(Resources.FrontCoverAlreadySelected, Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            pictFCDel_Click(sender, new EventArgs());
                        }
                        else
                        {
                            // Image cannot be null here, because a null image would have cleared
                            // frontcover above. The box is rebuilt from a fresh clone of
                            // Common.FCBmp.
                            imgFontCover.Image.Dispose();
                            imgFontCover.Image = null;
                            imgFontCover.Refresh();
                            if (Common.FCBmp != null)
                            {
                                imgFontCover.Image = (Image)Common.FCBmp.Clone();
                                imgFontCover.Refresh();
                            }
                            break;
                        }
                    } else
                    {
                        // A cover is already placed and the row does not qualify, so only a
                        // message is shown and nothing changes.
                        System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForCover);
                        break;
                    }
                }

                // Forces a collection and waits for pending finalizers before the grid is
                // re-checked, so images no longer referenced by the boxes are reclaimed first.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                // ImageProceed and the grid are disabled only while checkGridtoSplitandColor runs.
                // If it throws, the rethrow leaves both disabled.
                ImageProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                checkGridtoSplitandColor();
                dgv_ImagesUpload.Enabled = true;
                ImageProceed.Enabled = true;
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. A failure while loading a bitmap
                // therefore reaches the caller after the row may already have been relabeled.
                throw;
            }
        }

        /// <summary>
        /// Accepts the drag only if it carries a Bitmap or a string, which includes the folder
        /// string sent from the grid. Otherwise Effect is not set here and the box refuses the
        /// drop.
        /// </summary>
        private void imgFrontImage_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                // Copy is the effect requested by DoDragDrop in dgv_ImagesUpload_CellMouseDown, so
                // the two match.
                if ((e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Bitmap) || e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat)))
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Places the selected row as the front image. The flow matches imgFontCover_DragDrop with
        /// three differences: there is no ddltemplate guard, no video checkbox is shown, and the
        /// setrowup target depends on frontcover.
        /// </summary>
        private void imgFrontImage_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                while (true)
                { 
                    // An empty box resets frontimage, so a cleared slot counts as free.
                    if (imgFrontImage.Image == null)
                    {
                        frontimage = false;
                    }
                    if (!frontimage)
                    {
                        // The same qualification as for the cover applies: the label must be
                        // "Inner Images" and the file type "I".
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value).Equals("Inner Images") && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                        {
                            // Relabels the row as "Front Image" with the fixed new name
                            // FrontImage.jpg and turns off splitting for it.
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value = "Front Image";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellNewName].Value = "FrontImage.jpg";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellSplitImageYN].Value = false;
                            dgv_ImagesUpload.Refresh();
                            frontimage = true;
                            pictFIDel.Visible = true;
                            // The target is 1 when a cover is placed and 0 otherwise. With a cover
                            // present this calls setrowup(1, -1), keeping index 0 for the cover.
                            if (frontcover)
                                setrowup(1, -1);
                            else
                                setrowup(0, -1);

                            Bitmap b = null;
                            // The pixel source follows the same rule as the cover: drag data
                            // without ripperJobNo, and the row's folder plus image name with it.
                            if (string.IsNullOrEmpty(ripperJobNo))
                            {
                                b = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            }
                            else
                            {
                                System.IO.FileInfo imageFile = new System.IO.FileInfo(Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellFolder].Value) + "\\" + Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value));
                                b = new Bitmap(imageFile.FullName);
                            }

                            // The old Common.FIBmp is disposed, then replaced by a clone of b. The
                            // box gets a further clone of its own.
                            if (b != null)
                            {
                                if (Common.FIBmp != null)
                                {
                                    Common.FIBmp.Dispose();
                                    Common.FIBmp = null;
                                }
                                Common.FIBmp = (Bitmap)b.Clone();
                                // A bitmap read from the job's file here is released at once.
                                if (!string.IsNullOrEmpty(ripperJobNo))
                                    b.Dispose();
                                if (imgFrontImage.Image != null)
                                {
                                    imgFrontImage.Image.Dispose();
                                    imgFrontImage.Image = null;
                                }
                                imgFrontImage.Image = (Bitmap)Common.FIBmp.Clone();
                                imgFrontImage.Refresh();
                            }
                            else
                            {
                                // This is the fallback when the drag had no Bitmap. The dropped
                                // folder string is joined to the image-name cell of selectedrow
                                // and opened from disk.
                                var f = (string)e.Data.GetData(DataFormats.StringFormat);
                                var fNameF = f + "\\" + dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value;
                                if (Common.FIBmp != null)
                                {
                                    Common.FIBmp.Dispose();
                                    Common.FIBmp = null;
                                }
                                // The separator is adjusted for the platform, and the file stays
                                // open while Common.FIBmp holds it.
                                Common.FIBmp = new Bitmap(fNameF.Replace('\\', Path.DirectorySeparatorChar));
                                if (imgFrontImage.Image != null)
                                {
                                    imgFrontImage.Image.Dispose();
                                    imgFrontImage.Image = null;
                                }
                                imgFrontImage.Image = (Bitmap)Common.FIBmp.Clone();
                                imgFrontImage.Refresh();
                            }
                            if (imgFrontImage.Image != null)
                                addtooltip(imgFrontImage, ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);
                        }
                        else
                        {
                            // A video row returns with an error and skips the grid re-check. Other
                            // non-qualifying rows get the front-image message.
                            if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("V"))
                            {
                                System.Windows.Forms.MessageBox.Show(this, Resources.VideoSelectionError, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForFrontImage);
                        }
                        break;
                    }
                    else if ((Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value)) == "Inner Images" && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                    {
                        // A front image is already placed. Yes clears it through pictFIDel_Click
                        // and retries the loop. No restores the box from Common.FIBmp.
                        if (System.Windows.Forms.MessageBox.Show(Resources.FrontImageAlreadySelected, Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            pictFIDel_Click(sender, new EventArgs());
                        }
                        else
                        {
                            // The box image cannot be null here, since an empty box would have
                            // reset frontimage.
                            imgFrontImage.Image.Dispose();
                            imgFrontImage.Image = null;
                            imgFrontImage.Refresh();
                            if (Common.FIBmp != null)
                            {
                                imgFrontImage.Image = (Image)Common.FIBmp.Clone();
                                imgFrontImage.Refresh();
                            }
                            break;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForFrontImage);
                        break;
                    }
                }
                // Reached on every break path. It mirrors the cover handler: collect, then run
                // checkGridtoSplitandColor with ImageProceed and the grid disabled.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                ImageProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                checkGridtoSplitandColor();
                dgv_ImagesUpload.Enabled = true;
                ImageProceed.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Accepts Bitmap or string drags for the back-image box, the same as the other boxes.
        /// </summary>
        private void imgBackImage_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if ((e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Bitmap) || e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat)))
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Places the row as the back image. It follows the front-image flow, but the row is moved
        /// toward the end of the grid with setrowdown.
        /// </summary>
        private void imgBackImage_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                while (true) {
                    // An empty box resets backimage, so a cleared slot counts as free.
                    if (imgBackImage.Image == null)
                    {
                        backimage = false;
                    }
                    if (!backimage)
                    {
                        // Only an unplaced "Inner Images" row of file type "I" can become the back
                        // image.
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value).Equals("Inner Images") && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                        {
                            // Relabels the row as "Back Image" with the fixed new name
                            // BackImage.jpg and turns off splitting.
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value = "Back Image";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellNewName].Value = "BackImage.jpg";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellSplitImageYN].Value = false;
                            dgv_ImagesUpload.Refresh();
                            backimage = true;
                            pictBIDel.Visible = true;
                            // The target comes from the row count and is one less when a back
                            // cover is placed. With 10 rows it is 8 if backcover is true and 9
                            // otherwise, so the last index is left for the cover.
                            if (backcover)
                                setrowdown(dgv_ImagesUpload.Rows.Count - 2, -1);
                            else
                                setrowdown(dgv_ImagesUpload.Rows.Count - 1, -1);

                            Bitmap b = null;
                            // The source rule is unchanged: drag data when ripperJobNo is empty,
                            // the row's file otherwise.
                            if (string.IsNullOrEmpty(ripperJobNo))
                            {
                                b = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            }
                            else
                            {
                                System.IO.FileInfo imageFile = new System.IO.FileInfo(Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellFolder].Value) + "\\" + Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value));
                                b = new Bitmap(imageFile.FullName);
                            }
                            // The old Common.BIBmp is replaced, and the box receives its own
                            // clone.
                            if (b != null)
                            {
                                if (Common.BIBmp != null)
                                {
                                    Common.BIBmp.Dispose();
                                    Common.BIBmp = null;
                                }
                                Common.BIBmp = (Bitmap)b.Clone();
                                // A bitmap read from the job's file here is released at once.
                                if (!string.IsNullOrEmpty(ripperJobNo))
                                    b.Dispose();
                                if (imgBackImage.Image != null)
                                {
                                    imgBackImage.Image.Dispose();
                                    imgBackImage.Image = null;
                                }
                                imgBackImage.Image = (Bitmap)Common.BIBmp.Clone();
                                imgBackImage.Refresh();
                            }
                            else
                            {
                                // The path is built from the dropped folder and the image name of
                                // selectedrow, for example D:\scan plus page9.jpg.
                                var f = (string)e.Data.GetData(DataFormats.StringFormat);
                                var fNameF = f + "\\" + dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value;
                                if (Common.BIBmp != null)
                                {
                                    Common.BIBmp.Dispose();
                                    Common.BIBmp = null;
                                }
                                Common.BIBmp = new Bitmap(fNameF.Replace('\\', Path.DirectorySeparatorChar));
                                if (imgBackImage.Image != null)
                                {
                                    imgBackImage.Image.Dispose();
                                    imgBackImage.Image = null;
                                }
                                imgBackImage.Image = (Bitmap)Common.BIBmp.Clone();
                                imgBackImage.Refresh();
                            }
                            if (imgBackImage.Image != null)
                                addtooltip(imgBackImage, ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);
                        }
                        else
                        {
                            // A video row gets the error and returns before the re-check. Any
                            // other row gets the back-image message.
                            if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("V"))
                            {
                                System.Windows.Forms.MessageBox.Show(this, Resources.VideoSelectionError, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForBackImage);
                        }
                        break;
                    }
                    else if ((Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value)) == "Inner Images" && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                    {
                        // A back image is already placed. Yes clears it through pictBIDel_Click
                        // and loops again. No rebuilds the box from Common.BIBmp.
                        if (System.Windows.Forms.MessageBox.Show(Resources.BackImageAlreadySelected, Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            pictBIDel_Click(sender, new EventArgs());
                        }
                        else
                        {
                            // The box image is non-null here, because an empty box resets
                            // backimage above.
                            imgBackImage.Image.Dispose();
                            imgBackImage.Image = null;
                            imgBackImage.Refresh();
                            if (Common.BIBmp != null)
                            {
                                imgBackImage.Image = (Image)Common.BIBmp.Clone();
                                imgBackImage.Refresh();
                            }
                            break;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForBackImage);
                        break;
                    }
                }
                // Garbage collection and the grid re-check run only when the loop ends by break.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                ImageProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                checkGridtoSplitandColor();
                dgv_ImagesUpload.Enabled = true;
                ImageProceed.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Accepts Bitmap or string drags for the back-cover box.
        /// </summary>
        private void imgBackCover_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if ((e.Data.GetDataPresent(System.Windows.Forms.DataFormats.Bitmap) || e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat)))
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Places the row as the back cover. It mirrors imgFontCover_DragDrop: the ddltemplate
        /// guard applies, chkLWPVideo plays the part of chkFWPVideo, and setrowdown targets the
        /// last row.
        /// </summary>
        private void imgBackCover_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                while (true) {
                    // The back cover is refused while a template past the first entry is selected.
                    // The box is restored from Common.BCBmp if one exists.
                    if (ddltemplate.SelectedIndex > 0)
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.BackCoverTemplateSelectionError);
                        imgBackCover.Image = null;
                        imgBackCover.Refresh();
                        if (Common.BCBmp != null)
                        {
                            imgBackCover.Image = (Image)Common.BCBmp.Clone();
                            imgBackCover.Refresh();
                        }
                        return;
                    }
                    // An empty box means no back cover is placed, so the flag is reset.
                    if (imgBackCover.Image == null)
                    {
                        backcover = false;
                    }
                    if (!backcover)
                    {
                        // The row must still be "Inner Images" with file type "I".
                        if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value).Equals("Inner Images") && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                        {
                            // Relabels the row as "Back Cover" with the fixed new name
                            // BackCover.jpg, and stops it from being split.
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value = "Back Cover";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellNewName].Value = "BackCover.jpg";
                            dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellSplitImageYN].Value = false;
                            dgv_ImagesUpload.Refresh();
                            // The target is the last index, for example 9 in a grid of 10 rows.
                            // The back-image handler picks one less while this cover is placed.
                            setrowdown(dgv_ImagesUpload.Rows.Count - 1, -1);
                            backcover = true;
                            // Locks ddltemplate once a back cover is placed, matching the guard
                            // above.
                            ddltemplate.Enabled = false;
                            pictBCDel.Visible = true;
                            // chkLWPVideo is shown only when CompVideoAllowed equals "Y" in any
                            // letter case.
                            if (Common.CompVideoAllowed.ToUpper().Equals("Y"))
                            {
                                chkLWPVideo.Visible = true;
                            }
                            else
                            {
                                chkLWPVideo.Visible = false;
                            }
                            Bitmap b = null;
                            // Same source rule as the other slots: drag data without ripperJobNo,
                            // the row's file with it.
                            if (string.IsNullOrEmpty(ripperJobNo))
                            {
                                b = (Bitmap)e.Data.GetData(DataFormats.Bitmap);
                            }
                            else
                            {
                                System.IO.FileInfo imageFile = new System.IO.FileInfo(Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellFolder].Value) + "\\" + Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value));
                                b = new Bitmap(imageFile.FullName);
                            }

                            // The old Common.BCBmp is disposed and replaced by a clone of b, and
                            // the box shows a further clone.
                            if (b != null)
                            {
                                if (Common.BCBmp != null)
                                {
                                    Common.BCBmp.Dispose();
                                    Common.BCBmp = null;
                                }
                                Common.BCBmp = (Bitmap)b.Clone();
                                // A bitmap read from the job's file here is released at once.
                                if (!string.IsNullOrEmpty(ripperJobNo))
                                    b.Dispose();
                                if (imgBackCover.Image != null)
                                {
                                    imgBackCover.Image.Dispose();
                                    imgBackCover.Image = null;
                                }
                                imgBackCover.Image = (Bitmap)Common.BCBmp.Clone();
                                imgBackCover.Refresh();
                            }
                            else
                            {
                                // This branch covers a drop without Bitmap data, opening the file
                                // at the dropped folder plus the selected row's image name.
                                var f = (string)e.Data.GetData(DataFormats.StringFormat);
                                var fNameF = f + "\\" + dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageName].Value;
                                if (Common.BCBmp != null)
                                {
                                    Common.BCBmp.Dispose();
                                    Common.BCBmp = null;
                                }
                                Common.BCBmp = new Bitmap(fNameF.Replace('\\', Path.DirectorySeparatorChar));
                                if (imgBackCover.Image != null)
                                {
                                    imgBackCover.Image.Dispose();
                                    imgBackCover.Image = null;
                                }
                                imgBackCover.Image = (Bitmap)Common.BCBmp.Clone();
                                imgBackCover.Refresh();
                            }
                            if (imgBackCover.Image != null)
                                addtooltip(imgBackCover, ZenvaZo.Properties.Resources.DoubleClickViewLargeImage);
                        }
                        else
                        {
                            // A video row returns with an error and no grid re-check. Other rows
                            // get the back-cover message.
                            if (Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("V"))
                            {
                                System.Windows.Forms.MessageBox.Show(this, Resources.VideoSelectionError, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForBackCover);
                        }
                        break;
                    }
                    else if ((Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_CellImageType].Value)) == "Inner Images" && Convert.ToString(dgv_ImagesUpload.Rows[selectedrow].Cells[dgv_ImagesUpload_FileType].Value).Equals("I"))
                    {
                        // A back cover is already placed. Yes removes it through pictBCDel_Click
                        // and retries the loop. No keeps it.
                        if (System.Windows.Forms.MessageBox.Show(Resources.BackCoverAlreadySelected, Resources.MsgBoxConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            pictBCDel_Click(sender, new EventArgs());
                        }
                        else
                        {
                            // The image is non-null here, because a null image would have reset
                            // backcover above.
                            imgBackCover.Image.Dispose();
                            imgBackCover.Image = null;
                            imgBackCover.Refresh();
                            if (Common.BCBmp != null)
                            {
                                imgBackCover.Image = (Image)Common.BCBmp.Clone();
                                imgBackCover.Refresh();
                            }
                            break;
                        }
                    } else {
                        System.Windows.Forms.MessageBox.Show(Resources.SelectOtherImageForBackCover);
                        break;
                    }
                }
                // Reached only on break paths, before the grid re-check.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.SuppressFinalize(this);
                ImageProceed.Enabled = false;
                dgv_ImagesUpload.Enabled = false;
                checkGridtoSplitandColor();
                dgv_ImagesUpload.Enabled = true;
                ImageProceed.Enabled = true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Starts a drag from the grid. dgv_ImagesUpload_CellClick runs first for every button and
        /// click count, so its click handling precedes the drag. Only a single left click on a data
        /// cell, with row and column both at least 0, starts a drag, and a header click (row -1)
        /// returns after the click call.
        /// </summary>
        private void dgv_ImagesUpload_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                dgv_ImagesUpload_CellClick(sender, new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                if (e.Button == MouseButtons.Left && e.Clicks == 1)
                {
                    if (e.RowIndex < 0)
                    {
                        return;
                    }
                    else
                    {
                        if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                        {
                            // The payload is the row's folder cell as a string, and a null folder
                            // starts no drag. DoDragDrop blocks until the drop ends, so a DragDrop
                            // handler above runs inside this call.
                            var f = (string)dgv_ImagesUpload.Rows[e.RowIndex].Cells[dgv_ImagesUpload_CellFolder].Value;
                            if (f != null)
                                dgv_ImagesUpload.DoDragDrop(f, DragDropEffects.Copy);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens ZoomImage with a copy of Common.PrevImageBmp, or shows SelectImageToView when
        /// there is none. The using block clones the shared bitmap and the dialog receives a second
        /// clone, so the dialog never gets the shared object itself.
        /// </summary>
        private void imgPreview_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Common.PrevImageBmp != null)
                {
                    using (Bitmap imgclone = (Bitmap)Common.PrevImageBmp.Clone())
                    {
                        if (imgclone != null)
                        {
                            using (ZoomImage zoom = new ZoomImage())
                            {
                                zoom.ZoomImg = (Bitmap)imgclone.Clone();
                                // ShowDialog is modal. The explicit cleanup runs only when it
                                // returns OK, and for any other result the using blocks still
                                // dispose the clone and the dialog on exit.
                                if (DialogResult.OK == zoom.ShowDialog())
                                {
                                    imgclone.Dispose();
                                    zoom.Hide();
                                    zoom.Dispose();
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    GC.SuppressFinalize(this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.SelectImageToView, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like imgPreview_DoubleClick but on Common.FCBmp, so the zoom shows the stored
        /// cover and not the box's own clone.
        /// </summary>
        private void imgFontCover_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Common.FCBmp != null)
                {
                    using (Bitmap imgclone = (Bitmap)Common.FCBmp.Clone())
                    {
                        if (imgclone != null)
                        {
                            using (ZoomImage zoom = new ZoomImage())
                            {
                                zoom.ZoomImg = (Bitmap)imgclone.Clone();
                                if (DialogResult.OK == zoom.ShowDialog())
                                {
                                    imgclone.Dispose();
                                    zoom.Hide();
                                    zoom.Dispose();
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    GC.SuppressFinalize(this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.SelectImageToView, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like imgPreview_DoubleClick but on Common.FIBmp, and shows SelectImageToView when
        /// no front image is loaded.
        /// </summary>
        private void imgFrontImage_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Common.FIBmp != null)
                {
                    using (Bitmap imgclone = (Bitmap)Common.FIBmp.Clone())
                    {
                        if (imgclone != null)
                        {
                            using (ZoomImage zoom = new ZoomImage())
                            {
                                zoom.ZoomImg = (Bitmap)imgclone.Clone();
                                if (DialogResult.OK == zoom.ShowDialog())
                                {
                                    imgclone.Dispose();
                                    zoom.Hide();
                                    zoom.Dispose();
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    GC.SuppressFinalize(this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.SelectImageToView, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like imgPreview_DoubleClick but on Common.BIBmp, and shows SelectImageToView when
        /// no back image is loaded.
        /// </summary>
        private void imgBackImage_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Common.BIBmp != null)
                {
                    using (Bitmap imgclone = (Bitmap)Common.BIBmp.Clone())
                    {
                        if (imgclone != null)
                        {
                            using (ZoomImage zoom = new ZoomImage())
                            {
                                zoom.ZoomImg = (Bitmap)imgclone.Clone();
                                if (DialogResult.OK == zoom.ShowDialog())
                                {
                                    imgclone.Dispose();
                                    zoom.Hide();
                                    zoom.Dispose();
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    GC.SuppressFinalize(this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.SelectImageToView, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works like imgPreview_DoubleClick but on Common.BCBmp. The dialog gets its own clone, so
        /// the stored back cover stays in place for the drop handlers.
        /// </summary>
        private void imgBackCover_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (Common.BCBmp != null)
                {
                    using (Bitmap imgclone = (Bitmap)Common.BCBmp.Clone())
                    {
                        if (imgclone != null)
                        {
                            using (ZoomImage zoom = new ZoomImage())
                            {
                                zoom.ZoomImg = (Bitmap)imgclone.Clone();
                                if (DialogResult.OK == zoom.ShowDialog())
                                {
                                    imgclone.Dispose();
                                    zoom.Hide();
                                    zoom.Dispose();
                                    GC.Collect();
                                    GC.WaitForPendingFinalizers();
                                    GC.SuppressFinalize(this);
                                }
                            }
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Resources.SelectImageToView, Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion DragAndDrop Images to W P and F WP
    }
}
