using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CAV_Product_Selector.Projects;
using CAV_Product_Selector.Properties;
using VAV_Damper_Selector_Print;
using Language = VAV_Damper_Selector.Languages.Language;
using Regulators = VAV_Damper_Selector.Regulators;

namespace CAV_Product_Selector
{
    /// <summary>
    /// The members of the control that its designer code and its other half call.
    /// </summary>
    public partial class MainUserControl
    {
        /// <summary>
        /// Loads the texts of the language, puts the control's texts (and its window's title) into
        /// it and, at the start, fills the regulator list; a later switch keeps the chosen regulator.
        /// </summary>
        private void SetupLanguage(string language)
        {
            Language.SetLanguage(new LorleLio.LanguageData(), language);

            ComponentResourceManager resources = new VAVComponentResourceManager(typeof(MainUserControl), Thread.CurrentThread.CurrentUICulture);
            PKI_Product_Selector.LanguageHandlingForm.ApplyResources(resources, this, "$this");
            if (ParentForm != null)
                resources.ApplyResources(ParentForm, ParentForm.Name);
            SetProjectGridHeaders();

            if (cmbType.Items.Count == 0)
                SetupOptions(language);
        }

        public void UpdateDrawLogo(bool draw)
        {
            drawLogo = draw;
            // The menu strip lies over the logo's place, so the logo is drawn on it as well.
            MenuStrip1.Paint -= MainForm_Paint;
            MenuStrip1.Paint += MainForm_Paint;
            Invalidate(true);
        }

        private void MainForm_Paint(object sender, PaintEventArgs e)
        {
            if (drawLogo)
                e.Graphics.DrawImage(Resources.logo, logoDestRect);
        }

        /// <summary>
        /// The tabs are owner drawn: each shows its page's text centred.
        /// </summary>
        private void TabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabControl = (TabControl)sender;
            e.DrawBackground();
            TextRenderer.DrawText(e.Graphics, tabControl.TabPages[e.Index].Text, tabControl.Font, e.Bounds, e.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// A new regulator of the chosen type: its sizes, BLC types, drawing and air-flow range are
        /// shown.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string type = (string)cmbType.SelectedItem;
            myRegulator = Regulators.RegulatorBase.NewRegulator(new VAV_Damper_Selector_Database.RegulatorData(), type);

            SetUpDimensions(Regulators.RegulatorBase.StringToRegulatorType(type));
            cmbBlc.Items.Clear();
            PopulateComboWithRetain(cmbBlc, myRegulator.GetBlcTypes());
            cmbBlc.Enabled = cmbBlc.Items.Count > 1;
            pbxDrawing.Image = myRegulator.Drawing;
            populateAirFlow();
        }

        private void cmbBlc_SelectedIndexChanged(object sender, EventArgs e)
        {
            myRegulator.Blc = (string)cmbBlc.SelectedItem;
        }

        /// <summary>
        /// Fills the discharged sound levels of one ΔPt row (the row is chosen by data.DPt).
        /// </summary>
        private void updateDischargedSoundData(Regulators.RegulatorBase.SoundData data)
        {
            updateSoundData("txtLDisDeltaP", data);
        }

        private void updateRadiatedSoundData(Regulators.RegulatorBase.SoundData data)
        {
            updateSoundData("txtLRadDeltaP", data);
        }

        private void updateSoundData(string prefix, Regulators.RegulatorBase.SoundData data)
        {
            string row = prefix + Convert.ToInt32(data.DPt) + "_";
            string[] bands = { "Tot", "63", "125", "250", "500", "1k", "2k", "4k", "8k" };
            string[] levels = { data.LwTot, data.Lw63, data.Lw125, data.Lw250, data.Lw500, data.Lw1k, data.Lw2k, data.Lw4k, data.Lw8k };
            for (int i = 0; i < bands.Length; i++)
                Controls.Find(row + bands[i], true)[0].Text = levels[i];
        }

        /// <summary>
        /// Shows one line per dimension of the regulator in the Dimensions box; the weight is in kg,
        /// the rest in mm.
        /// </summary>
        private void updateDimensionsDisplay()
        {
            if (dimensionLines != null)
            {
                foreach (DimensionsLine line in dimensionLines)
                {
                    GroupBox2.Controls.Remove(line);
                    line.Dispose();
                }
            }
            dimensionLines = new List<DimensionsLine>();

            Regulators.RegulatorBase.Dimensions dimensions = myRegulator.GetDimensions();
            foreach (string key in dimensions.Keys)
            {
                DimensionsLine line = new DimensionsLine();
                line.lblDimLine1Desc.Text = key;
                line.txtBxDimLine1.Text = dimensions[key].ToString();
                line.lblDimLine1Unit.Text = key == "Weight" ? "(kg)" : "(mm)";
                line.Location = new Point(6, 22 + dimensionLines.Count * line.Height);
                dimensionLines.Add(line);
                GroupBox2.Controls.Add(line);
            }
        }

        /// <summary>
        /// Fits the project grid's columns to its width and gives them their texts in the current
        /// language, again each time the grid is bound. Lines come only from Add to project.
        /// </summary>
        private void SetUpProjectGridDisplay()
        {
            grdProject.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grdProject.AllowUserToAddRows = false;
            grdProject.DataBindingComplete += delegate { SetProjectGridHeaders(); };
            SetProjectGridHeaders();
        }

        private void SetProjectGridHeaders()
        {
            string[] columns = { "myArtNo", "ElvisCode", "Description" };
            uint[] textIds = { 32, 25, 19 };
            for (int i = 0; i < columns.Length; i++)
            {
                if (grdProject.Columns.Contains(columns[i]))
                    grdProject.Columns[columns[i]].HeaderText = Language.GetString(textIds[i]);
            }
        }

        private void txtProjectName_TextChanged(object sender, EventArgs e)
        {
            myCurrentProject.Header.ProjectName = txtProjectName.Text;
        }

        private void txtQuoteNumber_TextChanged(object sender, EventArgs e)
        {
            myCurrentProject.Header.QuoteNumber = txtQuoteNumber.Text;
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            myCurrentProject.Header.myDate = txtDate.Text;
        }

        private void txtResponsibleSales_TextChanged(object sender, EventArgs e)
        {
            myCurrentProject.Header.ResponsibleSales = txtResponsibleSales.Text;
        }

        /// <summary>
        /// Closing the window asks first when project lines were added; the Exit menu has asked
        /// already when it ends the program.
        /// </summary>
        public void Form1_Closing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.ApplicationExitCall && !ConfirmExit())
                e.Cancel = true;
        }

        private void ExitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ConfirmExit())
                ((ApplicationControl)ParentForm).CloseApplication(this);
        }

        private bool ConfirmExit()
        {
            return !CheckUserChanges()
                || MessageBox.Show("The project has unsaved changes. Exit anyway?", ParentForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public void NewProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewProjectDialog.Default.myCurrentProject = myCurrentProject;
            NewProjectDialog.Default.ShowDialog();
            ShowCurrentProject();
        }

        public void OpenProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenProjectDialog.Default.myCurrentProject = myCurrentProject;
            OpenProjectDialog.Default.ShowDialog();
            ShowCurrentProject();
        }

        public void SaveProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveProjectDialog.Default.myCurrentProject = myCurrentProject;
            SaveProjectDialog.Default.ShowDialog();
            ShowCurrentProject();
        }

        /// <summary>
        /// Serves File › Delete Project.
        /// </summary>
        public void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteProjectDialog.Default.myCurrentProject = myCurrentProject;
            DeleteProjectDialog.Default.ShowDialog();
            ShowCurrentProject();
        }

        /// <summary>
        /// Shows the open project's header and lines, as SetupDefaultProjectFile does.
        /// </summary>
        internal void ShowCurrentProject()
        {
            txtProjectName.Text = myCurrentProject.Header.ProjectName;
            txtQuoteNumber.Text = myCurrentProject.Header.QuoteNumber;
            txtDate.Text = myCurrentProject.Header.myDate;
            txtResponsibleSales.Text = myCurrentProject.Header.ResponsibleSales;
            grdProject.DataSource = myCurrentProject.GetDataSource();
            grdProject.DataMember = "project";
        }

        public void PrintDamperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Printer().PrintRegulator(GetPrintData(), myRegulator, txtAirFlowValue.Text, new Print.PrintCallback());
        }

        public void PrintProjectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Printer().PrintProject(GetPrintData(), new PrintableProject(grdProject), new Print.PrintCallback());
        }

        /// <summary>
        /// The project header with the texts of the labels beside its boxes.
        /// </summary>
        private PrintData GetPrintData()
        {
            PrintData printData = new PrintData();
            printData.strProjName = Label44.Text;
            printData.txtProjName = myCurrentProject.Header.ProjectName;
            printData.strProjQuote = Label45.Text;
            printData.txtProjQuote = myCurrentProject.Header.QuoteNumber;
            printData.strProjDate = Label46.Text;
            printData.txtProjDate = myCurrentProject.Header.myDate;
            printData.strProjSalesRep = Label47.Text;
            printData.txtProjSalesRep = myCurrentProject.Header.ResponsibleSales;
            // The window holds no company data; the printer draws these three texts on their own.
            printData.txtCompName = printData.txtCompAddress = printData.txtCompCity = "";
            return printData;
        }

        /// <summary>
        /// The clicked item's text is the language's name; it is kept for the next start.
        /// </summary>
        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            SetupLanguage(e.ClickedItem.Text);
            Settings.Default.Language = e.ClickedItem.Text;
            Settings.Default.Save();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(ParentForm.Text + " " + typeof(MainUserControl).Assembly.GetName().Version, AboutToolStripMenuItem.Text);
        }
    }
}
