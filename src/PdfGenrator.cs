/*
 * Writes an album's order sheet as an A4 PDF, drawing everything as a single seven-column
 * iTextSharp table. The public method reads the album row, joined to its party, and lays out album
 * and party details, five feedback rows split from one pipe-separated comment, and a footer with
 * the app version and a support line. A helper adds the company header rows first, read from the
 * Company table. Both lookups go through the Common instance held in a field. The writer must be
 * bound and the document opened before content is added, and the document closed before the file
 * stream is disposed.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;

namespace ZenvaZo
{
    /// <summary>
    /// Renders album order details from the local database into PDF files with iTextSharp.
    /// </summary>
    public class PdfGenrator
    {
        /// <summary>
        /// Shared by CreateOdredFile and addHeaderInPDF, so both queries go through the same Common
        /// object created with each PdfGenrator.
        /// </summary>
        private Common cmn = new Common();
       
        /// <summary>
        /// Creates or overwrites the file named by OrderFileName and fills it with one table for
        /// the album whose Album_ID equals AlbumID. The album must exist: with no matching row,
        /// Rows[0] throws and no table is added. Only IOException is caught, and it is rethrown, so
        /// every failure reaches the caller.
        /// </summary>
        public void CreateOdredFile(string AlbumID, FileInfo OrderFileName)
        {
            // A4 is 595 points wide, so with 25 left and 20 right margins the usable width is 595
            // - 25 - 20 = 550, exactly the table's TotalWidth set below.
            Document document = new Document(PageSize.A4, 25f, 20f, 20f, 20f);
            try
            {
                // FileMode.Create replaces an existing file of that name; a file held open
                // elsewhere makes this constructor throw IOException.
                using (FileStream fileStream = new FileStream(OrderFileName.FullName, FileMode.Create, FileAccess.ReadWrite))
                {
                    // Binding the writer to the document and stream has to happen before
                    // document.Open(), so the opened document has a PDF writer to send its content
                    // to.
                    PdfWriter.GetInstance(document, fileStream);

                    document.Open();

                    // Doubling each single quote keeps the ID inside the string literal, e.g. A'1
                    // becomes 'A''1'; a null ID searches for the empty string. The left join keeps
                    // the album row even with no matching Party, leaving PartyName, City and Phone
                    // as DBNull.
                    string Query = "Select Uploads.Album_ID,Uploads.Album_Name,Uploads.Job_No,Party.PartyName,Party.City,Party.Phone,Uploads.Album_UploadDate,Uploads.Comment_By,Uploads.Cmnt_InsrtDate,Uploads.Comment\r\n                             FROM Uploads Left Join Party on Uploads.PartyId=Party.Id\r\n                             Where Uploads.Album_ID='" + (AlbumID ?? string.Empty).Replace("'", "''") + "'";

                    DataTable dt = cmn.getDataTableLocal(Query);

                    // Only the first row is read. Convert.ToString turns a DBNull column into an
                    // empty string, so missing party data prints as blank cells rather than
                    // failing.
                    string GalleryName = Convert.ToString(dt.Rows[0]["Album_Name"]);
                    string JobNo = Convert.ToString(dt.Rows[0]["Job_No"]);
                    string PartyName = Convert.ToString(dt.Rows[0]["PartyName"]);
                    string Phone = Convert.ToString(dt.Rows[0]["Phone"]);
                    string Location = Convert.ToString(dt.Rows[0]["City"]);
                    string AlbumDate = Convert.ToString(dt.Rows[0]["Album_UploadDate"]);
                    string FeedbackBy = Convert.ToString(dt.Rows[0]["Comment_By"]);
                    string FeedbackOn = Convert.ToString(dt.Rows[0]["Cmnt_InsrtDate"]);
                    // Comment holds pipe-separated sections, read below as indexes 0 to 4, one for
                    // each part of the album from the front cover to the back cover. The pipes added
                    // give a missing section, or a comment not yet made, an empty part.
                    string[] Feedback = (Convert.ToString(dt.Rows[0]["Comment"]) + "||||").Split('|');

                    // Cells flow left to right and wrap to the next row once 7 columns are filled,
                    // counting columns taken by a cell reaching down from the row above, so every
                    // span below is counted to keep each label on its intended row.
                    PdfPTable table = new PdfPTable(7);
                    table.TotalWidth = 550f;
                    table.LockedWidth = true;
                    // Equal relative widths: each column gets 550 / 7, about 78.6 points.
                    float[] widths = new float[] { 4f, 4f, 4f, 4f, 4f, 4f, 4f };
                    table.SetWidths(widths);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 20f;
                    table.SpacingAfter = 30f;

                    // Called before any other cell so the company header forms the table's first
                    // three full-width rows.
                    addHeaderInPDF(ref table);

                    // Labels use the 10-point bold font, values the 15-point font, and the party
                    // block the 12-point font.
                    Font Bold = new Font();
                    Bold.SetStyle(Font.BOLD);
                    Bold.Size = 10;
                    Font Regular = new Font();
                    Regular.Size = 12;
                    Font Regularbig = new Font();
                    Regularbig.Size = 15;

                    // Party name and city on two lines, spanning 3 columns and 2 rows; the cells
                    // of the next two rows fill only the 4 columns beside it.
                    PdfPCell PartyCell = new PdfPCell(new Phrase(PartyName + Environment.NewLine + Location, Regular));
                    PartyCell.PaddingTop = 5f;
                    PartyCell.PaddingBottom = 5f;
                    PartyCell.Colspan = 3;
                    PartyCell.PaddingLeft = 10f;
                    PartyCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                    PartyCell.Rowspan = 2;
                    PartyCell.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(PartyCell);



                    // First row beside the party block: label (1) + album name (3) = 4 columns,
                    // plus 3 from the party cell makes 7.
                    PdfPCell cell = new PdfPCell(new Phrase("Album Title", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    PdfPCell cell1 = new PdfPCell(new Phrase(GalleryName, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 3;
                    cell1.Rowspan = 1;
                    cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell1);

                    // Second row beside the party block: this blank cell (1), the Album ID label
                    // (1) and its value (2) fill the 4 free columns.
                    cell = new PdfPCell(new Phrase(" ", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell = new PdfPCell(new Phrase("Album ID", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(AlbumID, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 2;
                    cell1.Rowspan = 1;
                    cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell1);



                    // Contact No. (1) + phone (2) + blank (1) + Upload Date (1) + date (2) = 7,
                    // one full row.
                    cell = new PdfPCell(new Phrase("Contact No.", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.PaddingLeft = 10f;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(Phone, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 2;
                    cell1.Rowspan = 1;
                    cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell1);

                    cell = new PdfPCell(new Phrase(" ", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell = new PdfPCell(new Phrase("Upload Date", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.Rowspan = 1;
                    cell.PaddingLeft = 10f;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(AlbumDate, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 2;
                    cell1.Rowspan = 1;
                    cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell1);

                    // Feedback By (1) + name (2) + print-date label (2) + current time (2) = 7.
                    cell = new PdfPCell(new Phrase("Feedback By", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(FeedbackBy, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 2;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);

                    cell = new PdfPCell(new Phrase("Document Print Date & Time", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 2;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    // The print time is taken when the sheet is built and formatted by the current
                    // culture.
                    cell1 = new PdfPCell(new Phrase(System.DateTime.Now.ToString(), Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 2;
                    cell1.Rowspan = 1;
                    cell1.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.AddCell(cell1);

                    // Feedback Date (1) + date (6) = 7.
                    cell = new PdfPCell(new Phrase("Feedback Date", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(FeedbackOn, Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);

                    // A blank full-width row separates the details from the feedback section.
                    cell = new PdfPCell(new Phrase(" ", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 7;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    // Full-width heading row; each of the five rows after it pairs a 1-column
                    // label with a 6-column value.
                    cell = new PdfPCell(new Phrase("Feedback", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 7;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);


                    cell = new PdfPCell(new Phrase("Front Cover", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    // Feedback[0] to Feedback[4] map in order to Front Cover, Front Image, Inner
                    // Images, Back Image and Back Cover; sections after the fifth are not printed.
                    // For a comment a|b the padded text splits into a, b and four empty strings,
                    // so the last three rows print blank.
                    cell1 = new PdfPCell(new Phrase(Feedback[0], Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);


                    cell = new PdfPCell(new Phrase("Front Image", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(Feedback[1], Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);

                    cell = new PdfPCell(new Phrase("Inner Images", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    // The label and text cells together cover all 7 columns of one row, so Back
                    // Image starts on the next row.
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(Feedback[2], Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    // Top-aligned, where the other feedback values set only horizontal alignment.
                    cell1.VerticalAlignment = Element.ALIGN_TOP;
                    cell1.DisableBorderSide(Rectangle.BOTTOM_BORDER);
                    table.AddCell(cell1);




                    cell = new PdfPCell(new Phrase("Back Image", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(Feedback[3], Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);


                    cell = new PdfPCell(new Phrase("Back Cover", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell1 = new PdfPCell(new Phrase(Feedback[4], Regularbig));
                    cell1.PaddingTop = 5f;
                    cell1.PaddingBottom = 5f;
                    cell1.Colspan = 6;
                    cell1.Rowspan = 1;
                    cell1.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.AddCell(cell1);

                    // Footer row: version (3) + support line (4) = 7 columns, which completes the
                    // last row of the table.
                    cell = new PdfPCell(new Phrase("Version : " + Common.CurrentAppVersion, Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 3;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    cell = new PdfPCell(new Phrase("Support : +91-5550100000,0001", Bold));
                    cell.PaddingTop = 5f;
                    cell.PaddingBottom = 5f;
                    cell.Colspan = 4;
                    cell.Rowspan = 1;
                    cell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    cell.PaddingLeft = 10f;
                    table.AddCell(cell);

                    // The whole table is added at once, after all its cells are in place.
                    document.Add(table);

                    // Closing the document finishes the PDF while the stream is still open, so it
                    // must run before the using block disposes the stream.
                    document.Close();

                }
            }
            catch (IOException)
            {
                // The sheet was not written: the caller shows why.
                throw;
            }
        }

        /// <summary>
        /// Reads the first row of the Company table and appends three full-width cells (name,
        /// address with phone, and a blank spacer) to the table passed in. It queries the database
        /// on every call and throws if Company has no rows.
        /// </summary>
        protected void addHeaderInPDF(ref PdfPTable table)
        {
            string Query = "Select CompName,CompAdd,CompPhone from Company";

            DataTable CompanyDetail = cmn.getDataTableLocal(Query);

            string CompanyName = Convert.ToString(CompanyDetail.Rows[0]["CompName"]);
            string CompanyAdd = Convert.ToString(CompanyDetail.Rows[0]["CompAdd"]);
            string CompanyPhone = Convert.ToString(CompanyDetail.Rows[0]["CompPhone"]);
            Font Bold = new Font();
            Bold.SetStyle(Font.BOLD);
            Bold.Size = 20;
            PdfPCell Company = new PdfPCell(new Phrase(CompanyName, Bold));
            // Address and phone share one line joined by a comma, e.g. Main Rd and 123 give Main
            // Rd,123; this phrase is given no font of its own.
            PdfPCell Add = new PdfPCell(new Phrase(CompanyAdd + "," + CompanyPhone));
            PdfPCell BlankCell = new PdfPCell(new Phrase());

            Company.PaddingTop = 10f;
            Company.Colspan = 7;
            Add.Colspan = 7;
            BlankCell.Colspan = 7;

            // The spacer's phrase is empty, so MinimumHeight is what gives it 20 points of height
            // below the address.
            BlankCell.MinimumHeight = 20f;
            Company.HorizontalAlignment = Element.ALIGN_CENTER;
            Add.HorizontalAlignment = Element.ALIGN_CENTER;
            BlankCell.HorizontalAlignment = Element.ALIGN_CENTER;

            // Removing the bottom and top borders joins the three cells into a single box with no
            // inner lines.
            Company.DisableBorderSide(Rectangle.BOTTOM_BORDER);
            Add.DisableBorderSide(Rectangle.BOTTOM_BORDER);
            BlankCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);
            Add.DisableBorderSide(Rectangle.TOP_BORDER);
            BlankCell.DisableBorderSide(Rectangle.TOP_BORDER);
            // Added in this order, each filling a whole 7-column row: name, then address, then
            // spacer.
            table.AddCell(Company);
            table.AddCell(Add);
            table.AddCell(BlankCell);
        }

    }
}
