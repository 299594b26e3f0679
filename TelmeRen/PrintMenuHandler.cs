/*
 * Exports either a grid of quote rows or one fire damper's data sheet to a PDF file chosen in a
 * save dialog. Each public entry point stores printData, sets 25-point margins, builds a
 * PdfDocument and hands it to SaveDocument, which retries when the save fails. The grid path first
 * sizes the columns in SetupPage. It then draws the header and column titles and lays out rows,
 * adding a page whenever the next row would cross the footer line; pages are numbered at the end.
 * The damper path stacks headed sections down one page, and each drawing method returns the point
 * just below what it drew.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Collections.Generic;
using IxsaLor.Dampers;
using IxsaLor.Languages;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
// PDFsharp 6 no longer converts the System.Drawing types; this file uses them only to draw, so
// their names stand for the PDFsharp types.
using XFontStyle = PdfSharp.Drawing.XFontStyleEx;
using Point = PdfSharp.Drawing.XPoint;
using RectangleF = PdfSharp.Drawing.XRect;
using Color = PdfSharp.Drawing.XColors;
// Mono's PageSettings needs an installed printer; only the margins are used here.
using PageSettings = Stubs.PageSettings;

namespace TelmeRen {
    /// <summary>
    /// Keeps layout and header state in fields between the drawing calls of one export; the public
    /// methods and SetupPage reset that state before the pages are drawn.
    /// </summary>
    public class PrintMenuHandler {

        private string Header = "Quote: ";

        /// <summary>
        /// Sum of the grid's on-screen column widths. SetupPage divides the printable width by it
        /// to scale each column, so PrintProject must fill it before the grid is drawn.
        /// </summary>
        private int nTotalWidth;

        /// <summary>
        /// Supplies the labels and texts that DrawHeader writes at the top of every page, so it is
        /// assigned before any page is drawn.
        /// </summary>
        private PrintData printData;

        /// <summary>
        /// Parallel lists indexed by grid column: the left edge in points (the first starts at the
        /// left margin), the scaled width and the column's type. SetupPage fills all three
        /// together, and DrawColumns and PrintAllRows read them by the same index.
        /// </summary>
        private List<int> PrintGridView_oColumnLefts = new List<int>();
        private List<int> PrintGridView_oColumnWidths = new List<int>();
        private List<Type> PrintGridView_oColumnTypes = new List<Type>();
        /// <summary>
        /// Height in points of every grid row and of the title row. SetupPage sets it from the
        /// measured title height plus 11, and it is reassigned for each column, so the last
        /// column's title decides it.
        /// </summary>
        private int PrintGridView_nHeight;

        /// <summary>
        /// Builds a PDF of the grid only when a file is chosen. The order matters: margins first,
        /// then the total column width, then PrintGridView, which needs both.
        /// </summary>
        public void PrintProject(PrintData printData, DataGridView toPrint) {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Portable Document Format|*.pdf";
            saveFileDialog.Title = "Save as PDF";
            // The suggested name is the quote text plus ".pdf"; a quote "Q17" suggests "Q17.pdf".
            saveFileDialog.FileName = printData.txtProjQuote + ".pdf";
            // Cancelling the dialog means "no file chosen", and nothing is built.
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {

                this.printData = printData;

                // Set anew on every export, so a handler used before keeps no earlier quote.
                this.Header = "Quote: " + printData.txtProjQuote;

                PageSettings pageSettings = new PageSettings();
                SetUpPrint(pageSettings);

                // Reset before summing, so a second export does not add onto the earlier grid's
                // total. Column widths of 100, 60 and 40 give 200.
                this.nTotalWidth = 0;
                foreach (DataGridViewColumn oColumn in toPrint.Columns) {
                    this.nTotalWidth += oColumn.Width;
                }

                PdfDocument document = new PdfDocument();

                // Draws every page, including rows, page breaks and page numbers, into the
                // document before it is saved.
                PrintGridView(document, pageSettings, toPrint);

                this.SaveDocument(document, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// The damper's code both names the suggested file and becomes Header. The airflow values,
        /// pressure limits and discount are passed unchanged to the section drawers.
        /// </summary>
        public void PrintDamper(PrintData printData, FireDamperBase toPrint, double airFlow, double calculatedAirFlow, string airFlowUnit, double maxPressureDrop, double minPressureDrop, double discountFactor) {
            String Elvis = toPrint.GetElvisCode();

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Portable Document Format|*.pdf";
            saveFileDialog.Title = "Save as PDF";
            saveFileDialog.FileName = Elvis + ".pdf";

            if (saveFileDialog.ShowDialog() == DialogResult.OK) {

                this.printData = printData;

                this.Header = Elvis;

                PageSettings pageSettings = new PageSettings();
                SetUpPrint(pageSettings);

                PdfDocument document = new PdfDocument();

                PrintDamper(document, pageSettings, toPrint, airFlow, calculatedAirFlow, airFlowUnit, maxPressureDrop, minPressureDrop, discountFactor);

                this.SaveDocument(document, saveFileDialog.FileName);

            }

        }

        /// <summary>
        /// Loops until a save succeeds or the user gives up. On an exception, Cancel in the message
        /// box ends the loop with nothing saved. Retry opens a new dialog prefilled with the failed
        /// file's name, and the chosen path is tried on the next pass. The flag therefore means
        /// "stop trying", not "saved".
        /// </summary>
        private void SaveDocument(PdfDocument document, String fileName) {
            bool success = false;
            while (!success) {
                try {
                    document.Save(fileName);
                    success = true;
                } catch (Exception e) {
                    if (MessageBox.Show("Unable to save to " + fileName + ".\n\n" + e.Message, "Error", MessageBoxButtons.RetryCancel) == DialogResult.Cancel) {
                        success = true;
                    } else {
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "Portable Document Format|*.pdf";
                        saveFileDialog.Title = "Save as PDF";
                        // Keeps the part after the last backslash. For "C:\out\Q17.pdf"
                        // LastIndexOf gives 6, start is 7, and the name is "Q17.pdf". With no
                        // backslash LastIndexOf gives -1, start is 0, and the whole name is kept.
                        int start = fileName.LastIndexOf(@"\") + 1;
                        saveFileDialog.FileName = fileName.Substring(start, fileName.Length - start);
                        // The user's new choice from the dialog replaces fileName and is tried on
                        // the next pass of the loop; cancelling it ends the loop unsaved.
                        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                            fileName = saveFileDialog.FileName;
                        } else {
                            success = true;
                        }
                    }
                }
            }
        }

        #region Print Menu handlers
        /// <summary>
        /// Page settings when printing
        /// </summary>
        /// <param name="pageSettings">Page settings to set the margins on</param>
        private void SetUpPrint(PageSettings pageSettings) {
            // These values are used directly as page coordinates by every drawing method, so all
            // four margins are 25 points.
            pageSettings.Margins.Top = 25;
            pageSettings.Margins.Bottom = 25;
            pageSettings.Margins.Left = 25;
            pageSettings.Margins.Right = 25;
        }

        /// <summary>
        /// Draws the grid view into the PDF document
        /// </summary>
        private void PrintGridView(PdfDocument document, PageSettings pageSettings, DataGridView toPrint) {

            // SetupPage adds the first page and fills the column lists that DrawColumns and
            // PrintAllRows index into, so it must run first.
            PdfPage page = this.SetupPage(document, pageSettings, toPrint);
            Point startPoint = DrawHeader(pageSettings, page);
            startPoint = DrawColumns(pageSettings, page, startPoint, toPrint);
            // With draw false, DrawFooter paints nothing and only returns the footer line's
            // position, which serves as the bottom limit for rows. Page numbers need the final
            // page count, so they are drawn after all rows.
            Point footerPoint = DrawFooter(pageSettings, page, 0, 0, false);

            // The page and both points are passed by ref because PrintAllRows adds pages and moves
            // the drawing point, and the changes must carry from row to row.
            this.PrintAllRows(document, pageSettings, toPrint, ref page, ref startPoint, ref footerPoint);

            this.DrawFooterOnAllPages(document, pageSettings);

        }

        /// <summary>
        /// Numbers pages from 1, so three pages show "1 / 3", "2 / 3" and "3 / 3". It must run
        /// after every row is laid out so that Pages.Count is final.
        /// </summary>
        private void DrawFooterOnAllPages(PdfDocument document, PageSettings pageSettings) {
            int nPage = 1;

            foreach (PdfPage page in document.Pages) {
                DrawFooter(pageSettings, page, nPage++, document.Pages.Count, true);
            }
        }

        /// <summary>
        /// Walks the rows in grid order and draws each at startPoint, then moves down one row
        /// height. Before each row it checks whether the row still fits above the footer line. If
        /// it does not, it starts a new page with the header and column titles repeated. The footer
        /// limit from the first page is used for every page.
        /// </summary>
        private void PrintAllRows(PdfDocument document, PageSettings pageSettings, DataGridView toPrint, ref PdfPage currentPage, ref Point startPoint, ref Point footerPoint) {
            for (int nRow = 0; nRow < toPrint.Rows.Count; nRow++) {
                DataGridViewRow oRow = toPrint.Rows[nRow];

                // With a row height of 22, a row starting at Y 800 and a footer line at 810 does
                // not fit, since 822 > 810, so it goes to a new page.
                if (startPoint.Y + PrintGridView_nHeight > footerPoint.Y) {
                    currentPage = document.AddPage();
                    startPoint = this.DrawHeader(pageSettings, currentPage);
                    startPoint = this.DrawColumns(pageSettings, currentPage, startPoint, toPrint);
                }

                // A fresh XGraphics is opened per row on whichever page is current; each branch
                // below disposes it before the next row.
                XGraphics graphics = XGraphics.FromPdfPage(currentPage);
                XFont myFont = new XFont("Arial", 8, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));

                int nColumn = 0;

                // The last grid row is not drawn as cells. In its place, one line shows the sum of
                // TotalNetPrice over all earlier rows. A reopened project's cells hold Single
                // (its table's money columns are real), so each value is converted.
                if (nRow == toPrint.Rows.Count - 1) {
                    // The total line sits 10 points below the last drawn row and is 10 points
                    // high. It is the final row, so startPoint is not advanced afterwards.
                    startPoint.Y += 10;
                    double acumNetPrice = 0;
                    for (int i = 0; i < toPrint.Rows.Count - 1; i++) {
                        acumNetPrice += Convert.ToDouble(toPrint.Rows[i].Cells["TotalNetPrice"].Value);
                    }
                    // Uses banker's rounding to two places: a sum of 2.125 becomes 2.12, not 2.13.
                    acumNetPrice = Math.Round(acumNetPrice, 2, MidpointRounding.ToEven);
                    // The line is one language string, a colon, the total with group separators
                    // and two decimals, then a second language string. It spans the full width
                    // between the margins.
                    graphics.DrawString(Language.GetString(103)+": "+String.Format("{0:n2}", acumNetPrice)+" "+Language.GetString(112), myFont, new XSolidBrush(Color.Black), new RectangleF(pageSettings.Margins.Left, startPoint.Y, (float)currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right, 10), XStringFormats.TopLeft);
                    graphics.Dispose();
                } else {
                    // Cells are paired with the column lists by position through nColumn, so the
                    // lists must hold one entry per grid column in the same order.
                    foreach (DataGridViewCell oCell in oRow.Cells) {
                        // Only text-box and link columns have their value drawn; cells of other
                        // column types get just the border below.
                        if (PrintGridView_oColumnTypes[nColumn] == typeof(DataGridViewTextBoxColumn) ||
                        PrintGridView_oColumnTypes[nColumn] == typeof(DataGridViewLinkColumn)) {

                            String CellValue;
                            // Columns from index 6 on are shown with group separators and two
                            // decimals, so 1234.5 becomes "1,234.50" in a culture using those
                            // separators. A string value ignores the format and is shown as it is.
                            if (nColumn > 5) {
                                CellValue = String.Format("{0:n2}", oCell.Value);
                            } else {
                                CellValue = oCell.Value.ToString();
                            }


                            // Wrap the text if it is too wide for the column
                            if (this.CheckString(ref CellValue,
                                graphics, myFont, this.PrintGridView_oColumnWidths[nColumn])) {

                                // Adds spaces inside any word that is wider than the column, so
                                // the formatter can break every word within the column width.
                                CellValue = ChopString(CellValue, graphics, myFont, this.PrintGridView_oColumnWidths[nColumn]);

                                XTextFormatter tf = new XTextFormatter(graphics);
                                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                                tf.DrawString(
                                    CellValue,
                                    myFont,
                                    new XSolidBrush(XColor.FromArgb(oCell.InheritedStyle.ForeColor.ToArgb())),
                                    new RectangleF(this.PrintGridView_oColumnLefts[nColumn] + 2, startPoint.Y + 2, this.PrintGridView_oColumnWidths[nColumn] - 4, PrintGridView_nHeight - 2),
                                    XStringFormats.TopLeft);

                            } else {


                                // Text that fits is centred both ways in the full cell.
                                graphics.DrawString(
                            CellValue,
                            myFont,
                            new XSolidBrush(XColor.FromArgb(oCell.InheritedStyle.ForeColor.ToArgb())),
                            new RectangleF(this.PrintGridView_oColumnLefts[nColumn], startPoint.Y,
                                this.PrintGridView_oColumnWidths[nColumn], this.PrintGridView_nHeight),
                            XStringFormats.Center);
                            }

                        }

                        // Every cell gets its border, whatever the column type.
                        graphics.DrawRectangle(XPens.Black,
                            new XRect(
                                this.PrintGridView_oColumnLefts[nColumn],
                                startPoint.Y,
                                this.PrintGridView_oColumnWidths[nColumn],
                                this.PrintGridView_nHeight));

                        nColumn++;
                    }

                    graphics.Dispose();

                    // The next row starts directly below this one, with no gap.
                    startPoint.Y += PrintGridView_nHeight;


                }
            }
        }

        /// <summary>
        /// Adds the first page and works out the column layout. The printable width is divided
        /// among the columns in proportion to their grid widths, and each width is floored, so the
        /// columns can fall a few points short of the right margin. With a printable width of 545
        /// and grid widths 100, 60 and 40 (total 200), the widths are 272, 163 and 109 and the
        /// lefts are 25, 297 and 460.
        /// </summary>
        private PdfPage SetupPage(PdfDocument document, PageSettings pageSettings, DataGridView toPrint) {
            PdfPage page = document.AddPage();

            double printWidth = (double)page.Width - pageSettings.Margins.Right - pageSettings.Margins.Left;
            int offset = pageSettings.Margins.Left;

            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));

            // The lists are filled anew for each export, so a handler used before keeps no
            // earlier grid's columns.
            this.PrintGridView_oColumnLefts.Clear();
            this.PrintGridView_oColumnWidths.Clear();
            this.PrintGridView_oColumnTypes.Clear();
            foreach (DataGridViewColumn oColumn in toPrint.Columns) {
                int nColumnWidth = (int)Math.Floor(
                    oColumn.Width * (printWidth / this.nTotalWidth));
                // Measured with this 10-point font, though the titles are later drawn at 8 points.
                // The last column's value stays in place.
                PrintGridView_nHeight = Convert.ToInt32(graphics.MeasureString(oColumn.HeaderText, myFont).Height + 11);
                this.PrintGridView_oColumnLefts.Add(offset);
                this.PrintGridView_oColumnWidths.Add(nColumnWidth);
                // Recorded so PrintAllRows can tell text-box and link columns from other column
                // types.
                this.PrintGridView_oColumnTypes.Add(oColumn.GetType());
                offset += nColumnWidth;
            }

            graphics.Dispose();

            return page;
        }

        /// <summary>
        /// Splits the text on spaces. For each word wider than width, it finds the longest prefix
        /// that fits, but always keeps at least one character, inserts a space after it and
        /// recurses so the rest is split in turn. If "ABCDEFG" fits only up to "ABCD", it becomes
        /// "ABCD EFG", and "EFG" is checked again. Words of one character are left whole even when
        /// too wide.
        /// </summary>
        private string ChopString(string entry, XGraphics gfx, XFont font, int width) {

            string[] parts = entry.Split(' ');

            for (int i = 0; i < parts.Length; i++) {
                XSize size = gfx.MeasureString(parts[i], font);

                // A single character wider than the column is left as it is; it can't be split.
                if (size.Width > width && parts[i].Length > 1) {
                    int index = parts[i].Length;
                    // Shrinks the prefix one character at a time until it fits. The loop stops at
                    // 1, so at least one character stays before the space, every split shortens
                    // the word and the recursion ends.
                    while (index > 1 && gfx.MeasureString(parts[i].Substring(0, index), font).Width > width) {
                        index--;
                    }
                    if (parts[i].Length - index < 1 && index > 3) {
                        index--;
                    }
                    // The index is below the word's length here, because the full word failed the
                    // fit test, so neither piece is empty.
                    parts[i] = parts[i].Insert(index, " ");
                    parts[i] = ChopString(parts[i], gfx, font, width);
                }
            }

            // Rejoined with single spaces. Runs of spaces in the input produce empty parts in
            // Split, so they survive unchanged.
            return string.Join(" ", parts);

        }

        #endregion

        #region Print Damper

        /// <summary>
        /// Lays out one page top to bottom: header, damper drawing, pressure drop, dimensions,
        /// cover plates when InstallationAccessories is set, sound data, then ordering data. Each
        /// section starts at the point the previous one returned. There is no page-break check, so
        /// every section goes on this single page.
        /// </summary>
        private void PrintDamper(PdfDocument document, PageSettings pageSettings, FireDamperBase toPrint, double airFlow, double calculatedAirFlow, string airFlowUnit, double maxPressureDrop, double minPressureDrop, double discountFactor) {

            PdfPage page = document.AddPage();
            Point point = DrawHeader(pageSettings, page);
            DrawFooter(pageSettings, page, 0, 0, false);
            point = DrawDamper(pageSettings, page, point, toPrint);
            // Leaves 40 points below the drawing before the first table.
            point.Y += 40;
            point = DrawPressureDrop(pageSettings, page, point, airFlow, calculatedAirFlow, airFlowUnit, maxPressureDrop, minPressureDrop, toPrint);
            point.Y += 10;
            point = DrawDimensions(pageSettings, page, point, toPrint);
            if (toPrint.InstallationAccessories) {
                point = DrawCoverPlates(pageSettings, page, point, toPrint);
            }
            point.Y += 10;
            point = DrawSoundData(pageSettings, page, point, calculatedAirFlow, toPrint);
            point.Y += 10;
            point = DrawOrderingDataDamper(pageSettings, page, point, toPrint, discountFactor);
            if (toPrint.InstallationAccessories) {
                point = DrawOrderingDataCoverPlates(pageSettings, page, point, toPrint, discountFactor);
            }

        }

        /// <summary>
        /// Draws the damper picture at 70% of the printable width, centred across the page, with
        /// its height scaled from the image's aspect ratio. A printable width of 545 gives 381, and
        /// a 200 × 100 image then becomes 190 high. If any step throws, height stays 0 and the next
        /// section starts at the same Y.
        /// </summary>
        private Point DrawDamper(PageSettings pageSettings, PdfPage page, Point point, FireDamperBase toPrint) {

            XGraphics graphics = XGraphics.FromPdfPage(page);

            int height = 0;

            try {
                // PDFsharp 6 reads images from streams only, so the drawing goes through a PNG.
                System.IO.MemoryStream png = new System.IO.MemoryStream();
                toPrint.Drawing.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                XImage image = XImage.FromStream(png);
                // The page width is truncated to an int before the margins are subtracted, then
                // the result is scaled and truncated again.
                int width = (int)(((int)(double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right) * 0.7);

                height = (int)((double)width / image.PointWidth * image.PointHeight); // scale image
                XRect rectDestination = new XRect(
                    (int)((double)page.Width / 2 - width / 2), point.Y, width, height);

                // The source rectangle covers the whole image, so nothing is cropped.
                XRect rectSource = new XRect(0, 0, (int)image.PointWidth, (int)image.PointHeight);

                graphics.DrawImage(image, rectDestination, rectSource, XGraphicsUnit.Point);
            } catch {
                //Don't draw damper image if missing.
            }

            graphics.Dispose();

            // X passes through unchanged; only Y moves down by the drawn height.
            return new Point(point.X, point.Y + height);
        }

        /// <summary>
        /// Clamps the displayed pressure drop to the limits. With a maximum of 300 and a minimum of
        /// 5, a drop of 412 shows "&gt;300", 3.2 shows "&lt;5" and 47.26 shows "47.3". Values equal
        /// to a limit print as numbers, and the limits themselves use default formatting rather
        /// than one decimal.
        /// </summary>
        private String GetPressureDropString(double calculatedAirFlow, double maxPressureDrop, double minPressureDrop, FireDamperBase toPrint) {
            double dp = toPrint.CalculatePressureDrop(calculatedAirFlow);
            if (dp > (maxPressureDrop)) {
                return (">"+maxPressureDrop);
            } else if ( dp < minPressureDrop){
                return ("<"+minPressureDrop);
            } else {
                return String.Format("{0:n1}", dp);
            }
        }

        /// <summary>
        /// Labels and values are paired by index in DrawData. Pressure drop and velocity are
        /// computed from calculatedAirFlow, while airFlow is printed as given with its unit.
        /// </summary>
        private Point DrawPressureDrop(PageSettings pageSettings, PdfPage page, Point point, double airFlow, double calculatedAirFlow, string airFlowUnit, double maxPressureDrop, double minPressureDrop, FireDamperBase toPrint) {

            point = DrawHeading(pageSettings, page, point, Language.GetString(52));
            point = DrawData(pageSettings, page, point, new string[]
                    {
                        "ΔPs", Language.GetString(68), Language.GetString(98), Language.GetString(8)
                    },
                    new string[]
                    {
                        GetPressureDropString(calculatedAirFlow, maxPressureDrop, minPressureDrop, toPrint) + " (Pa)",
                        String.Format("{0:n1}", toPrint.GetVelocity(calculatedAirFlow)) + " (m/s)",
                        String.Format("{0:n3}", toPrint.CalculateFreeArea())  + " (m²)"  ,
                        airFlow.ToString() + " " + airFlowUnit                
                    });

            return point;
        }

        /// <summary>
        /// Five label-and-value rows, each value with one decimal and its unit.
        /// </summary>
        private Point DrawDimensions(PageSettings pageSettings, PdfPage page, Point point, FireDamperBase toPrint) {

            point = DrawHeading(pageSettings, page, point, Language.GetString(20));
            point = DrawData(pageSettings, page, point, new string[]
                    {
                        "L", "R1", "R2", "Weight", Language.GetString(69)
                    },
                    new string[]
                    {
                        String.Format("{0:n1}", toPrint.GetL()) + " (mm)",
                        String.Format("{0:n1}", toPrint.GetR1()) + " (mm)", 
                        String.Format("{0:n1}", toPrint.GetR2()) + " (mm)",
                        String.Format("{0:n1}", toPrint.GetWeight()) + " (kg)",
                        String.Format("{0:n1}", toPrint.GetVolume()) + " (l)"
                    });

            return point;
        }

        /// <summary>
        /// Drawn only when InstallationAccessories is set; it shows the cover plates' weight and
        /// volume.
        /// </summary>
        private Point DrawCoverPlates(PageSettings pageSettings, PdfPage page, Point point, FireDamperBase toPrint) {

            point = DrawHeading(pageSettings, page, point, Language.GetString(13));
            point = DrawData(pageSettings, page, point, new string[]
                    {
                        Language.GetString(67),Language.GetString(69)
                    },
                    new string[]
                    {
                        String.Format("{0:n1}", toPrint.CoverPlates.Weight) + " (kg)",
                        String.Format("{0:n1}", toPrint.CoverPlates.Volume) + " (l)"
                    });

            return point;
        }

        /// <summary>
        /// Draws a two-row table of nine equal columns across the printable width: a grey label
        /// row, then a white value row, each one line of the 10-point font high. A printable width
        /// of 545 gives columns about 60.56 wide. The levels are rounded to whole numbers by the n0
        /// format.
        /// </summary>
        private Point DrawSoundData(PageSettings pageSettings, PdfPage page, Point point, double calculatedAirFlow, FireDamperBase toPrint) {

            point = DrawHeading(pageSettings, page, point, Language.GetString(62));
            SoundData toPrintSound = toPrint.GetSoundData(calculatedAirFlow);

            String[] textFields = new string[]
                {
                    "Tot", "63 Hz", "125 Hz", "250 Hz", "500 Hz", "1k Hz", "2k Hz", "4k Hz", "8k Hz"
                };

            String[] dataFields = new string[]
                {
                    String.Format("{0:n0}", toPrintSound.LwTot) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw63) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw125) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw250) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw500) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw1k) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw2k) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw4k) + " (dbA)",
                    String.Format("{0:n0}", toPrintSound.Lw8k) + " (dbA)"
                };
            // As in DrawDamper, the page width is truncated to an int before the margins are
            // subtracted.
            double widthOfPage = (int)(double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right;

            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));

            float splitWidthForEveryColumn = (float)widthOfPage / (float)textFields.Length;
            int height = (int) graphics.MeasureString("A", myFont).Height;

            for (int i = 0; i < textFields.Length; i++) {
                // point.X is still the left margin set by DrawHeader, since every section method
                // passes X through unchanged.
                RectangleF rect1 = new RectangleF(point.X + i * splitWidthForEveryColumn, point.Y, splitWidthForEveryColumn, height);
                graphics.DrawRectangle(XPens.Black, new XSolidBrush(XColors.LightGray), rect1);
                graphics.DrawString(textFields[i], myFont, new XSolidBrush(Color.Black), rect1, XStringFormats.Center);
            }

            point.Y += height;

            for (int i = 0; i < dataFields.Length; i++) {
                RectangleF rect1 = new RectangleF(point.X + i * splitWidthForEveryColumn, point.Y, splitWidthForEveryColumn, height);
                graphics.DrawRectangle(XPens.Black, new XSolidBrush(XColors.White), rect1);
                graphics.DrawString(dataFields[i], myFont, new XSolidBrush(Color.Black), rect1, XStringFormats.Center);
            }

            graphics.Dispose();

            point.Y += height;

            return point;

        }

        /// <summary>
        /// Passes an empty data array, so DrawData draws each line at full width with no value
        /// cell. The net price is the gross price times discountFactor, rounded only by the n2
        /// format, so 250 × 0.6 prints as 150.00.
        /// </summary>
        private Point DrawOrderingDataDamper(PageSettings pageSettings, PdfPage page, Point point, FireDamperBase toPrint, double discountFactor) {

            point = DrawHeading(pageSettings, page, point, Language.GetString(43)+" - "+Language.GetString(15));

            point = DrawData(pageSettings, page, point, new string[]
                {
                    Language.GetString(25)+": " + toPrint.GetElvisCode(),
                    Language.GetString(32)+": " + toPrint.ArticleNumber,
                     Language.GetString(19)+": " + toPrint.GetDescription()+" "+toPrint.GetDescriptionOfMechanism(),
                    Language.GetString(29)+": " + String.Format("{0:n2}",toPrint.GetGrossPrice())+" "+Language.GetString(112),
                    Language.GetString(34)+": " + String.Format("{0:n2}",toPrint.GetGrossPrice()*discountFactor)+" "+Language.GetString(112)
                }, new string[0] 
                );

            return point;
        }

        /// <summary>
        /// Unlike the damper's net price, this one is rounded with banker's rounding before
        /// formatting: 4.25 × 0.5 = 2.125 prints as 2.12.
        /// </summary>
        private Point DrawOrderingDataCoverPlates(PageSettings pageSettings, PdfPage page, Point point, FireDamperBase toPrint, double discountFactor) {
            double toPrintPrice = toPrint.CoverPlates.GrossPrice;

            point = DrawHeading(pageSettings, page, point, Language.GetString(43)+" - "+Language.GetString(13));

            point = DrawData(pageSettings, page, point, new string[]
                {
                     Language.GetString(25)+": " + toPrint.CoverPlates.ElvisCode,
                    Language.GetString(32)+": "+ toPrint.CoverPlates.ArticleNumber,
                    Language.GetString(19)+": " + toPrint.CoverPlates.Description,
                    Language.GetString(29)+": "+ String.Format("{0:n2}",toPrintPrice) +" "+Language.GetString(112),
                    Language.GetString(34)+": " + String.Format("{0:n2}", (Math.Round(toPrintPrice* discountFactor,2,MidpointRounding.ToEven)))+" "+Language.GetString(112)
                }, new string[0]
                );

            return point;
        }



        /// <summary>
        /// Draws a full-width grey bar one line high with bold text at its top left, and returns
        /// the point just below it with X unchanged.
        /// </summary>
        private Point DrawHeading(PageSettings pageSettings, PdfPage page, Point point, string heading) {

            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 10, XFontStyle.Bold, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));
            int width = (int)((double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right);

            int height = (int)graphics.MeasureString(heading, myFont).Height;

            XRect rect1 = new XRect(pageSettings.Margins.Left, point.Y, width, height);
            graphics.DrawRectangle(XPens.Black, new XSolidBrush(XColors.LightGray), rect1);
            graphics.DrawString(heading, myFont, new XSolidBrush(XBrushes.Black), rect1, XStringFormats.TopLeft);

            graphics.Dispose();

            return new Point(point.X, point.Y + height);

        }

        /// <summary>
        /// Draws one row per label, with the label in a box at the left margin. While data has a
        /// matching entry, the box takes 67% of the printable width and the value fills the rest.
        /// Labels beyond data's length use the full width. A row's height is the line height plus
        /// 1, times the number of lines the label needs. With a printable width of 545 the label
        /// width is 365, and a label measuring 800 wide with a line height of 11.5 needs 3 lines,
        /// giving a height of 37.
        /// </summary>
        private Point DrawData(PageSettings pageSettings, PdfPage page, Point point, string[] text, string[] data) {

            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));
            double widthOfPage = (double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right;

            for (int i = 0; i < text.Length; i++) {
                int textWidth = (int)(widthOfPage * 0.67);
                if (i >= data.Length) {
                    textWidth = (int)widthOfPage;
                }

                XSize measureText = graphics.MeasureString(text[i], myFont);

                // The line count is the single-line width divided by the box width, rounded up. An
                // empty label measures 0 wide, so its row gets height 0.
                int height = (int)((measureText.Height + 1) * Math.Ceiling(measureText.Width / textWidth));

                RectangleF rect1 = new RectangleF(pageSettings.Margins.Left, point.Y, textWidth, height);
                graphics.DrawRectangle(XPens.Black, new XSolidBrush(XColors.White), rect1);
                XTextFormatter tf = new XTextFormatter(graphics);
                tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;
                tf.DrawString(
                    text[i],
                    myFont,
                    new XSolidBrush(XBrushes.Black),
                    rect1,
                    XStringFormats.TopLeft);

                if (i < data.Length) {
                    // The value box runs from the end of the label box to the right margin, with
                    // its text centred.
                    rect1 = new RectangleF(pageSettings.Margins.Left + textWidth, point.Y, (float)(widthOfPage - textWidth), height);
                    graphics.DrawRectangle(XPens.Black, new XSolidBrush(XColors.White), rect1);
                    graphics.DrawString(data[i], myFont, new XSolidBrush(XBrushes.Black), rect1, XStringFormats.Center);
                }

                point.Y += height;
            }

            graphics.Dispose();

            return new Point(point.X, point.Y);

        }

        
        #endregion


        #region Additional methods used by PrintGridView handlers
        /// <summary>
        /// Returns true when the string, measured as one line, is wider than width. The ref
        /// parameter is never written.
        /// </summary>
        private bool CheckString(ref string str, XGraphics gfx, XFont font, int width) {
            
            return gfx.MeasureString(str, font).Width > width;
        }
        #endregion

        #region Additional methods to draw parts of page
        /// <summary>
        /// Draws the logo at the top right if it loads, then a rule, then two columns: project and
        /// customer lines on the left and company lines on the right. The left column has seven
        /// lines and the right six, each one line of the 10-point font apart. It ends with a second
        /// rule and returns the point 10 points below that rule, at the left margin.
        /// </summary>
        private Point DrawHeader(PageSettings pageSettings, PdfPage page) {

            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));

            Point point = new Point(pageSettings.Margins.Left, pageSettings.Margins.Top);

            double imageWidth = 0;

            //Try to draw logo at the top of page
            try {
                // A relative path, so it is resolved against the current working directory; any
                // failure to load just skips the logo.
                XImage image = XImage.FromFile("Resources//logo.png");
                graphics.DrawImage(image, (double)page.Width - pageSettings.Margins.Right - image.PointWidth, point.Y);
                // The rule goes 3 points below the logo, with the logo's height truncated to whole
                // points.
                point.Y += (int)image.Size.Height + 3;
                imageWidth = image.Size.Width;
                // The page keeps its own copy of the drawn image, so the file is released here.
                image.Dispose();
            } catch {
                //Don't print logo if it's missing
            }

            //Draw line separating address information and logo
            graphics.DrawLine(new XPen(XColors.Black), pageSettings.Margins.Left, point.Y, (double)page.Width - pageSettings.Margins.Right, point.Y);
            point.Y += 10;

            int lineHeight = (int) graphics.MeasureString("A", myFont).Height;
            // By default the company column starts at 67% of the printable width from the left
            // margin.
            int addressOffset = (int)(((int)(double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right) * 0.67);

            //Logo image overlaps with address offset, join them together
            if (imageWidth > 1) {
                // A drawn logo moves the company column so it lines up with the logo's left edge.
                // With a printable width of 545 and a logo 150 wide, the offset is 395, so the
                // column starts 150 points left of the right margin.
                addressOffset = (int)(double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right - (int)imageWidth;
            }

            graphics.DrawString(printData.strProjName + ": " + printData.txtProjName, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.txtCompName, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strProjQuote + ": " + printData.txtProjQuote, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.txtCompAddress, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strProjDate + ": " + printData.txtProjDate, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.txtCompCity, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strProjSalesRep + ": " + printData.txtProjSalesRep, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.strCompPhone + ": " + printData.txtCompPhone, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strCustName + ": " + printData.txtCustName, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.strCompFax + ": " + printData.txtCompFax, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strCustPhone + ": " + printData.txtCustPhone, myFont, XBrushes.Black, point);
            graphics.DrawString(printData.strCompEmail + ": " + printData.txtCompEmail, myFont, XBrushes.Black, point.X + addressOffset, point.Y);
            point.Y += lineHeight;
            graphics.DrawString(printData.strCustEmail + ": " + printData.txtCustEmail, myFont, XBrushes.Black, point);

            // Leaves half a line of space below the last text line before the closing rule.
            point.Y += lineHeight / 2;

            //Draw line separating header and content
            graphics.DrawLine(new XPen(XColors.Black), pageSettings.Margins.Left, point.Y, (double)page.Width - pageSettings.Margins.Right, point.Y);
            point.Y += 10;

            graphics.Dispose();

            return point;
        }

        /// <summary>
        /// Draws one grey title cell per column from the lists SetupPage filled; titles too wide
        /// for their column are wrapped with ChopString and drawn from the top left. The row's Y is
        /// Margins.Top plus offset.Y. The returned point is at the first column's left edge just
        /// below the title row, which is where PrintAllRows starts drawing rows.
        /// </summary>
        private Point DrawColumns(PageSettings pageSettings, PdfPage page, Point offset, DataGridView toPrint) {
            XGraphics graphics = XGraphics.FromPdfPage(page);
            XFont myFont = new XFont("Arial", 8, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));

            XTextFormatter tf = new XTextFormatter(graphics);
            tf.Alignment = PdfSharp.Drawing.Layout.XParagraphAlignment.Left;

            int i = 0;
            foreach (DataGridViewColumn oColumn in toPrint.Columns) {
                // Mono's column InheritedStyle leaves out the grid's DefaultCellStyle, which .NET falls back to.
                System.Drawing.Color foreColor = oColumn.InheritedStyle.ForeColor.IsEmpty ? toPrint.DefaultCellStyle.ForeColor : oColumn.InheritedStyle.ForeColor;
                graphics.DrawRectangle(XPens.Black, 
                    new XSolidBrush(XColors.LightGray), 
                    new XRect(
                        this.PrintGridView_oColumnLefts[i], 
                        pageSettings.Margins.Top + offset.Y,
                        this.PrintGridView_oColumnWidths[i], 
                        this.PrintGridView_nHeight));

                // If the text is too wide, break it into lines
                if (graphics.MeasureString(oColumn.HeaderText, myFont).Width > PrintGridView_oColumnWidths[i]) {
                    String s = ChopString(oColumn.HeaderText, graphics, myFont, this.PrintGridView_oColumnWidths[i]);

                    tf.DrawString(
                        s,
                        myFont,
                        new XSolidBrush(XColor.FromArgb(foreColor.ToArgb())),
                        new RectangleF(
                            this.PrintGridView_oColumnLefts[i],
                            pageSettings.Margins.Top + offset.Y,
                            this.PrintGridView_oColumnWidths[i], 
                            this.PrintGridView_nHeight),
                            XStringFormats.TopLeft);

                } else {
                    graphics.DrawString(
                    oColumn.HeaderText,
                    myFont,
                    new XSolidBrush(XColor.FromArgb(foreColor.ToArgb())),
                    new RectangleF(
                        this.PrintGridView_oColumnLefts[i],
                        pageSettings.Margins.Top + offset.Y,
                        this.PrintGridView_oColumnWidths[i],
                        this.PrintGridView_nHeight),
                        XStringFormats.Center);
                }
                i++;
            }
            graphics.Dispose();


            int xpoint = pageSettings.Margins.Left;
            // With no columns, the lists are empty and X falls back to the left margin.
            if (this.PrintGridView_oColumnLefts.Count > 0) {
                xpoint = this.PrintGridView_oColumnLefts[0];
            }

            return new Point(xpoint,
                pageSettings.Margins.Top + offset.Y + this.PrintGridView_nHeight);
        }

        /// <summary>
        /// The footer line lies 7 points above the bottom margin; a page 842 high gives 810. With
        /// draw true it writes "page / total" centred in a 20-high box starting at that line. The
        /// returned point, with Y truncated, is the limit that rows must stay above.
        /// </summary>
        private Point DrawFooter(PageSettings pageSettings, PdfPage page, int pageNo, int totalPages, bool draw) {
            float footerYPoint = (float)((double)page.Height - pageSettings.Margins.Bottom - 7);

            if (draw) {
                XGraphics graphics = XGraphics.FromPdfPage(page);
                XFont myFont = new XFont("Arial", 12, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Always));
                
                string s = pageNo.ToString() + " / " + totalPages.ToString();
                XRect r = new XRect(pageSettings.Margins.Left, footerYPoint, (double)page.Width - pageSettings.Margins.Left - pageSettings.Margins.Right, 20);
                graphics.DrawString(s, myFont, XBrushes.Black, r, XStringFormats.Center);

                graphics.Dispose();
            }

            return new Point(pageSettings.Margins.Left, (int)footerYPoint);
        }
        #endregion

    }
}
