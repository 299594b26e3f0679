/*
 * Prints a damper datasheet and a project quote through PrintMenuHandler, answers its save dialog
 * through Tests.Window.Window.Modal, and reads the PDF back with pdftotext. The constructor
 * registers the Liberation font resolver and sets English first: PDFsharp needs the resolver
 * before its first font, and the printed texts come from Language. Each quote number carries a new
 * GUID, so every PDF gets its own name in the working directory and no quote's text can turn up in
 * another quote's file.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IxsaLor.Dampers;
using IxsaLor.Languages;
using TelmeRen;
using Xunit;

namespace Tests.Print
{
    public class PrintMenuHandlerTests
    {
        public PrintMenuHandlerTests()
        {
            Stubs.FontResolver.Register();
            Language.SetLanguage(new LorleLio.LanguageData(), "English");
        }

        private static PrintData Data()
        {
            return new PrintData { strProjName = "Project", txtProjName = "Fire hall", strProjQuote = "Quote", txtProjQuote = "F-" + Guid.NewGuid().ToString("N"), txtCompName = "Example Ltd", txtCompAddress = "1 Main Street", txtCompCity = "Springfield" };
        }

        private static FireDamperBase Damper()
        {
            FireDamperBase damper = FireDamperBase.NewDamper(new LorleLio.DamperData(), "PKIR");
            damper.FireResistance = FireResistance.EI60S;
            damper.Diameter = 200;
            damper.Mechanism = FireDamperBase.StringToMechanism("DV1");
            damper.InstallationAccessories = true;
            return damper;
        }

        private static DataGridView Grid(DataTable lines)
        {
            return new DataGridView { BindingContext = new BindingContext(), DataSource = lines };
        }

        private static DataTable Lines()
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("ElvisCode", typeof(string));
            lines.Columns.Add("TotalNetPrice", typeof(float)); // as a reopened project's real column
            // The two prices add up to 212.4 + 36.0 = 248.4, the total that
            // ProjectEndsWithTheTotalNetPrice expects as "248.40".
            lines.Rows.Add("PKIR-EI60S-200-DV1", 212.4);
            lines.Rows.Add("PRR-200", 36.0);
            return lines;
        }

        // The handler asks for the file in a modal save dialog; pressing its Save button keeps the
        // suggested name, so the PDF is written under that name in the working directory.
        private static string Print(string suggested, Action print)
        {
            Tests.Window.Window.Modal(print, f => f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick());
            // With "-" as output, pdftotext writes the text to standard output. The output is read
            // to the end before WaitForExit, since waiting first can block once the pipe fills.
            // The PDF is deleted after it is read.
            ProcessStartInfo info = new ProcessStartInfo("pdftotext", "\"" + suggested + "\" -") { RedirectStandardOutput = true, UseShellExecute = false };
            using (Process p = Process.Start(info))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                File.Delete(suggested);
                return text;
            }
        }

        [Fact]
        public void DamperDatasheetHoldsElvisCodeAndPrices()
        {
            FireDamperBase damper = Damper();

            string text = Print(damper.GetElvisCode() + ".pdf", () =>
                new PrintMenuHandler().PrintDamper(Data(), damper, 500, 500 / 3600.0, "(m³/h)", 100, 5, 0.9));

            Assert.Contains(damper.GetElvisCode(), text);
            Assert.Contains(String.Format("{0:n2}", damper.GetGrossPrice() * 0.9), text);
            Assert.Contains(damper.CoverPlates.ElvisCode, text);
            Assert.Contains(Language.GetString(62), text);
        }

        [Fact]
        public void ProjectEndsWithTheTotalNetPrice()
        {
            PrintData data = Data();

            string text = Print(data.txtProjQuote + ".pdf", () => new PrintMenuHandler().PrintProject(data, Grid(Lines())));

            Assert.Contains("PRR-200", text);
            Assert.Contains(Language.GetString(103) + ": " + String.Format("{0:n2}", 248.4), text);
        }

        [Fact]
        public void CancellingTheSaveDialogWritesNoFile()
        {
            FireDamperBase damper = Damper();
            PrintData data = Data();

            // Closing the dialog instead of pressing Save cancels it, and neither print may leave
            // a file under its suggested name.
            Tests.Window.Window.Modal(() => new PrintMenuHandler().PrintDamper(data, damper, 500, 500 / 3600.0, "(m³/h)", 100, 5, 0.9), f => f.Close());
            Tests.Window.Window.Modal(() => new PrintMenuHandler().PrintProject(data, Grid(Lines())), f => f.Close());

            Assert.False(File.Exists(damper.GetElvisCode() + ".pdf"));
            Assert.False(File.Exists(data.txtProjQuote + ".pdf"));
        }

        [Fact]
        public void ASecondQuoteFromTheSameHandlerWithANarrowColumnIsLaidOutAfresh()
        {
            // One handler prints twice: first a quote whose only data column besides the price is
            // a check box, then a grid with a narrow column. The second PDF must hold only the
            // second quote's header.
            PrintMenuHandler handler = new PrintMenuHandler();
            DataTable ticks = new DataTable();
            ticks.Columns.Add("Done", typeof(bool)); // a check box column, whose cells get no text
            ticks.Columns.Add("TotalNetPrice", typeof(double));
            ticks.Rows.Add(true, 1.0);
            PrintData first = Data();
            Print(first.txtProjQuote + ".pdf", () => handler.PrintProject(first, Grid(ticks)));

            DataTable lines = Lines();
            lines.Columns.Add("Narrow", typeof(string)).DefaultValue = "WWW";
            // This row gets "WWW" from the Narrow column's DefaultValue.
            lines.Rows.Add("PKIS-EI90S-600x400-DV1", 1.0);
            DataGridView grid = Grid(lines);
            // Every column is widened to 400 before Narrow alone is cut down.
            foreach (DataGridViewColumn column in grid.Columns) column.Width = 400;
            grid.Columns["Narrow"].Width = 8; // five points on the page, narrower than a letter
            PrintData second = Data();

            string text = Print(second.txtProjQuote + ".pdf", () => handler.PrintProject(second, grid));

            Assert.Contains("Quote: " + second.txtProjQuote, text);
            // Finding the first quote's number here would mean the handler reused what it laid out
            // for the first print.
            Assert.DoesNotContain(first.txtProjQuote, text);
            Assert.Contains("PRR-200", text);
        }
    }
}
