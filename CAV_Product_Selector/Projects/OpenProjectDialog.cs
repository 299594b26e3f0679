/*
 * A dialog that lists the saved projects from myCurrentProject's library, leaving out the one
 * already open. Selecting a name loads that project's header into myProjectHeader and shows its
 * fields in read-only boxes. Open Project then gives that header to myCurrentProject and opens the
 * project by its number. myCurrentProject must be set before the form loads, because
 * SetUpProjectList reads it on Load. The selection handler must also run before Open, so the
 * header matches the chosen row.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VAV_Damper_Selector.Languages;


namespace CAV_Product_Selector.Projects
{

	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class OpenProjectDialog : PKI_Product_Selector.LanguageHandlingForm
	{

		// Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Same disposal rule as other designer forms: components exist only when the designer
			// added some, and the base form is always disposed in finally.
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.Container components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
        internal ListBox lstProjects;
        internal Label Label47;
        internal TextBox txtResponsibleSales;
        internal Label Label46;
        internal TextBox txtDate;
        internal Label Label45;
        internal TextBox txtQuoteNumber;
        internal Label Label44;
        internal TextBox txtProjectName;
        internal Button btnOpenProject;
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenProjectDialog));
			this.lstProjects = new System.Windows.Forms.ListBox();
			this.Label47 = new System.Windows.Forms.Label();
			this.txtResponsibleSales = new System.Windows.Forms.TextBox();
			this.Label46 = new System.Windows.Forms.Label();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.Label45 = new System.Windows.Forms.Label();
			this.txtQuoteNumber = new System.Windows.Forms.TextBox();
			this.Label44 = new System.Windows.Forms.Label();
			this.txtProjectName = new System.Windows.Forms.TextBox();
			this.btnOpenProject = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lstProjects
			//
            this.lstProjects.Font = new System.Drawing.Font("Arial", 9.75f);
			this.lstProjects.FormattingEnabled = true;
			this.lstProjects.ItemHeight = 16;
			this.lstProjects.Location = new System.Drawing.Point(13, 13);
			this.lstProjects.Name = "lstProjects";
			this.lstProjects.Size = new System.Drawing.Size(673, 324);
			this.lstProjects.TabIndex = 0;
			this.lstProjects.SelectedIndexChanged += lstProjects_SelectedIndexChanged;
			//
			//Label47
			//
			this.Label47.AutoSize = true;
			this.Label47.BackColor = System.Drawing.Color.Transparent;
			this.Label47.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label47.ForeColor = System.Drawing.Color.White;
			this.Label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label47.Location = new System.Drawing.Point(14, 442);
			this.Label47.Name = "Label47";
			this.Label47.Size = new System.Drawing.Size(157, 16);
			this.Label47.TabIndex = 45;
			this.Label47.Tag = "60";
			this.Label47.Text = "Responsible sales person";
			//
			//txtResponsibleSales
			//
			this.txtResponsibleSales.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
			this.txtResponsibleSales.Location = new System.Drawing.Point(310, 441);
			this.txtResponsibleSales.Name = "txtResponsibleSales";
			this.txtResponsibleSales.ReadOnly = true;
			this.txtResponsibleSales.Size = new System.Drawing.Size(106, 20);
			this.txtResponsibleSales.TabIndex = 44;
			//
			//Label46
			//
			this.Label46.AutoSize = true;
			this.Label46.BackColor = System.Drawing.Color.Transparent;
			this.Label46.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label46.ForeColor = System.Drawing.Color.White;
			this.Label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label46.Location = new System.Drawing.Point(14, 416);
			this.Label46.Name = "Label46";
			this.Label46.Size = new System.Drawing.Size(35, 16);
			this.Label46.TabIndex = 43;
			this.Label46.Tag = "16";
			this.Label46.Text = "Date";
			//
			//txtDate
			//
			this.txtDate.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
			this.txtDate.Location = new System.Drawing.Point(310, 415);
			this.txtDate.Name = "txtDate";
			this.txtDate.ReadOnly = true;
			this.txtDate.Size = new System.Drawing.Size(106, 20);
			this.txtDate.TabIndex = 42;
			//
			//Label45
			//
			this.Label45.AutoSize = true;
			this.Label45.BackColor = System.Drawing.Color.Transparent;
			this.Label45.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label45.ForeColor = System.Drawing.Color.White;
			this.Label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label45.Location = new System.Drawing.Point(14, 390);
			this.Label45.Name = "Label45";
			this.Label45.Size = new System.Drawing.Size(67, 16);
			this.Label45.TabIndex = 41;
			this.Label45.Tag = "59";
			this.Label45.Text = "Quote No.";
			//
			//txtQuoteNumber
			//
			this.txtQuoteNumber.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
			this.txtQuoteNumber.Location = new System.Drawing.Point(310, 389);
            this.txtQuoteNumber.MaxLength = 255;
			this.txtQuoteNumber.Name = "txtQuoteNumber";
			this.txtQuoteNumber.ReadOnly = true;
			this.txtQuoteNumber.Size = new System.Drawing.Size(376, 20);
			this.txtQuoteNumber.TabIndex = 40;
			//
			//Label44
			//
			this.Label44.AutoSize = true;
			this.Label44.BackColor = System.Drawing.Color.Transparent;
			this.Label44.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label44.ForeColor = System.Drawing.Color.White;
			this.Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label44.Location = new System.Drawing.Point(14, 364);
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.Size(87, 16);
			this.Label44.TabIndex = 39;
			this.Label44.Tag = "58";
			this.Label44.Text = "Project Name";
			//
			//txtProjectName
			//
			this.txtProjectName.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
			this.txtProjectName.Location = new System.Drawing.Point(310, 363);
            this.txtProjectName.MaxLength = 255;
			this.txtProjectName.Name = "txtProjectName";
			this.txtProjectName.ReadOnly = true;
			this.txtProjectName.Size = new System.Drawing.Size(376, 20);
			this.txtProjectName.TabIndex = 38;
			//
			//btnOpenProject
			//
			this.btnOpenProject.Font = new System.Drawing.Font("Arial", 9.75f);
			this.btnOpenProject.Location = new System.Drawing.Point(523, 461);
			this.btnOpenProject.Name = "btnOpenProject";
			this.btnOpenProject.Size = new System.Drawing.Size(166, 23);
			this.btnOpenProject.TabIndex = 46;
			this.btnOpenProject.Tag = "42";
			this.btnOpenProject.Text = "Open Project";
			this.btnOpenProject.UseVisualStyleBackColor = true;
			this.btnOpenProject.Click += btnOpenProject_Click;

			//
			//OpenProjectDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(698, 496);
			this.Controls.Add(this.btnOpenProject);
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
			this.Name = "OpenProjectDialog";
			this.Tag = "42";
			this.Text = "Open Project";
			this.Load += OpenProjectDialog_Load;
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#region "Variables"
		/// <summary>
		/// Starts as an empty header and is replaced on each selection. It is the state the Open
		/// button hands to the project.
		/// </summary>
		private VAV_Damper_Selector_Project.CustomerProject.ProjectHeader myProjectHeader = new VAV_Damper_Selector_Project.CustomerProject.ProjectHeader();
		#endregion
		public OpenProjectDialog()
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call
			if (defaultInstance == null) {
				// The first form built becomes Default. Its close handler clears the field, so the
				// next Default call builds a new form.
				defaultInstance = this;
				FormClosed += defaultInstance_FormClosed;
			}

			// Applied after InitializeComponent so the culture-specific resources take effect over
			// the designer's values.
			ComponentResourceManager resources = new VAVComponentResourceManager(this.GetType(), System.Threading.Thread.CurrentThread.CurrentUICulture);
			this.UpdateLanguage(resources);
		}

		#region "Default Instance"

		private static OpenProjectDialog defaultInstance;

		public static OpenProjectDialog Default {
			get {
				if (defaultInstance == null) {
					defaultInstance = new OpenProjectDialog();
				}

				return defaultInstance;
			}
		}

		private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}
		#endregion

		#region "Properties"
		/// <summary>
		/// Must be set before Load, since building the list and opening a project both read it
		/// without a null check.
		/// </summary>
		public VAV_Damper_Selector_Project.CustomerProject myCurrentProject
		{
			get;
			set;
		}
		#endregion

		#region "Events"
		public void OpenProjectDialog_Load(object sender, System.EventArgs e)
		{
			// The list is rebuilt from the library each time Load runs, so names are not added
			// twice.
			lstProjects.Items.Clear();
			SetUpProjectList();
		}


		private void SetUpProjectList()
		{
			System.Collections.Generic.List<VAV_Damper_Selector_Project.CustomerProject.ProjectHeader> lstHeader = myCurrentProject.ProjectLibrary.GetProjectHeaders();
			foreach (VAV_Damper_Selector_Project.CustomerProject.ProjectHeader tmpHeader in lstHeader) {
				// Names are compared exactly, so only the currently open project is left out.
				if (tmpHeader.ProjectName != myCurrentProject.ProjectName) {
					lstProjects.Items.Add(tmpHeader.ProjectName);
				}
			}
		}

		public void btnOpenProject_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when no row is selected, so there is no header to open.
			if (lstProjects.SelectedIndex == -1) {
				MessageBox.Show(Language.GetString(50), Language.GetString(38), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Header now refers to the same object the dialog loaded for the selected name.
			myCurrentProject.Header = myProjectHeader;
			myCurrentProject.Header.myDate = myProjectHeader.myDate;
			myCurrentProject.Header.myProjectNumber = myProjectHeader.myProjectNumber;
			myCurrentProject.Header.ProjectName = myProjectHeader.ProjectName;
			myCurrentProject.Header.QuoteNumber = myProjectHeader.QuoteNumber;
			myCurrentProject.Header.ResponsibleSales = myProjectHeader.ResponsibleSales;
			// The project number comes from the header that the selection handler fetched.
			myCurrentProject.OpenProject(myProjectHeader.myProjectNumber);
			this.Close();
		}

		public void lstProjects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedItem is null when the selection is cleared, for example while the items are
			// cleared on Load.
			if (lstProjects.SelectedItem == null) {
				return;
			}
			string tmpStr = lstProjects.SelectedItem.ToString();
			// The shown name is turned back into a project number, which works because every
			// listed name came from a library header.
			int tmpProjectNumber = myCurrentProject.ProjectLibrary.ProjectNameExists(tmpStr);
			myProjectHeader = myCurrentProject.ProjectLibrary.GetProjectHeader(tmpProjectNumber);
			txtDate.Text = myProjectHeader.myDate;
			txtProjectName.Text = myProjectHeader.ProjectName;
			txtQuoteNumber.Text = myProjectHeader.QuoteNumber;
			txtResponsibleSales.Text = myProjectHeader.ResponsibleSales;
		}
		#endregion
	} // End Class
} // End NameSpace
