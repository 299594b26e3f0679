using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing.Printing;
using System.Drawing;
using VAV_Damper_Selector.Regulators;

using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
// PDFsharp 6 no longer converts the System.Drawing types; this file uses them only to draw, so
// their names stand for the PDFsharp types.
using XFontStyle = PdfSharp.Drawing.XFontStyleEx;
using Point = PdfSharp.Drawing.XPoint;
using Rectangle = PdfSharp.Drawing.XRect;
using RectangleF = PdfSharp.Drawing.XRect;
using SolidBrush = PdfSharp.Drawing.XSolidBrush;
using Color = PdfSharp.Drawing.XColors;
// Mono's PageSettings needs an installed printer; only the margins are used here.
using PageSettings = Stubs.PageSettings;

namespace VAV_Damper_Selector_Print
{
    /// <summary>
    /// Implementation of a printer to print a Project object and a Regulator object
    /// </summary>
    public sealed class Printer
    {
        #region Private members
        /// <summary>
        /// Let the totaliser for the columns start as zero
        /// </summary>
        private int nTotalWidth = 0;
        /// <summary>
        /// The data to print
        /// </summary>
        private PrintData printData;
        /// <summary>
        /// The height of 1 line -> used for printing the table
        /// </summary>
        private int PrintGridView_nHeight = 0;
        /// <summary>
        /// the header of the document
        /// </summary>
        private String Header = "Quote: ";
        /// <summary>
        /// The column left positions
        /// </summary>
        private List<int> PrintGridView_oColumnLefts = new List<int>();
        /// <summary>
        /// The column widths
        /// </summary>
        private List<int> PrintGridView_oColumnWidths = new List<int>();
        /// <summary>
        /// The column types
        /// </summary>
        private List<Type> PrintGridView_oColumnTypes = new List<Type>();
        /// <summary>
        /// the regulator object to print
        /// </summary>
        private VAV_Damper_Selector.Regulators.RegulatorBase regulator;
        /// <summary>
        /// the airflow at which the regulator is printed
        /// </summary>
        private String airflowValue;
        /// <summary>
        /// The project object to print
        /// </summary>
        private IPrintableProject project;
        /// <summary>
        /// The Pdf document object
        /// </summary>
        private PdfDocument pdfDocument;
        /// <summary>
        /// The page settings for the pdf document
        /// </summary>
        private PageSettings pageSettings;
        /// <summary>
        /// The current page within the pdf document
        /// </summary>
        private PdfPage currentPage;
        /// <summary>
        /// the current point to draw to within the document
        /// </summary>
        private Point currentPoint;
        /// <summary>
        /// the starting point of the footer
        /// </summary>
        private Point footerPoint;
        #endregion Private members

        #region Public methods
        /// <summary>
        /// The public print method for printing the Project object
        /// </summary>
        /// <param name="printData">The required data to print</param>
        /// <param name="toPrint">The Project object to print</param>
        /// <param name="callback">Callback to the IPrintCallback of the calling class</param>
        public void PrintProject(PrintData printData, IPrintableProject toPrint, IPrintCallback callback)
        {
            project = toPrint;
            // FileName is set before ShouldPrint so the callback can show or change it;
            // SaveDocument later saves to whatever FileName holds then.
            callback.FileName = printData.txtProjQuote + ".pdf";
            if (callback.ShouldPrint())
            {
                this.printData = printData;
                Header = Header + printData.txtProjQuote;
                pageSettings = new PageSettings();
                SetUpPrint();
                // This sum is the divisor used to scale column widths in PrintGridView, so it must
                // be computed before that call.
                nTotalWidth = 0;
                foreach (IColumn col in project.Columns)
                {
                    nTotalWidth += col.Width;
                }
                pdfDocument = new PdfDocument();
                PrintGridView();
                SaveDocument(callback);
            }
        }

        /// <summary>
        /// The public print method for printing a regulator object
        /// </summary>
        /// <param name="printData">The required data to print</param>
        /// <param name="toPrint">The regulator object to print</param>
        /// <param name="airFlowValue">The airflow at which the regulator needs to be printed</param>
        /// <param name="callback">Callback to the IPrintCallback of the calling class</param>
        public void PrintRegulator(PrintData printData, VAV_Damper_Selector.Regulators.RegulatorBase toPrint, string airFlowValue, IPrintCallback callback)
        {
            regulator = toPrint;
            String type = VAV_Damper_Selector.Regulators.RegulatorBase.RegulatorTypeToString(toPrint.Regulator);
            airflowValue = airFlowValue;
            // FileName is set before ShouldPrint so the callback can show or change it;
            // SaveDocument later saves to whatever FileName holds then.
            callback.FileName = regulator.ElvisCode + ".pdf";
            if (callback.ShouldPrint())
            {
                this.printData = printData;
                Header = type;
                pageSettings = new PageSettings();
                SetUpPrint();
                pdfDocument = new PdfDocument();
                PrintRegulator();
                SaveDocument(callback);
            }
        }

        /// <summary>
        /// Method to save a newly created document
        /// </summary>
        /// <param name="callback">IPrintCallback of the calling class</param>
        private void SaveDocument(IPrintCallback callback)
        {
            bool done = false;
            while (!done)
            {
                try
                {
                    // The target path is read from the callback on every attempt, so the error
                    // handler can change FileName before asking for a retry.
                    pdfDocument.Save(callback.FileName);
                    done = true;
                }
                catch (Exception e)
                {
                    // A true return from HandlePrintError retries the save; false ends the loop
                    // and the exception is dropped without being rethrown.
                    done = !callback.HandlePrintError(e);
                }
            }
        }

        /// <summary>
        /// Method to set up the print by setting the page settings
        /// </summary>
        private void SetUpPrint()
        {
            // These values are used directly as point offsets on the PDF page, for both placing
            // content and computing printable widths.
            pageSettings.Margins.Top = 25;
            pageSettings.Margins.Bottom = 25;
            pageSettings.Margins.Left = 25;
            pageSettings.Margins.Right = 25;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Method to print the project
        /// </summary>
        private void PrintGridView()
        {
            currentPage = pdfDocument.AddPage();

            // The printable width is the page width minus both side margins. Column scaling and
            // right-edge alignment depend on it.
            double nPageWidth = currentPage.Width - pageSettings.Margins.Right - pageSettings.Margins.Left;
            // Columns are laid out left to right starting at the left margin; each left position
            // is the running sum of the widths before it.
            int nWidth = pageSettings.Margins.Left;

            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

            // Get column sizes, types and header heights
            int nColWidth;
            foreach (IColumn col in project.Columns)
            {
                // This scales each column's screen width to the printable width. For example, with
                // 545 points printable and columns of 100, 200 and 100 (total 400), the widths are
                // 136, 272 and 136. Flooring can leave up to one point per column unused at the
                // right edge.
                nColWidth = (int)Math.Floor(col.Width * (nPageWidth / this.nTotalWidth));
                // This is overwritten on every pass, so the last column's header text sets the row
                // height used for the header row and every data row.
                this.PrintGridView_nHeight = System.Convert.ToInt32(gfx.MeasureString(col.HeaderText, font).Height + 11);
                PrintGridView_oColumnLefts.Add(nWidth);
                PrintGridView_oColumnWidths.Add(nColWidth);
                PrintGridView_oColumnTypes.Add(col.GetType());
                nWidth += nColWidth;
            }

            // Each drawing helper opens its own XGraphics on the current page. PdfSharp allows
            // only one open XGraphics per page, so this one must be disposed before DrawHeader
            // runs.
            gfx.Dispose();

            DrawHeader();
            DrawColumns();
            // With draw set to false this only computes footerPoint. It must run before the row
            // loop, because the page-break test compares against footerPoint.
            DrawFooter(0, 0, false);

            // Print page data
            for (int rowIndex = 0; rowIndex < project.Rows.Count; rowIndex++)
            {
                IRow row = project.Rows[rowIndex];

                // Next page if needed
                if (currentPoint.Y + PrintGridView_nHeight > footerPoint.Y)
                {
                    currentPage = pdfDocument.AddPage();
                    DrawHeader();
                    DrawColumns();
                }

                // A fresh XGraphics is opened for each row because DrawHeader and DrawColumns may
                // have just opened and closed their own on a new page.
                gfx = XGraphics.FromPdfPage(currentPage);
                font = new XFont("Arial", 8, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));
                int nIndex = 0;

                // Loop through the cells
                foreach (ICell cell in row.Cells)
                {
                    // A cell with a null value draws nothing, not even its border, but keeps its
                    // column, so the cells after it stay under their own headers.
                    if (cell.Value != null)
                    {
                        string entry = cell.Value.ToString();

                        // Only text wider than the cell is chopped and wrapped with the formatter.
                        // Narrower text is centred in one line.
                        if (CheckString(ref entry, gfx, font, PrintGridView_oColumnWidths[nIndex]))
                        {
                            entry = ChopString(entry, gfx, font, PrintGridView_oColumnWidths[nIndex]);

                            XTextFormatter formatter = new XTextFormatter(gfx);
                            formatter.Alignment = XParagraphAlignment.Center;
                            formatter.DrawString(entry,
                                                font,
                                                new XSolidBrush(XColor.FromArgb(cell.InheritedStyle.ForeColor.ToArgb())),
                                                new RectangleF(PrintGridView_oColumnLefts[nIndex] + 2, currentPoint.Y + 2, PrintGridView_oColumnWidths[nIndex] - 4, PrintGridView_nHeight - 2),
                                                XStringFormats.TopLeft);
                        }
                        else
                        {
                            gfx.DrawString(entry,
                                            font,
                                            new XSolidBrush(XColor.FromArgb(cell.InheritedStyle.ForeColor.ToArgb())),
                                            new RectangleF(this.PrintGridView_oColumnLefts[nIndex],
                                                        this.currentPoint.Y,
                                                        this.PrintGridView_oColumnWidths[nIndex],
                                                        this.PrintGridView_nHeight),
                                            XStringFormats.Center);
                        }

                        gfx.DrawRectangle(XPens.Black, new Rectangle(this.PrintGridView_oColumnLefts[nIndex],
                                                  this.currentPoint.Y,
                                                  this.PrintGridView_oColumnWidths[nIndex],
                                                  this.PrintGridView_nHeight));
                    }
                    nIndex++;
                }

                // The graphics object is disposed before the next row, since a page break there
                // opens other graphics on a new page.
                gfx.Dispose();
                currentPoint.Y += this.PrintGridView_nHeight;
            }

            // Determine page numbering
            int pageNo = 1;
            foreach (PdfPage page in pdfDocument.Pages)
            {
                currentPage = page;
                DrawFooter(pageNo++, pdfDocument.Pages.Count, true);
            }
        }

        /// <summary>
        /// Method to chop a string so it nicely fits in a table cell
        /// </summary>
        /// <param name="entry">The source string</param>
        /// <param name="gfx">The graphics of the page</param>
        /// <param name="font">The font</param>
        /// <param name="width">The width of the table cell</param>
        /// <returns>The chopped string</returns>
        private string ChopString(string entry, XGraphics gfx, XFont font, int width)
        {
            // This breaks every word wider than the cell by inserting a space after the longest
            // prefix that fits. The piece after the space is then chopped again recursively, so a
            // very long word becomes several lines when the formatter wraps at spaces.
            String[] words = entry.Split(' ');
            for (int i = 0; i < words.Length; i++)
            {
                XSize s = gfx.MeasureString(words[i], font);
                // A single character wider than the cell is left as it is; it can't be split.
                if (s.Width > width && words[i].Length > 1)
                {
                    int length = words[i].Length;
                    // The prefix is shortened one character at a time until its measured width
                    // fits the cell, keeping at least one character, so every split shortens the
                    // word and the recursion ends.
                    while (length > 1 && gfx.MeasureString(words[i].Substring(0, length), font).Width > width)
                    {
                        length--;
                    }
                    // When the prefix equals the whole word and is longer than three characters,
                    // it is shortened by one, so the inserted space always splits the word.
                    if (words[i].Length - length < 1 && length > 3)
                        length--;
                    words[i] = words[i].Insert(length, " ");
                    // The recursion handles the remainder, which may still be wider than the cell.
                    words[i] = ChopString(words[i], gfx, font, width);
                }
            }

            // Words are joined with single spaces, so runs of spaces in the source become single
            // spaces.
            return String.Join(" ", words);
        }

        /// <summary>
        /// Method to print a regulator
        /// </summary>
        private void PrintRegulator()
        {
            currentPage = pdfDocument.AddPage();

            DrawHeader();
            DrawFooter(0, 0, false);

            DrawRegulator();
            // A 10-point gap separates each section from the next.
            currentPoint.Y += 10;

            DrawDimensions();
            currentPoint.Y += 10;

            DrawAirFlow();
            currentPoint.Y += 10;

            DrawSoundData();
            currentPoint.Y += 10;

            DrawOrderingDataRegulator();
        }

        /// <summary>
        /// Method to draw the regulator picture
        /// </summary>
        private void DrawRegulator()
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            int maxHeight = 0;

            try
            {
                // PDFsharp 6 reads images from streams only, so the drawing goes through a PNG.
                System.IO.MemoryStream png = new System.IO.MemoryStream();
                regulator.Drawing.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                XImage picture = XImage.FromStream(png);
                // The drawing is given about a third of the printable height. For example, an
                // 842-point page less 50 points of margin gives 792 / 3.2 = 247 points.
                maxHeight = (int)((currentPage.Height - pageSettings.Margins.Bottom - pageSettings.Margins.Top) / 3.2);
                // The width keeps the picture's aspect ratio at that height. A 400 × 200 point
                // image drawn 247 points high becomes 494 points wide.
                int width = (int)((maxHeight / picture.PointHeight) * picture.PointWidth);
                // The drawing is centred horizontally on the full page width, not the printable
                // width.
                Rectangle dest = new Rectangle((int)((currentPage.Width / 2) - (width / 2)), currentPoint.Y, width, maxHeight);
                Rectangle src = new Rectangle(0, 0, (int)picture.PointWidth, (int)picture.PointHeight);
                gfx.DrawImage(picture, dest, src, XGraphicsUnit.Point);
            }
            catch
            { }

            gfx.Dispose();

            // The cursor moves below the space reserved for the drawing, so the dimensions section
            // starts under it.
            currentPoint = new Point(currentPoint.X, currentPoint.Y + maxHeight);
        }

        /// <summary>
        /// Method to draw the airflow data
        /// </summary>
        private void DrawAirFlow()
        {
            DrawHeading(VAV_Damper_Selector.Languages.Language.GetString(8));

            string[] heading = { "Vmin - Vmax" };
            // The flow range is shown as one row, for example "100 - 500" followed by the airflow
            // unit.
            string[] data = { regulator.AirFlowMin + " - " + regulator.AirFlowMax + " " + regulator.AirFlowQuantifier };
            DrawDataVertical(heading, data);
        }

        /// <summary>
        /// Method to draw the dimension data of the regulator
        /// </summary>
        private void DrawDimensions()
        {
            DrawHeading(VAV_Damper_Selector.Languages.Language.GetString(20));

            // Nine rows are prepared, so the dimensions dictionary can hold at most nine keys. A
            // tenth key would index past the arrays.
            string[] heading = new string[9];
            string[] data = new string[9];
            for (int i = 0; i < 9; i++)
            {
                // Unused rows stay as empty strings. An empty string measures zero wide, so
                // DrawDataVertical gives those rows zero height.
                heading[i] = "";
                data[i] = "";
            }

            RegulatorBase.Dimensions dimension = regulator.GetDimensions();
            int teller = 0;
            foreach (string key in dimension.Keys)
            {
                String qual = "";
                // The Weight entry is shown in kilograms; every other dimension is in millimetres.
                if (key != "Weight")
                    qual = "(mm)";
                else
                    qual = "(kg)";
                heading[teller] = key;
                data[teller++] = dimension[key] + " " + qual;
            }

            DrawDataVertical(heading, data);
        }

        /// <summary>
        /// Method to draw the sound data of the regulator
        /// </summary>
        private void DrawSoundData()
        {
            DrawDischargedSoundLevel();
            currentPoint.Y += 10;
            DrawRadiatedSoundLevel();
        }

        /// <summary>
        /// Method to draw the discharged sound level of the regulator
        /// </summary>
        private void DrawDischargedSoundLevel()
        {
            // The heading repeats the airflow the datasheet was requested for, so the sound rows
            // below refer to that flow.
            DrawHeading("Discharged Sound Level - " + VAV_Damper_Selector.Languages.Language.GetString(8) + " = " + this.airflowValue + " " + regulator.AirFlowQuantifier);

            // Ten columns are defined here: the pressure label, the total level and eight octave
            // bands. Each row passed to DrawDataHorizontal must have the same count to line up.
            String[] heading = { "ΔPt", "Tot", "63 Hz", "125 Hz", "250 Hz", "500 Hz", "1k Hz", "2k Hz", "4k Hz", "8k Hz" };
            DrawHorizontalHeading(heading);
            DrawDischargedSoundLevel100();
            DrawDischargedSoundLevel200();
            DrawDischargedSoundLevel400();
            DrawDischargedSoundlevel600();
        }

        /// <summary>
        /// Method to draw the radiated sound level of the regulator
        /// </summary>
        private void DrawRadiatedSoundLevel()
        {
            DrawHeading("Radiated Sound Level - " + VAV_Damper_Selector.Languages.Language.GetString(8) + " = " + this.airflowValue + " " + regulator.AirFlowQuantifier);

            String[] heading = { "ΔPt", "Tot", "63 Hz", "125 Hz", "250 Hz", "500 Hz", "1k Hz", "2k Hz", "4k Hz", "8k Hz" };
            DrawHorizontalHeading(heading);
            DrawRadiatedSoundLevel100();
            DrawRadiatedSoundLevel200();
            DrawRadiatedSoundLevel400();
            DrawRadiatedSoundLevel600();
        }

        /// <summary>
        /// Method to draw the discharged sound level at 100 delta Pa
        /// </summary>
        private void DrawDischargedSoundLevel100()
        {
            RegulatorBase.SoundData data = regulator.GetDischargedSoundData(RegulatorBase.DeltaPt.d100);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = {
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                              };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the discharged sound level at 200 delta Pa
        /// </summary>
        private void DrawDischargedSoundLevel200()
        {
            RegulatorBase.SoundData data = regulator.GetDischargedSoundData(RegulatorBase.DeltaPt.d200);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                                };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the discharged sound level at 400 delta Pa
        /// </summary>
        private void DrawDischargedSoundLevel400()
        {
            RegulatorBase.SoundData data = regulator.GetDischargedSoundData(RegulatorBase.DeltaPt.d400);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                                };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the discharged sound level at 600 delta Pa
        /// </summary>
        private void DrawDischargedSoundlevel600()
        {
            RegulatorBase.SoundData data = regulator.GetDischargedSoundData(RegulatorBase.DeltaPt.d600);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                                };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the radiated sound level at 100 delta Pa
        /// </summary>
        private void DrawRadiatedSoundLevel100()
        {
            RegulatorBase.SoundData data = regulator.GetRadiatedSoundData(RegulatorBase.DeltaPt.d100);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                              };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the radiated sound level at 200 delta Pa
        /// </summary>
        private void DrawRadiatedSoundLevel200()
        {
            RegulatorBase.SoundData data = regulator.GetRadiatedSoundData(RegulatorBase.DeltaPt.d200);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                              };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the radiated sound level at 400 delta Pa
        /// </summary>
        private void DrawRadiatedSoundLevel400()
        {
            RegulatorBase.SoundData data = regulator.GetRadiatedSoundData(RegulatorBase.DeltaPt.d400);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                              };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to draw the radiated sound level at 600 delta Pa
        /// </summary>
        private void DrawRadiatedSoundLevel600()
        {
            RegulatorBase.SoundData data = regulator.GetRadiatedSoundData(RegulatorBase.DeltaPt.d600);
            // An empty total level means there is no data at this pressure step, so the whole row
            // is left out.
            if (data.LwTot == "")
                return;

            string[] values = { 
                                    data.DPt.ToString(),
                                    data.LwTot + " (dbA)",
                                    data.Lw63 + " (dbA)",
                                    data.Lw125 + " (dbA)",
                                    data.Lw250 + " (dbA)",
                                    data.Lw500 + " (dbA)",
                                    data.Lw1k + " (dbA)",
                                    data.Lw2k + " (dbA)",
                                    data.Lw4k + " (dbA)",
                                    data.Lw8k + " (dbA)"
                              };
            DrawDataHorizontal(values);
        }

        /// <summary>
        /// Method to get the delta Pa amount from the string
        /// </summary>
        /// <param name="dPt">The string which has to be processed</param>
        /// <returns>Just the amount of delta Pa as string</returns>
        private String GetDPtValue(String dPt)
        {
            int index;
            index = dPt.IndexOf('=');
            // This returns everything after the first '='. Without an '=', IndexOf gives -1 and
            // the whole string is returned.
            return dPt.Substring(index + 1);
        }

        /// <summary>
        /// Method to draw a horizontal heading
        /// </summary>
        /// <param name="text">Array of strings with the text of the headings</param>
        private void DrawHorizontalHeading(String[] text)
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

            // The printable width is split evenly over the columns. For example, 545 points over
            // 10 headings gives 54.5 points each.
            float width = (float)((int)currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right)
                            / text.Length;
            // The row height is one line of the font, measured with "A", so longer text is not
            // wrapped.
            int height = (int)gfx.MeasureString("A", font).Height;

            for (int i = 0; i < text.Length; i++)
            {
                // Columns start at currentPoint.X, which DrawHeader has set to the left margin.
                RectangleF rect = new RectangleF(this.currentPoint.X + (i * width), this.currentPoint.Y, width, height);
                gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.LightGray), rect);
                gfx.DrawString(text[i], font, new XSolidBrush(Color.Black), rect, XStringFormats.Center);
            }

            gfx.Dispose();

            currentPoint.Y += height;
        }

        /// <summary>
        /// Method to draw an array of horizontal data
        /// </summary>
        /// <param name="data">Array of horizontal data</param>
        private void DrawDataHorizontal(String[] data)
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

            // This is the same split as DrawHorizontalHeading, so the data cells line up under the
            // heading cells.
            float width = (float)((int)currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right)
                            / data.Length;
            int height = (int)gfx.MeasureString("A", font).Height;

            for (int i = 0; i < data.Length; i++)
            {
                RectangleF rect = new RectangleF(this.currentPoint.X + (i * width), this.currentPoint.Y, width, height);
                // The first cell, the row label, is shaded like the heading row. The value cells
                // are white.
                if (i != 0)
                    gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.White), rect);
                else
                    gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.LightGray), rect);
                gfx.DrawString(data[i], font, new XSolidBrush(Color.Black), rect, XStringFormats.Center);
            }

            gfx.Dispose();

            currentPoint.Y += height;
        }

        /// <summary>
        /// Method to draw the ordering data of the regulator
        /// </summary>
        private void DrawOrderingDataRegulator()
        {
            DrawHeading(VAV_Damper_Selector.Languages.Language.GetString(43) + " - " + VAV_Damper_Selector.Languages.Language.GetString(130));

            string[] data = { 
             VAV_Damper_Selector.Languages.Language.GetString(25) + ": " + regulator.ElvisCode,
             VAV_Damper_Selector.Languages.Language.GetString(32) + ": " + regulator.ArticleNumber,
             VAV_Damper_Selector.Languages.Language.GetString(19) + ": " + regulator.Description,
                                 };
            // An empty data array makes every line take the full printable width, with no value
            // column.
            DrawDataVertical(data, new string[0]);
        }

        /// <summary>
        /// Method to draw a heading at the current point
        /// </summary>
        /// <param name="heading">The text of the heading</param>
        private void DrawHeading(string heading)
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Bold, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));
            int width = (int)(currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right);
            int height = (int)gfx.MeasureString(heading, font).Height;

            RectangleF rect = new RectangleF(pageSettings.Margins.Left, this.currentPoint.Y, width, height);
            gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.LightGray), rect);
            gfx.DrawString(heading, font, new XSolidBrush(XBrushes.Black), rect, XStringFormats.TopLeft);

            gfx.Dispose();

            currentPoint = new Point(currentPoint.X, currentPoint.Y + height);
        }

        /// <summary>
        /// Method to draw vertical data
        /// </summary>
        /// <param name="text">Array of strings containing the text of the data columns</param>
        /// <param name="data">Array of strings containing the data of the data columns</param>
        private void DrawDataVertical(String[] text, String[] data)
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));
            double Width = (currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right);

            // Loop through the text
            for (int i = 0; i < text.Length; i++)
            {
                // The label takes 67 % of the printable width and the value takes the rest. A line
                // with no matching value takes the full width.
                int BoxWidth = (int)(Width * 0.67);
                if (i >= data.Length)
                    BoxWidth = (int)Width;

                XSize textSize = gfx.MeasureString(text[i], font);
                // The height estimates the number of wrapped lines from the measured width. For
                // example, text 600 points wide in a 365-point box gives 2 lines of (line height +
                // 1). Empty text gives a height of 0.
                int BoxHeight = (int)((textSize.Height + 1) * Math.Ceiling(textSize.Width / BoxWidth));

                RectangleF rect = new RectangleF(pageSettings.Margins.Left, this.currentPoint.Y, BoxWidth, BoxHeight);
                gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.White), rect);

                XTextFormatter formatter = new XTextFormatter(gfx);
                formatter.Alignment = XParagraphAlignment.Center;
                formatter.DrawString(text[i], font, new XSolidBrush(XBrushes.Black), rect, XStringFormats.TopLeft);

                // Only draw the second box if there is a match in both columns
                if (i < data.Length)
                {
                    rect = new RectangleF(pageSettings.Margins.Left + BoxWidth, this.currentPoint.Y, (float)(Width - BoxWidth), BoxHeight);
                    gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.White), rect);
                    gfx.DrawString(data[i], font, new XSolidBrush(XBrushes.Black), rect, XStringFormats.Center);
                }
                // The cursor advances by each box's height, so the rows stack with no gap.
                currentPoint.Y += BoxHeight;
            }

            gfx.Dispose();
        }

        /// <summary>
        /// Method to check if text is not to wide for the given cell
        /// </summary>
        /// <param name="str">The string which needs to be checked</param>
        /// <param name="gfx">The graphics of the page</param>
        /// <param name="font">The font</param>
        /// <param name="width">the width of the cell</param>
        /// <returns>True if the string needs to be chopped, false otherwise</returns>
        private bool CheckString(ref string str, XGraphics gfx, XFont font, int width)
        {
            return gfx.MeasureString(str, font).Width > width;
        }

        /// <summary>
        /// Method to draw the header of the document
        /// </summary>
        private void DrawHeader()
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            XFont font = new XFont("Arial", 10, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

            Point point = new Point(pageSettings.Margins.Left, pageSettings.Margins.Top);
            double width = 0;

            // Load in the logo
            try
            {
                // The logo path is relative to the working directory. If it is missing, the header
                // is drawn without it.
                XImage picture = XImage.FromFile(@"Resources//logo.png");
                // The logo is aligned to the right margin at the top margin.
                gfx.DrawImage(picture, currentPage.Width - pageSettings.Margins.Right - picture.PointWidth, point.Y);
                // The cursor moves 3 points below the logo before the rule is drawn.
                point.Y += (int)picture.Size.Height + 3;
                width = picture.Size.Width;
            }
            catch
            { }

            gfx.DrawLine(new XPen(XColors.Black), pageSettings.Margins.Left, point.Y, currentPage.Width - pageSettings.Margins.Right, point.Y);

            point.Y += 10;

            int height = (int)gfx.MeasureString("A", font).Height;

            // Determine the second row of info
            int Width = (int)((currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right) * 0.67);
            // A logo width above 1 means the logo was loaded. The right-hand column then starts
            // where the logo starts; otherwise it starts at 67 % of the printable width.
            if (width > 1)
                Width = (int)(currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right - width);

            // Project Data
            gfx.DrawString(printData.strProjName + ": " + printData.txtProjName, font, XBrushes.Black, point);
            gfx.DrawString(printData.txtCompName, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strProjQuote + ": " + printData.txtProjQuote, font, XBrushes.Black, point);
            gfx.DrawString(printData.txtCompAddress, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strProjDate + ": " + printData.txtProjDate, font, XBrushes.Black, point);
            gfx.DrawString(printData.txtCompCity, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strProjSalesRep + ": " + printData.txtProjSalesRep, font, XBrushes.Black, point);
            gfx.DrawString(printData.strCompPhone + ": " + printData.txtCompPhone, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strCustName + ": " + printData.txtCustName, font, XBrushes.Black, point);
            gfx.DrawString(printData.strCompFax + ": " + printData.txtCompFax, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strCustPhone + ": " + printData.txtCustPhone, font, XBrushes.Black, point);
            gfx.DrawString(printData.strCompEmail + ": " + printData.txtCompEmail, font, XBrushes.Black, point.X + Width, point.Y);
            point.Y += height;

            gfx.DrawString(printData.strCustEmail + ": " + printData.txtCustEmail, font, XBrushes.Black, point);
            // Only half a line is left before the closing rule.
            point.Y += height / 2;

            gfx.DrawLine(new XPen(XColors.Black), pageSettings.Margins.Left, point.Y, currentPage.Width - pageSettings.Margins.Right, point.Y);
            point.Y += 10;

            gfx.Dispose();

            // The body starts 10 points below the rule, at the left margin.
            currentPoint = point;
        }

        /// <summary>
        /// Method to draw the column headings
        /// </summary>
        private void DrawColumns()
        {
            XGraphics gfx = XGraphics.FromPdfPage(currentPage);
            // The 8-point font matches the size of the table rows.
            XFont font = new XFont("Arial", 8, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

            XTextFormatter formatter = new XTextFormatter(gfx);
            formatter.Alignment = XParagraphAlignment.Center;

            // Draw the headings of the columns

            int nIndex = 0;
            foreach (IColumn col in project.Columns)
            {
                // The header cells use the same left positions and widths as the data rows, so the
                // grid lines match.
                gfx.DrawRectangle(XPens.Black, new SolidBrush(Color.LightGray), new Rectangle(PrintGridView_oColumnLefts[nIndex], pageSettings.Margins.Top + currentPoint.Y, PrintGridView_oColumnWidths[nIndex], PrintGridView_nHeight));
                if (gfx.MeasureString(col.HeaderText, font).Width > PrintGridView_oColumnWidths[nIndex])
                {
                    String str = ChopString(col.HeaderText, gfx, font, PrintGridView_oColumnWidths[nIndex]);
                    formatter.DrawString(str,
                                        font,
                                        new XSolidBrush(XColor.FromArgb(col.InheritedStyle.ForeColor.ToArgb())),
                                        new RectangleF(this.PrintGridView_oColumnLefts[nIndex],
                                                    pageSettings.Margins.Top + this.currentPoint.Y,
                                                    this.PrintGridView_oColumnWidths[nIndex],
                                                    this.PrintGridView_nHeight),
                                        XStringFormats.TopLeft);
                }
                else
                {
                    gfx.DrawString(col.HeaderText,
                                    font,
                                    new XSolidBrush(XColor.FromArgb(col.InheritedStyle.ForeColor.ToArgb())),
                                    new RectangleF(this.PrintGridView_oColumnLefts[nIndex],
                                                pageSettings.Margins.Top + this.currentPoint.Y,
                                                this.PrintGridView_oColumnWidths[nIndex],
                                                this.PrintGridView_nHeight),
                                    XStringFormats.Center);
                }
                nIndex++;
            }
            gfx.Dispose();

            int x = pageSettings.Margins.Left;
            // Without columns, the body starts at the left margin.
            if (PrintGridView_oColumnLefts.Count > 0)
                x = PrintGridView_oColumnLefts[0];
            // The cursor moves below the header row, ready for the first data row.
            currentPoint = new Point(x, pageSettings.Margins.Top + currentPoint.Y + this.PrintGridView_nHeight);
        }

        /// <summary>
        /// Method to draw the footer of the document
        /// </summary>
        /// <param name="pageNo">The page number</param>
        /// <param name="totalPages">The total pages</param>
        /// <param name="draw">True if the footer needs to be drawn</param>
        private void DrawFooter(int pageNo, int totalPages, bool draw)
        {
            // The footer area starts 7 points above the bottom margin. Its 20-point-high box
            // reaches into the margin.
            float height = (float)(currentPage.Height - pageSettings.Margins.Bottom - 7);
            if (draw)
            {
                XGraphics gfx = XGraphics.FromPdfPage(currentPage);
                XFont font = new XFont("Arial", 12, XFontStyle.Regular, new XPdfFontOptions(PdfFontEncoding.Unicode, PdfFontEmbedding.Default));

                string text = pageNo.ToString() + " / " + totalPages.ToString();
                XRect rect = new XRect(pageSettings.Margins.Left, height, currentPage.Width - pageSettings.Margins.Left - pageSettings.Margins.Right, 20);

                gfx.DrawString(text, font, XBrushes.Black, rect, XStringFormats.Center);
                gfx.Dispose();
            }

            // This is set on every call, drawn or not. It marks the lowest point the table body
            // may reach.
            footerPoint = new Point(pageSettings.Margins.Left, (int)height);
        }
        #endregion Private methods
    }
}
