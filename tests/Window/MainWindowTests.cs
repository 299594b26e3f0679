/*
 * Drives the window's main user control the way a user would, by choosing combo-box items, typing
 * into text boxes and calling click handlers directly with null arguments. Tests read the
 * control's myRegulator member through Window.Get to compare the screen with the regulator it
 * calculated. Window.Answer runs an action while answering its message boxes and returns what they
 * showed. The Window collection makes xUnit run these tests one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CAV_Product_Selector;
using VAV_Damper_Selector.Languages;
using VAV_Damper_Selector.Regulators;
using VAV_Damper_Selector_Database;
using Xunit;

namespace Tests.Window
{
    /// <summary>
    /// The window starts, follows the regulator choices, calculates and adds to the project.
    /// </summary>
    [Collection("Window")]
    public class MainWindowTests
    {
        readonly MainUserControl muc = Window.Control;

        RegulatorBase Regulator { get { return Window.Get<RegulatorBase>(muc, "myRegulator"); } }

        /// <summary>
        /// The type is chosen first because a type change refills the sizes and enables or disables
        /// the airflow boxes; the unit and airflow text are set after it, and then the calculation
        /// runs.
        /// </summary>
        void Calculated(string type, string unit, string airflow)
        {
            muc.cmbType.SelectedItem = type;
            muc.cmbAirFlow.SelectedItem = unit;
            muc.txtAirFlowValue.Text = airflow;
            muc.btnCalculate_Click(null, null);
        }

        [Fact]
        public void Starts_with_the_first_regulator_a_calculation_and_the_default_project()
        {
            // This test builds its own form; Show and DoEvents let its start-up handling run
            // before the state is read.
            using (MainForm form = new MainForm())
            {
                form.Show();
                Application.DoEvents();
                MainUserControl started = form.muc;

                Assert.Equal(RegulatorBase.GetRegulatorTypes()[0], started.cmbType.SelectedItem);
                Assert.Equal("(l/s)", started.cmbAirFlow.SelectedItem);
                Assert.NotEqual("", started.txtElvisCode.Text);
                Assert.Equal(Language.GetString(17), started.txtProjectName.Text);
                Assert.Equal(Language.GetString(64), started.TabPage1.Text);
                Assert.Equal(Language.GetString(44), form.Text);
                // IsNewRow leaves the grid's empty placeholder row out of the count.
                Assert.Equal(0, started.grdProject.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }

        [Fact]
        public void Choosing_a_type_sets_sizes_blc_drawing_and_airflow_boxes()
        {
            // This type has no airflow range, so the minimum box and the airflow value are
            // disabled while its diameters are still offered.
            muc.cmbType.SelectedItem = "Optima-RM";
            Assert.False(Window.Get<TextBox>(muc, "tbAirFlowMin").Enabled);
            Assert.False(muc.txtAirFlowValue.Enabled);
            Assert.True(muc.cmbDiameter.Enabled && muc.cmbDiameter.Items.Count > 0);

            // A rectangular type switches the sizes from diameter to width and height; Assert.Same
            // requires the very Image object the regulator holds.
            muc.cmbType.SelectedItem = "Optima-S";
            var data = new RegulatorData();
            data.LoadBlcTypes("Optima-S");
            Assert.Equal(data.GetColumn("BlcType"), muc.cmbBlc.Items.Cast<string>());
            Assert.Equal("Optima-S", RegulatorBase.RegulatorTypeToString(Regulator.Regulator));
            Assert.Same(Regulator.Drawing, muc.pbxDrawing.Image);
            Assert.False(muc.cmbDiameter.Enabled);
            Assert.True(muc.cmbHeight.Items.Count > 0 && Window.Get<TextBox>(muc, "tbAirFlowMin").Enabled);
        }

        [Fact]
        public void Sizes_and_unit_show_the_factory_range_and_a_too_high_minimum_is_reported()
        {
            muc.cmbType.SelectedItem = "Optima-R";
            // With the second diameter and m³/h, the boxes must show the factory limits read
            // directly from the data's MHVmin and MHVmax columns.
            muc.cmbDiameter.SelectedIndex = 1;
            muc.cmbAirFlow.SelectedItem = "(m³/h)";
            var data = new RegulatorData();
            data.LoadAirFlowRange("Optima-R", (string)muc.cmbDiameter.SelectedItem, null);
            Dictionary<string, string> row = data.GetRow(new Dictionary<string, string>());
            TextBox min = Window.Get<TextBox>(muc, "tbAirFlowMin");
            Assert.Equal(row["MHVmin"], min.Text);
            Assert.Equal(row["MHVmax"], Window.Get<TextBox>(muc, "tbAirFlowMax").Text);

            // A minimum equal to the maximum is reported: calculating then shows exactly one
            // message, which is answered OK.
            min.Text = row["MHVmax"];
            Assert.Single(Window.Answer(DialogResult.OK, () => muc.btnCalculate_Click(null, null)));
        }

        [Fact]
        public void Calculate_fills_sound_levels_dimensions_and_ordering_data()
        {
            Calculated("Optima-R", "(l/s)", "30");

            Assert.Equal(Regulator.GetDischargedSoundData(RegulatorBase.DeltaPt.AtSixHundred).Lw1k, muc.txtLDisDeltaP600_1k.Text);
            Assert.Equal(Regulator.GetRadiatedSoundData(RegulatorBase.DeltaPt.AtHundred).LwTot, muc.txtLRadDeltaP100_Tot.Text);
            foreach (string box in new[] { "txtLDisDeltaP100_63", "txtLDisDeltaP200_Tot", "txtLDisDeltaP400_8k", "txtLRadDeltaP200_125", "txtLRadDeltaP400_2k", "txtLRadDeltaP600_500" })
                Assert.NotEqual("", Window.Get<TextBox>(muc, box).Text);

            // There is one DimensionsLine per dimension key, in key order; the first shows ØD
            // through double.ToString, so its text follows the current culture.
            var lines = muc.GroupBox2.Controls.OfType<DimensionsLine>().ToList();
            Assert.Equal(Regulator.GetDimensions().Keys, lines.Select(l => l.lblDimLine1Desc.Text));
            Assert.Equal(Regulator.GetDimensions()["ØD"].ToString(), lines[0].txtBxDimLine1.Text);

            // The box named for the ElvisCode shows the full order code, including the airflow
            // range.
            Assert.Equal(Regulator.GetOrderCode(), muc.txtElvisCode.Text);
            Assert.NotEqual("", muc.txtArtNo.Text);
            Assert.Equal(Regulator.Description, muc.txtDescription.Text);
        }

        [Fact]
        public void Add_to_project_adds_a_line_and_asks_before_adding_the_same_again()
        {
            Calculated("Optima-S", "(l/s)", "100");
            int lines = ProjectLines(muc);

            // The first add is answered Yes, and its new grid row carries the code shown in the
            // box; adding the same code again shows language string 6, and answering No leaves the
            // line count unchanged.
            Window.Answer(DialogResult.Yes, () => muc.btnAddProj_Click(null, null));
            Assert.Equal(lines + 1, ProjectLines(muc));
            Assert.Equal(muc.txtElvisCode.Text, muc.grdProject.Rows[lines].Cells["ElvisCode"].Value);

            Assert.Equal(new[] { Language.GetString(6) }, Window.Answer(DialogResult.No, () => muc.btnAddProj_Click(null, null)));
            Assert.Equal(lines + 1, ProjectLines(muc));
        }

        [Fact]
        public void Editing_the_project_boxes_changes_the_open_projects_header()
        {
            // No save or button is involved: typing in the boxes alone updates the open project's
            // header.
            muc.txtProjectName.Text = "Harbour offices";
            muc.txtQuoteNumber.Text = "Q7-12";
            muc.txtDate.Text = "2026-12-24";
            muc.txtResponsibleSales.Text = "E. Berg";

            var header = muc.myCurrentProject.Header;
            Assert.Equal(new[] { "Harbour offices", "Q7-12", "2026-12-24", "E. Berg" },
                new[] { header.ProjectName, header.QuoteNumber, header.myDate, header.ResponsibleSales });
        }

        [Fact]
        public void Closing_after_adding_to_the_project_asks_first()
        {
            // Closing with an added line asks first, and answering No cancels the close, so the
            // window stays visible.
            Window.Answer(DialogResult.Yes, () => muc.btnAddProj_Click(null, null));
            Form window = muc.ParentForm;
            Assert.Single(Window.Answer(DialogResult.No, window.Close));
            Assert.True(window.Visible);
        }

        internal static int ProjectLines(MainUserControl muc)
        {
            muc.TabControl1.SelectedTab = muc.TabPage3;
            Application.DoEvents();
            return muc.grdProject.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
        }
    }
}
