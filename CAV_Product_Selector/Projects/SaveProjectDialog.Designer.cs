using CAV_Product_Selector.Projects;
namespace CAV_Product_Selector.Projects
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SaveProjectDialog : PKI_Product_Selector.LanguageHandlingForm
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.Container components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveProjectDialog));
            this.Label47 = new System.Windows.Forms.Label();
            this.txtResponsibleSales = new System.Windows.Forms.TextBox();
            this.btnSaveProject = new System.Windows.Forms.Button();
            this.Label46 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.Label45 = new System.Windows.Forms.Label();
            this.txtQuoteNumber = new System.Windows.Forms.TextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.BackColor = System.Drawing.Color.Transparent;
            this.Label47.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label47.ForeColor = System.Drawing.Color.White;
            this.Label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label47.Location = new System.Drawing.Point(10, 105);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(157, 16);
            this.Label47.TabIndex = 45;
            this.Label47.Tag = "60";
            this.Label47.Text = "Responsible sales person";
            // 
            // txtResponsibleSales
            // 
            this.txtResponsibleSales.Location = new System.Drawing.Point(315, 104);
            this.txtResponsibleSales.Name = "txtResponsibleSales";
            this.txtResponsibleSales.Size = new System.Drawing.Size(106, 20);
            this.txtResponsibleSales.TabIndex = 44;
            // 
            // btnSaveProject
            // 
            this.btnSaveProject.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnSaveProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveProject.Location = new System.Drawing.Point(534, 136);
            this.btnSaveProject.Name = "btnSaveProject";
            this.btnSaveProject.Size = new System.Drawing.Size(155, 26);
            this.btnSaveProject.TabIndex = 46;
            this.btnSaveProject.Tag = "61";
            this.btnSaveProject.Text = "Save project";
            this.btnSaveProject.UseVisualStyleBackColor = true;
            this.btnSaveProject.Click += new System.EventHandler(this.btnSaveProject_Click);
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.BackColor = System.Drawing.Color.Transparent;
            this.Label46.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label46.ForeColor = System.Drawing.Color.White;
            this.Label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label46.Location = new System.Drawing.Point(10, 79);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(35, 16);
            this.Label46.TabIndex = 43;
            this.Label46.Tag = "16";
            this.Label46.Text = "Date";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(315, 78);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(106, 20);
            this.txtDate.TabIndex = 42;
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.BackColor = System.Drawing.Color.Transparent;
            this.Label45.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label45.ForeColor = System.Drawing.Color.White;
            this.Label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label45.Location = new System.Drawing.Point(10, 53);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(67, 16);
            this.Label45.TabIndex = 41;
            this.Label45.Tag = "59";
            this.Label45.Text = "Quote No.";
            // 
            // txtQuoteNumber
            // 
            this.txtQuoteNumber.Location = new System.Drawing.Point(315, 52);
            this.txtQuoteNumber.MaxLength = 255;
            this.txtQuoteNumber.Name = "txtQuoteNumber";
            this.txtQuoteNumber.Size = new System.Drawing.Size(374, 20);
            this.txtQuoteNumber.TabIndex = 40;
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.BackColor = System.Drawing.Color.Transparent;
            this.Label44.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label44.ForeColor = System.Drawing.Color.White;
            this.Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label44.Location = new System.Drawing.Point(10, 27);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(87, 16);
            this.Label44.TabIndex = 39;
            this.Label44.Tag = "58";
            this.Label44.Text = "Project Name";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Location = new System.Drawing.Point(315, 26);
            this.txtProjectName.MaxLength = 255;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(374, 20);
            this.txtProjectName.TabIndex = 38;
            // 
            // SaveProjectDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            this.ClientSize = new System.Drawing.Size(698, 174);
            this.Controls.Add(this.Label47);
            this.Controls.Add(this.txtResponsibleSales);
            this.Controls.Add(this.btnSaveProject);
            this.Controls.Add(this.Label46);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.Label45);
            this.Controls.Add(this.txtQuoteNumber);
            this.Controls.Add(this.Label44);
            this.Controls.Add(this.txtProjectName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "SaveProjectDialog";
            this.Tag = "61";
            this.Text = "Save Project";
            this.Load += new System.EventHandler(this.SaveProjectDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.Label Label47;
        internal System.Windows.Forms.TextBox txtResponsibleSales;
        internal System.Windows.Forms.Button btnSaveProject;
        internal System.Windows.Forms.Label Label46;
        internal System.Windows.Forms.TextBox txtDate;
        internal System.Windows.Forms.Label Label45;
        internal System.Windows.Forms.TextBox txtQuoteNumber;
        internal System.Windows.Forms.Label Label44;
        internal System.Windows.Forms.TextBox txtProjectName;
    }
}
