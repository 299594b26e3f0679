using System;
using System.Data;
using System.Diagnostics;
using System.IO;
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

        // The handler asks for the file in a modal save dialog; closing it keeps the suggested
        // name, so the PDF is written under that name in the working directory.
        private static string PrintClosingDialog(string suggested, Action print)
        {
            Tests.Window.Window.Modal(print, f => f.Close());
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
            FireDamperBase damper = FireDamperBase.NewDamper(new LorleLio.DamperData(), "PKIR");
            damper.FireResistance = FireResistance.EI60S;
            damper.Diameter = 200;
            damper.Mechanism = FireDamperBase.StringToMechanism("DV1");
            damper.InstallationAccessories = true;

            string text = PrintClosingDialog(damper.GetElvisCode() + ".pdf", () =>
                new PrintMenuHandler().PrintDamper(Data(), damper, 500, 500 / 3600.0, "(m³/h)", 100, 5, 0.9));

            Assert.Contains(damper.GetElvisCode(), text);
            Assert.Contains(String.Format("{0:n2}", damper.GetGrossPrice() * 0.9), text);
            Assert.Contains(damper.CoverPlates.ElvisCode, text);
            Assert.Contains(Language.GetString(62), text);
        }

        [Fact]
        public void ProjectEndsWithTheTotalNetPrice()
        {
            DataTable lines = new DataTable();
            lines.Columns.Add("ElvisCode", typeof(string));
            lines.Columns.Add("TotalNetPrice", typeof(float)); // as a reopened project's real column
            lines.Rows.Add("PKIR-EI60S-200-DV1", 212.4);
            lines.Rows.Add("PRR-200", 36.0);
            DataGridView grid = new DataGridView { BindingContext = new BindingContext(), DataSource = lines };
            PrintData data = Data();

            string text = PrintClosingDialog(data.txtProjQuote + ".pdf", () => new PrintMenuHandler().PrintProject(data, grid));

            Assert.Contains("PRR-200", text);
            Assert.Contains(Language.GetString(103) + ": " + String.Format("{0:n2}", 248.4), text);
        }
    }
}
