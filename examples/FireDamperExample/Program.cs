// Example of the fire-damper library: chooses a PKIR and a PKIS damper, prints their data,
// keeps them in a customer project and prints a datasheet and the project as PDF.
using System;
using System.Windows.Forms;
using IxsaLor.Dampers;
using IxsaLor.Languages;
using TelmeRen;
using ZenraRo;

namespace FireDamperExample
{
    static class Program
    {
        /// <summary>
        /// Print and the datasheet button divide this by 3600 to get m³/s, so 1800 m³/h gives 0.5
        /// m³/s.
        /// </summary>
        const double AirFlow = 1800; // m³/h
        /// <summary>
        /// A percentage for the project lines; the datasheet takes it as the factor 1 - 10 / 100.0
        /// = 0.9, where the .0 keeps the division from being integer division, which would give 0
        /// and a factor of 1.
        /// </summary>
        const int Discount = 10; // %

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the form and its controls.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The language is set first because Print reads text 112 through Language.GetString.
            Language.SetLanguage(new LorleLio.LanguageData(), "English");
            Stubs.FontResolver.Register();

            // Choose ignores the height when the damper is circular, so 0 serves there.
            FireDamperBase pkir = Choose("PKIR", FireResistance.EI60S, 315, 0, "DV1");
            FireDamperBase pkis = Choose("PKIS", FireResistance.EI90S, 1000, 800, "DV1");

            var project = new CustomerProject();
            project.NewProject("Fire station", "Q-1001", DateTime.Today.ToString("yyyy-MM-dd"), "Ann Smith");
            foreach (FireDamperBase damper in new[] { pkir, pkis })
            {
                Print(damper);
                // The damper's line, then its cover-plate line: 2 pieces each.
                project.AddProjectLine(project.Header.myProjectNumber, project.ProjectDataSet, damper, true, project.GetCurrentPosition(), 2, Discount);
                // The position is asked for again after the damper's line is added, not reused
                // from it.
                project.AddProjectLine(project.Header.myProjectNumber, project.ProjectDataSet, damper, false, project.GetCurrentPosition(), 2, Discount);
            }
            // Saving stores the lines, so a new CustomerProject can read them back by project
            // number.
            project.SaveProject();

            // Two dampers with two lines each make four lines added; the count printed below is
            // what the reopened project holds.
            var reopened = new CustomerProject();
            reopened.OpenProject(project.Header.myProjectNumber);
            Console.WriteLine("Project {0} reopened with {1} lines", project.Header.myProjectNumber, reopened.ProjectDataSet.Tables[0].Rows.Count);

            // Each str field is a caption and each txt field its value, printed on both the
            // datasheet and the project print-out.
            PrintData printData = new PrintData
            {
                strProjName = "Project", txtProjName = project.Header.ProjectName,
                strProjQuote = "Quote", txtProjQuote = project.Header.QuoteNumber,
                strProjDate = "Date", txtProjDate = project.Header.myDate,
                strProjSalesRep = "Sales", txtProjSalesRep = project.Header.ResponsibleSales,
                strCustName = "Customer", txtCustName = "City of Springfield",
                strCustPhone = "Phone", txtCustPhone = "555-0100",
                strCustEmail = "Email", txtCustEmail = "fire@springfield.example",
                strCompName = "Company", txtCompName = "Example Ltd",
                strCompEmail = "Email", txtCompEmail = "sales@example.com",
                strCompAddress = "Address", txtCompAddress = "1 Main Street",
                strCompCity = "City", txtCompCity = "Springfield",
                strCompPhone = "Phone", txtCompPhone = "555-0199",
                strCompFax = "Fax", txtCompFax = "555-0198"
            };

            Form form = new Form { Text = "Fire-damper project " + project.Header.QuoteNumber, Width = 1000, Height = 300 };
            // The grid shows the reopened project's lines, not those held in project.
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = reopened.ProjectDataSet.Tables[0] };
            // Rows the user deletes in the grid are handed to the reopened project's handler.
            grid.UserDeletedRow += reopened.grdProject_UserDeletedRow;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35 };
            Button datasheet = new Button { Text = "Datasheet PKIR", Width = 150 };
            // The flow is passed both as 1800 m³/h and as 0.5 m³/s, and the last argument is the
            // 0.9 discount factor.
            datasheet.Click += (s, e) => new PrintMenuHandler().PrintDamper(printData, pkir, AirFlow, AirFlow / 3600, "(m³/h)", 100, 5, 1 - Discount / 100.0);
            Button print = new Button { Text = "Print project", Width = 150 };
            // The project print takes the grid itself, so it prints what the grid shows at click
            // time.
            print.Click += (s, e) => new PrintMenuHandler().PrintProject(printData, grid);
            buttons.Controls.AddRange(new Control[] { datasheet, print });
            // The grid is added before the panel: docking is laid out from the last-added control
            // back, so the panel takes the bottom and Fill gets the space left.
            form.Controls.Add(grid);
            form.Controls.Add(buttons);
            Application.Run(form);
        }

        static FireDamperBase Choose(string type, FireResistance fireResistance, double size, double height, string mechanism)
        {
            // Each damper gets its own data source object.
            FireDamperBase damper = FireDamperBase.NewDamper(new LorleLio.DamperData(), type);
            damper.FireResistance = fireResistance;
            // Circular dampers take size as the diameter; the others take size and height as width
            // and height.
            if (damper.IsCircular()) damper.Diameter = size; else { damper.Width = size; damper.Height = height; }
            damper.Mechanism = FireDamperBase.StringToMechanism(mechanism);
            damper.InstallationAccessories = true;
            return damper;
        }

        static void Print(FireDamperBase damper)
        {
            // 1800 / 3600 = 0.5 m³/s, the flow passed to the velocity, pressure-drop and sound
            // calculations.
            double flow = AirFlow / 3600;
            Console.WriteLine("{0}  article {1}  {2} {3}", damper.GetElvisCode(), damper.ArticleNumber, damper.GetDescription(), damper.GetDescriptionOfMechanism());
            Console.WriteLine("  at {0} m³/h: free area {1:n4} m², velocity {2:n1} m/s, pressure drop {3:n1} Pa, sound LwTot {4:n1} dB",
                AirFlow, damper.CalculateFreeArea(), damper.GetVelocity(flow), damper.CalculatePressureDrop(flow), damper.GetSoundData(flow).LwTot);
            // Text 112 of the current language follows the gross price.
            Console.WriteLine("  L {0} R1 {1} R2 {2} mm, volume {3} l, weight {4} kg, gross price {5:n2} {6}",
                damper.GetL(), damper.GetR1(), damper.GetR2(), damper.GetVolume(), damper.GetWeight(), damper.GetGrossPrice(), Language.GetString(112));
            // The cover plates are printed from the damper's own CoverPlates, with their own
            // article number and price.
            Console.WriteLine("  cover plates {0}  article {1}  {2}, gross price {3:n2}",
                damper.CoverPlates.ElvisCode, damper.CoverPlates.ArticleNumber, damper.CoverPlates.Description, damper.CoverPlates.GrossPrice);
        }
    }
}
