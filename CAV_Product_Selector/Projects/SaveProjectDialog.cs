/*
 * Lets the user enter a project's name, quote number, date and responsible sales person, and saves
 * them through the CustomerProject assigned to myCurrentProject. The caller must set
 * myCurrentProject before the form loads. Load copies that project's header fields into the text
 * boxes. The save button checks the name, then updates a matching library entry (after a Yes/No
 * prompt) or creates a new one, saves the project and closes the form. The constructor translates
 * control texts through VAVComponentResourceManager for the current UI culture.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VAV_Damper_Selector_Project;
using VAV_Damper_Selector.Languages;
using System.Threading;
using System.Resources;
using CAV_Product_Selector;

namespace CAV_Product_Selector.Projects
{
    public partial class SaveProjectDialog : PKI_Product_Selector.LanguageHandlingForm
    {

        /// <summary>
        /// Only the first instance built, or one made by Default, is kept here; later instances
        /// never replace it while it is set. Closing it clears the field.
        /// </summary>
        private static SaveProjectDialog defaultInstance;

        public SaveProjectDialog()
            : base()
        {
            //This call is required by the designer.
            InitializeComponent();

            // Only registers the FormClosed handler on the instance that becomes the default, so
            // closing any other instance leaves the field untouched.
            if (SaveProjectDialog.defaultInstance == null)
            {
                SaveProjectDialog.defaultInstance = this;
                FormClosed += new FormClosedEventHandler(defaultInstance_FormClosed);
            }

            VAVComponentResourceManager resources = new VAVComponentResourceManager(this.GetType(), Thread.CurrentThread.CurrentUICulture);
            UpdateLanguage(resources);
        }

        public static SaveProjectDialog Default
        {
            [DebuggerNonUserCode()]
            get
            {
                // A new instance built here also passes through the constructor, which sets the
                // field itself. The assignment just stores the same object again.
                if (SaveProjectDialog.defaultInstance == null)
                {
                    SaveProjectDialog.defaultInstance = new SaveProjectDialog();
                }
                return SaveProjectDialog.defaultInstance;
            }
        }

        static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveProjectDialog.defaultInstance = null;
        }

        public VAV_Damper_Selector_Project.CustomerProject myCurrentProject { get; set; }

        /// <summary>
        /// Throws NullReferenceException if myCurrentProject or its Header is null, since nothing
        /// here checks them.
        /// </summary>
        private void SaveProjectDialog_Load(System.Object sender, System.EventArgs e)
        {
            this.txtDate.Text = this.myCurrentProject.Header.myDate;
            this.txtProjectName.Text = this.myCurrentProject.Header.ProjectName;
            this.txtQuoteNumber.Text = this.myCurrentProject.Header.QuoteNumber;
            this.txtResponsibleSales.Text = this.myCurrentProject.Header.ResponsibleSales;
        }

        public void btnSaveProject_Click(System.Object sender, System.EventArgs e)
        {
            // An empty name stops the save and shows a warning, leaving the dialog open with the
            // user's entries intact.
            if (this.txtProjectName.Text == "")
            {
                System.Windows.Forms.MessageBox.Show(VAV_Damper_Selector.Languages.Language.GetString(48), VAV_Damper_Selector.Languages.Language.GetString(37), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // This is an exact, case-sensitive comparison against the project's ProjectName, not
            // its Header.ProjectName. Typing "Plant A" for a project already named "Plant A" is
            // refused, while "plant a" passes on to the library lookup.
            if (this.txtProjectName.Text == this.myCurrentProject.ProjectName)
            {
                System.Windows.Forms.MessageBox.Show(this.txtProjectName.Text + " " + VAV_Damper_Selector.Languages.Language.GetString(1), VAV_Damper_Selector.Languages.Language.GetString(70), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // ProjectNameExists reports no match as -1. Any other value is taken as the library id
            // of the existing entry and is handed to UpdateProjectInformation.
            int id = this.myCurrentProject.ProjectLibrary.ProjectNameExists(this.txtProjectName.Text);
            if (id != -1)
            {
                var result = System.Windows.Forms.MessageBox.Show(VAV_Damper_Selector.Languages.Language.GetString(4) + " " + this.txtProjectName.Text + " " + VAV_Damper_Selector.Languages.Language.GetString(2), VAV_Damper_Selector.Languages.Language.GetString(44), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.myCurrentProject.UpdateProjectInformation(id, this.txtProjectName.Text, this.txtQuoteNumber.Text, this.txtDate.Text, this.txtResponsibleSales.Text);
                }
                else
                {
                    // Answering No returns before SaveProject, so nothing is written and the
                    // dialog stays open for another name.
                    return;
                }
            }
            else
            {
                this.myCurrentProject.CreateProjectInformation(this.txtProjectName.Text, this.txtQuoteNumber.Text, this.txtDate.Text, this.txtResponsibleSales.Text);
            }


            // Both the update and the create path reach this save. Close then raises FormClosed,
            // which clears the shared default when this is that instance.
            this.myCurrentProject.SaveProject();
            this.Close();
        }
    }
}
