using System.Drawing;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Threading;
using VAV_Damper_Selector.Languages;
using System.ComponentModel;
using System.Diagnostics;
using PKI_Product_Selector;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;

namespace CAV_Product_Selector.Projects
{
    [DesignerGenerated()]
    public class DeleteProjectDialog : LanguageHandlingForm
    {
        public DeleteProjectDialog()
        {

            // Denna post krävs för Windows Form-designern.
            InitializeComponent();

            // Initialisera element i alla komponenter efter anrop till InitializeComponent().
            if (defaultInstance == null)
            {
                defaultInstance = this;
                FormClosed += defaultInstance_FormClosed;
            }

            ComponentResourceManager resManager = new VAVComponentResourceManager(GetType(), Thread.CurrentThread.CurrentUICulture);
            UpdateLanguage(resManager);
        }

        #region "Default Instance"

        private static DeleteProjectDialog defaultInstance;

        /// <summary>
        /// Added by the VB.Net to C# Converter to support default instance behavour in C#
        /// </summary>
        public static DeleteProjectDialog Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new DeleteProjectDialog();
                }

                return defaultInstance;
            }
        }

        #endregion
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            defaultInstance = null;
        }

        #region "Windows Form Designer generated code "

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null) {
                    components.Dispose();
                }
            } finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components = null;

        internal System.Windows.Forms.Button btnDeleteProject;
        internal System.Windows.Forms.Label Label47;
        internal System.Windows.Forms.TextBox txtResponsibleSales;
        internal System.Windows.Forms.Label Label46;
        internal System.Windows.Forms.TextBox txtDate;
        internal System.Windows.Forms.Label Label45;
        internal System.Windows.Forms.TextBox txtQuoteNumber;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.TextBox txtProjectName;
        internal System.Windows.Forms.ListBox lstProjects;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteProjectDialog));
            this.btnDeleteProject = new System.Windows.Forms.Button();
            this.Label47 = new System.Windows.Forms.Label();
            this.txtResponsibleSales = new System.Windows.Forms.TextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.txtQuoteNumber = new System.Windows.Forms.TextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.lstProjects = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnDeleteProject.Location = new System.Drawing.Point(530, 461);
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(158, 23);
            this.btnDeleteProject.TabIndex = 56;
            this.btnDeleteProject.Tag = "18";
            this.btnDeleteProject.Text = "Delete Project";
            this.btnDeleteProject.UseVisualStyleBackColor = true;
            this.btnDeleteProject.Click += new System.EventHandler(this.btnDeleteProject_Click);
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.BackColor = System.Drawing.Color.Transparent;
            this.Label47.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label47.ForeColor = System.Drawing.Color.White;
            this.Label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label47.Location = new System.Drawing.Point(12, 442);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(157, 16);
            this.Label47.TabIndex = 55;
            this.Label47.Tag = "60";
            this.Label47.Text = "Responsible sales person";
            // 
            // txtResponsibleSales
            // 
            this.txtResponsibleSales.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtResponsibleSales.Location = new System.Drawing.Point(302, 441);
            this.txtResponsibleSales.Name = "txtResponsibleSales";
            this.txtResponsibleSales.ReadOnly = true;
            this.txtResponsibleSales.Size = new System.Drawing.Size(106, 20);
            this.txtResponsibleSales.TabIndex = 54;
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.BackColor = System.Drawing.Color.Transparent;
            this.Label46.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label46.ForeColor = System.Drawing.Color.White;
            this.Label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label46.Location = new System.Drawing.Point(12, 416);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(35, 16);
            this.Label46.TabIndex = 53;
            this.Label46.Tag = "16";
            this.Label46.Text = "Date";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtDate.Location = new System.Drawing.Point(302, 415);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(106, 20);
            this.txtDate.TabIndex = 52;
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.BackColor = System.Drawing.Color.Transparent;
            this.Label45.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label45.ForeColor = System.Drawing.Color.White;
            this.Label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label45.Location = new System.Drawing.Point(12, 390);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(67, 16);
            this.Label45.TabIndex = 51;
            this.Label45.Tag = "59";
            this.Label45.Text = "Quote No.";
            // 
            // txtQuoteNumber
            // 
            this.txtQuoteNumber.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtQuoteNumber.Location = new System.Drawing.Point(302, 389);
            this.txtQuoteNumber.MaxLength = 255;
            this.txtQuoteNumber.Name = "txtQuoteNumber";
            this.txtQuoteNumber.ReadOnly = true;
            this.txtQuoteNumber.Size = new System.Drawing.Size(384, 20);
            this.txtQuoteNumber.TabIndex = 50;
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.BackColor = System.Drawing.Color.Transparent;
            this.Label44.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label44.ForeColor = System.Drawing.Color.White;
            this.Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label44.Location = new System.Drawing.Point(12, 364);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(87, 16);
            this.Label44.TabIndex = 49;
            this.Label44.Tag = "58";
            this.Label44.Text = "Project Name";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtProjectName.Location = new System.Drawing.Point(302, 363);
            this.txtProjectName.MaxLength = 255;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.ReadOnly = true;
            this.txtProjectName.Size = new System.Drawing.Size(384, 20);
            this.txtProjectName.TabIndex = 48;
            // 
            // lstProjects
            // 
            this.lstProjects.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lstProjects.FormattingEnabled = true;
            this.lstProjects.ItemHeight = 16;
            this.lstProjects.Location = new System.Drawing.Point(11, 13);
            this.lstProjects.Name = "lstProjects";
            this.lstProjects.Size = new System.Drawing.Size(677, 324);
            this.lstProjects.TabIndex = 47;
            this.lstProjects.SelectedIndexChanged += new System.EventHandler(this.lstProjects_SelectedIndexChanged);
            // 
            // DeleteProjectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(698, 496);
            this.Controls.Add(this.btnDeleteProject);
            this.Controls.Add(this.Label47);
            this.Controls.Add(this.txtResponsibleSales);
            this.Controls.Add(this.Label46);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.Label45);
            this.Controls.Add(this.txtQuoteNumber);
            this.Controls.Add(this.Label44);
            this.Controls.Add(this.txtProjectName);
            this.Controls.Add(this.lstProjects);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DeleteProjectDialog";
            this.Tag = "18";
            this.Text = "Delete Project";
            this.Load += new System.EventHandler(this.DeleteProjectDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public VAV_Damper_Selector_Project.CustomerProject myCurrentProject {get; set;}

        private VAV_Damper_Selector_Project.CustomerProject.ProjectHeader Header = new VAV_Damper_Selector_Project.CustomerProject.ProjectHeader();
		 
        public void DeleteProjectDialog_Load(System.Object sender, System.EventArgs e)
		{
			lstProjects.Items.Clear();
			SetUpProjectList();
		}

		private void SetUpProjectList()
		{
			lstProjects.Items.Clear();
            var headers = myCurrentProject.ProjectLibrary.GetProjectHeaders();
            foreach (var h in headers) {
                if (h.ProjectName != myCurrentProject.ProjectName) {
                    lstProjects.Items.Add(h.ProjectName);
                }
            }
		}

		public void lstProjects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstProjects.SelectedItem == null) {
				return;
			}

			string ProjectToRetrieve = lstProjects.SelectedItem.ToString();
			int myPNumber = myCurrentProject.ProjectLibrary.ProjectNameExists(ProjectToRetrieve);
            Header = myCurrentProject.ProjectLibrary.GetProjectHeader(myPNumber);
            txtDate.Text = Header.myDate;
            txtProjectName.Text = Header.ProjectName;
            txtQuoteNumber.Text = Header.QuoteNumber;
            txtResponsibleSales.Text = Header.ResponsibleSales;
		}

		public void btnDeleteProject_Click(System.Object sender, System.EventArgs e)
		{
			if (lstProjects.SelectedIndex == -1) {
                MessageBox.Show(Language.GetString(49), Language.GetString(38), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			int myPNumber = Header.myProjectNumber;

			if (myPNumber == myCurrentProject.Header.myProjectNumber) {
                MessageBox.Show(Language.GetString(71), Language.GetString(18), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

            DialogResult result = MessageBox.Show(Language.GetString(9) + " " + txtProjectName.Text + "?", Language.GetString(18), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
			switch (result) {
				case DialogResult.Yes:
				myCurrentProject.ProjectLibrary.DeleteProjectInfoTable(myPNumber);
				myCurrentProject.ProjectLibrary.ReNumberProjectInfoTables();

				if (myPNumber < myCurrentProject.Header.myProjectNumber) {
					myCurrentProject.Header.myProjectNumber -= 1;
				}
				myCurrentProject.ProjectData.DeleteProjectTable(myPNumber);
				myCurrentProject.ReNumberProjectRows();
				SetUpProjectList();
				break;
			}
		}
    }
}
