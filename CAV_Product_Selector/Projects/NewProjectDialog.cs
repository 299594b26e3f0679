/*
 * A fixed-size dialog that collects a name, quote number, date and salesperson, then creates a
 * project or overwrites a saved one through myCurrentProject. On Create, the name is checked
 * against the open project first. Blank fields then take the open project's values. The project
 * library decides whether this is a new project or a confirmed overwrite of an existing one.
 * myCurrentProject must be set before the button is clicked, because the click handler uses it
 * without a null check.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VAV_Damper_Selector.Languages;
using VAV_Damper_Selector_Project;
namespace CAV_Product_Selector.Projects
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class NewProjectDialog : PKI_Product_Selector.LanguageHandlingForm
	{
		//Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				// components stays null when the designer added no components. When disposing is
				// false, only the base form is released.
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				// In finally, so the base form is disposed even if disposing the components
				// throws.
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.Container components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
	    internal Label Label47;
	    internal TextBox txtResponsibleSales;
	    internal Button btnCreateProject;
	    internal Label Label46;
	    internal TextBox txtDate;
	    internal Label Label45;
	    internal TextBox txtQuoteNumber;
	    internal Label Label44;
	    internal TextBox txtProjectName;
        [DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewProjectDialog));
			this.Label47 = new System.Windows.Forms.Label();
			this.txtResponsibleSales = new System.Windows.Forms.TextBox();
			this.btnCreateProject = new System.Windows.Forms.Button();
			this.Label46 = new System.Windows.Forms.Label();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.Label45 = new System.Windows.Forms.Label();
			this.txtQuoteNumber = new System.Windows.Forms.TextBox();
			this.Label44 = new System.Windows.Forms.Label();
			this.txtProjectName = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			//
			//Label47
			//
			this.Label47.AutoSize = true;
			this.Label47.BackColor = System.Drawing.Color.Transparent;
			this.Label47.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label47.ForeColor = System.Drawing.Color.White;
			this.Label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label47.Location = new System.Drawing.Point(8, 117);
			this.Label47.Name = "Label47";
			this.Label47.Size = new System.Drawing.Size(157, 16);
			this.Label47.TabIndex = 37;
			this.Label47.Tag = "60";
			this.Label47.Text = "Responsible sales person";
			//
			//txtResponsibleSales
			//
			this.txtResponsibleSales.Location = new System.Drawing.Point(313, 118);
			this.txtResponsibleSales.Name = "txtResponsibleSales";
            this.txtResponsibleSales.Size = new System.Drawing.Size(106, 20);
			this.txtResponsibleSales.TabIndex = 36;
			//
			//btnCreateProject
			//
			this.btnCreateProject.Font = new System.Drawing.Font("Arial", 9.75f);
			this.btnCreateProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCreateProject.Location = new System.Drawing.Point(525, 136);
			this.btnCreateProject.Name = "btnCreateProject";
			this.btnCreateProject.Size = new System.Drawing.Size(161, 26);
			this.btnCreateProject.TabIndex = 37;
			this.btnCreateProject.Tag = "14";
			this.btnCreateProject.Text = "Create project";
			this.btnCreateProject.UseVisualStyleBackColor = true;
			this.btnCreateProject.Click += btnCreateProject_Click;
			//
			//Label46
			//
			this.Label46.AutoSize = true;
			this.Label46.BackColor = System.Drawing.Color.Transparent;
			this.Label46.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label46.ForeColor = System.Drawing.Color.White;
			this.Label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label46.Location = new System.Drawing.Point(8, 91);
			this.Label46.Name = "Label46";
			this.Label46.Size = new System.Drawing.Size(35, 16);
			this.Label46.TabIndex = 35;
			this.Label46.Tag = "16";
			this.Label46.Text = "Date";
			//
			//txtDate
			//
			this.txtDate.Location = new System.Drawing.Point(313, 92);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(106, 20);
			this.txtDate.TabIndex = 33;
			//
			//Label45
			//
			this.Label45.AutoSize = true;
			this.Label45.BackColor = System.Drawing.Color.Transparent;
			this.Label45.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label45.ForeColor = System.Drawing.Color.White;
			this.Label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label45.Location = new System.Drawing.Point(8, 65);
			this.Label45.Name = "Label45";
			this.Label45.Size = new System.Drawing.Size(67, 16);
			this.Label45.TabIndex = 32;
			this.Label45.Tag = "59";
			this.Label45.Text = "Quote No.";
			//
			//txtQuoteNumber
			//
			this.txtQuoteNumber.Location = new System.Drawing.Point(313, 64);
            this.txtQuoteNumber.MaxLength = 255;
			this.txtQuoteNumber.Name = "txtQuoteNumber";
			this.txtQuoteNumber.Size = new System.Drawing.Size(373, 20);
			this.txtQuoteNumber.TabIndex = 31;
			//
			//Label44
			//
			this.Label44.AutoSize = true;
			this.Label44.BackColor = System.Drawing.Color.Transparent;
			this.Label44.Font = new System.Drawing.Font("Arial", 9.75f);
			this.Label44.ForeColor = System.Drawing.Color.White;
			this.Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label44.Location = new System.Drawing.Point(8, 39);
			this.Label44.Name = "Label44";
			this.Label44.Size = new System.Drawing.Size(87, 16);
			this.Label44.TabIndex = 30;
			this.Label44.Tag = "58";
			this.Label44.Text = "Project Name";
			//
			//txtProjectName
			//
			this.txtProjectName.Location = new System.Drawing.Point(313, 38);
            this.txtProjectName.MaxLength = 255;
			this.txtProjectName.Name = "txtProjectName";
			this.txtProjectName.Size = new System.Drawing.Size(373, 20);
			this.txtProjectName.TabIndex = 29;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(698, 174);
			this.Controls.Add(this.Label47);
			this.Controls.Add(this.txtResponsibleSales);
			this.Controls.Add(this.btnCreateProject);
			this.Controls.Add(this.Label46);
			this.Controls.Add(this.txtDate);
			this.Controls.Add(this.Label45);
			this.Controls.Add(this.txtQuoteNumber);
			this.Controls.Add(this.Label44);
			this.Controls.Add(this.txtProjectName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "NewProjectDialog";
			this.Tag = "36";
			this.Text = "New Project";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The first instance constructed becomes the default, so Default returns that form until
		/// it is closed; closing it clears the default, so Default then builds a fresh form.
		/// </summary>
		public NewProjectDialog()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();
			//Add any initialization after the InitializeComponent() call
			if (defaultInstance == null) {
				defaultInstance = this;
				FormClosed += defaultInstance_FormClosed;
			}

			// Runs after InitializeComponent, so whatever UpdateLanguage sets for the current UI
			// culture is not overwritten by the designer's text.
			ComponentResourceManager resources = new VAVComponentResourceManager(this.GetType(), System.Threading.Thread.CurrentThread.CurrentUICulture);
			this.UpdateLanguage(resources);
		}

		#region "Default Instance"

		/// <summary>
		/// Static, so every caller of Default shares the one form held here.
		/// </summary>
		private static NewProjectDialog defaultInstance;

		public static NewProjectDialog Default {
			get {
				if (defaultInstance == null) {
					// The constructor makes the new form the default and clears the field again
					// when it closes, so the next access builds a fresh form.
					defaultInstance = new NewProjectDialog();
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
		/// Holds the open project: it supplies the name to compare against, the fallback field
		/// values and the library that the click handler writes to.
		/// </summary>
		public VAV_Damper_Selector_Project.CustomerProject myCurrentProject
		{
			get;
			set;
		}
		#endregion

		#region "Events"
		public void btnCreateProject_Click(object sender, EventArgs e)
		{
			// The check is only against the empty string, so a name of spaces passes.
			if (txtProjectName.Text == "") {
				MessageBox.Show(Language.GetString(48), Language.GetString(37), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// An exact, case-sensitive match with the open project's name is rejected, so "Office"
			// blocks "Office" but not "office".
			if (txtProjectName.Text == myCurrentProject.ProjectName) {
				MessageBox.Show((txtProjectName.Text + " " + Language.GetString(1)), Language.GetString(70), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Each blank box is filled from the open project before saving, so the saved record
			// and the box both carry the inherited value.
			if (txtQuoteNumber.Text == "") {
				txtQuoteNumber.Text = myCurrentProject.QuoteNumber;
			}
			if (txtDate.Text == "") {
				txtDate.Text = myCurrentProject.Date;
			}
            if (txtResponsibleSales.Text == "")
            {
                txtResponsibleSales.Text = myCurrentProject.ResponsibleSales;
            }

			// ProjectNameExists gives -1 for an unknown name. Any other value is passed to
			// UpdateProjectInformation to identify the existing entry.
			int iTmp = myCurrentProject.ProjectLibrary.ProjectNameExists(txtProjectName.Text);
			if (iTmp != -1) {
				DialogResult result = MessageBox.Show((Language.GetString(4) + " " + txtProjectName.Text + " " + Language.GetString(2)), Language.GetString(44), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				// Only Yes continues. No or closing the message box returns and leaves the dialog
				// open with its edits.
				switch (result) {
					case DialogResult.Yes:
						// Yes clears myCurrentProject's rows before the matched entry's header is
						// rewritten with the dialog's four values.
						myCurrentProject.DeleteProjectRows();
						break;
					default:
						return;
				}
				myCurrentProject.ProjectLibrary.UpdateProjectInformation(iTmp, txtProjectName.Text, txtQuoteNumber.Text, txtDate.Text, txtResponsibleSales.Text);
			} else {
				// A name not yet in the library makes a new project from the four values.
				myCurrentProject.NewProject(txtProjectName.Text, txtQuoteNumber.Text, txtDate.Text, txtResponsibleSales.Text);
			}
			// Reached only after a create or a confirmed overwrite. If this is the default
			// instance, closing it also clears Default.
			this.Close();
		}
		#endregion
	} // End Class
} // End NameSpace
