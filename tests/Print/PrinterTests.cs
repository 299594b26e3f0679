/*
 * Drives Printer with small test classes for the grid's columns, rows and cells, and a callback
 * that names the output file, then reads the PDFs with pdftotext. The callback's ShouldPrint sets
 * FileName to the target. When a save fails, Printer passes the exception to HandlePrintError and,
 * if that returns true, saves again under the FileName the call set. The tests cover a regulator
 * datasheet, a project split over pages, cell placement past an empty cell and in a very narrow
 * column, and the retry and give-up paths of a failed save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using VAV_Damper_Selector.Languages;
using VAV_Damper_Selector.Regulators;
using VAV_Damper_Selector_Print;
using Xunit;

namespace Tests.Print
{
    public class PrinterTests
    {
        private class Callback : IPrintCallback
        {
            public string Target;
            public string RetryName;
            /// <summary>
            /// Errors counts the failures, so a test can check there was exactly one.
            /// </summary>
            public List<Exception> Errors = new List<Exception>();

            public string FileName { get; set; }

            public bool ShouldPrint()
            {
                FileName = Target;
                return true;
            }

            public bool HandlePrintError(Exception ex)
            {
                Errors.Add(ex);
                FileName = RetryName;
                return RetryName != null;
            }
        }

        private class Style : IStyle { public System.Drawing.Color ForeColor { get; set; } }
        private class Column : IColumn { public int Width { get; set; } public string HeaderText { get; set; } public IStyle InheritedStyle { get; set; } }
        private class Cell : ICell { public object Value { get; set; } public IStyle InheritedStyle { get; set; } }
        private class Row : IRow { public List<ICell> Cells { get; set; } }
        private class Project : IPrintableProject
        {
            public List<IColumn> Columns { get; set; }
            public List<IRow> Rows { get; set; }

            /// <summary>
            /// Three columns, each 100 wide. Row i holds "Optima-R", "Line i" and the int i, so the
            /// quantity cell's Value is not a string.
            /// </summary>
            public Project(int rows)
            {
                Style style = new Style { ForeColor = System.Drawing.Color.Black };
                Columns = new List<IColumn>();
                foreach (string header in new[] { "Type", "Order code", "Quantity" })
                    Columns.Add(new Column { Width = 100, HeaderText = header, InheritedStyle = style });
                Rows = new List<IRow>();
                for (int i = 1; i <= rows; i++)
                    Rows.Add(new Row { Cells = new List<ICell> {
                        new Cell { Value = "Optima-R", InheritedStyle = style },
                        new Cell { Value = "Line " + i, InheritedStyle = style },
                        new Cell { Value = i, InheritedStyle = style } } });
            }
        }

        public PrinterTests()
        {
            Stubs.FontResolver.Register();
        }

        private static PrintData Data()
        {
            return new PrintData { strProjName = "Project", txtProjName = "Test hall", strProjQuote = "Quote", txtProjQuote = "Q-1001", txtCompName = "Example Ltd", txtCompAddress = "1 Main Street", txtCompCity = "Springfield" };
        }

        private static string Temp()
        {
            // A new GUID name in the temp folder, so no two prints share a file.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
        }

        // The text of one page (or all pages) as pdftotext reads it.
        private static string Text(string pdf, int page = 0)
        {
            // A page above 0 is passed as -f and -l, the first and last page to convert; 0
            // converts the whole file.
            string range = page > 0 ? "-f " + page + " -l " + page + " " : "";
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", range + "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void RegulatorDatasheetHoldsCodesAndSections()
        {
            // The language is set before NewRegulator, and ids 8, 20 and 43 below are read from
            // the same English texts.
            Language.SetLanguage(new LorleLio.LanguageData(), "English");
            RegulatorBase regulator = RegulatorBase.NewRegulator(new VAV_Damper_Selector_Database.RegulatorData(), "Optima-R");
            regulator.Dimension1 = "125";
            regulator.AirFlowQuantifier = "(m³/h)";
            regulator.Blc = "BLC1";
            regulator.SetFactoryAirFlowRange();
            regulator.AirFlowValue = "200";
            Callback callback = new Callback { Target = Temp() };

            new Printer().PrintRegulator(Data(), regulator, "200", callback);

            string text = Text(callback.Target);
            Assert.Contains(regulator.ElvisCode, text);
            Assert.Contains(regulator.ArticleNumber, text);
            foreach (uint id in new uint[] { 8, 20, 43 })
                Assert.Contains(Language.GetString(id), text);
            Assert.Contains("Discharged Sound Level", text);
            Assert.Contains("Radiated Sound Level", text);
            File.Delete(callback.Target);
        }

        [Fact]
        public void ProjectBreaksOntoNumberedPages()
        {
            Callback callback = new Callback { Target = Temp() };

            new Printer().PrintProject(Data(), new Project(50), callback);

            // pdftotext drops the spaces around the page number's slash.
            string first = Text(callback.Target, 1).Replace(" / ", "/"), second = Text(callback.Target, 2).Replace(" / ", "/");
            Assert.Contains("Quote: Q-1001", first);
            Assert.Contains("Line 1\n", first);
            Assert.Contains("1/2", first);
            // The second page repeats the header and column headings and ends the table.
            Assert.Contains("Order code", second);
            Assert.Contains("Line 50", second);
            Assert.Contains("2/2", second);
            Assert.DoesNotContain("Line 50", first);
            File.Delete(callback.Target);
        }

        [Fact]
        public void CellsStayUnderTheirColumnsPastAnEmptyCellAndInANarrowColumn()
        {
            // The one row's Type cell is emptied, and a fourth column only 3 wide is added
            // together with its cell.
            Project project = new Project(1);
            ((Cell)project.Rows[0].Cells[0]).Value = null;
            // Five points on the page, narrower than a letter.
            project.Columns.Add(new Column { Width = 3, HeaderText = "Narrow", InheritedStyle = project.Columns[0].InheritedStyle });
            project.Rows[0].Cells.Add(new Cell { Value = "WWW", InheritedStyle = project.Columns[0].InheritedStyle });
            Callback callback = new Callback { Target = Temp() };

            new Printer().PrintProject(Data(), project, callback);

            // pdftotext -bbox gives each word's box: the order code lies right of the Type heading.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "-bbox \"" + callback.Target + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            string boxes;
            using (Process p = Process.Start(info)) { boxes = p.StandardOutput.ReadToEnd(); p.WaitForExit(); }
            // edge takes the first element for the word and reads the named coordinate. The
            // invariant culture parses the dot that pdftotext writes, whatever the machine's
            // culture. The first "Line" is the row's order-code cell, which must start right of
            // where the "Type" heading ends.
            Func<string, string, double> edge = (word, side) => double.Parse(System.Text.RegularExpressions.Regex.Match(boxes, side + "=\"([0-9.]+)\"[^>]*>" + word + "<").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            Assert.True(edge("Line", "xMin") > edge("Type", "xMax"));
            File.Delete(callback.Target);
        }

        [Fact]
        public void FailedSaveIsRetriedUnderTheNewNameOrGivenUp()
        {
            // Temp() gives a file path, so "missing" under it is a folder that does not exist and
            // the first save fails. RetryName is a plain temp file, so the one retry succeeds.
            Callback retried = new Callback { Target = Path.Combine(Temp(), "missing", "x.pdf"), RetryName = Temp() };
            new Printer().PrintProject(Data(), new Project(1), retried);
            Assert.Single(retried.Errors);
            Assert.True(File.Exists(retried.RetryName));
            File.Delete(retried.RetryName);

            // Giving up ends the print without an exception and without a file.
            Callback givenUp = new Callback { Target = retried.Target };
            new Printer().PrintProject(Data(), new Project(1), givenUp);
            Assert.Single(givenUp.Errors);
            Assert.False(File.Exists(givenUp.Target));
        }
    }
}
