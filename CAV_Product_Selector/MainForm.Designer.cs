using System.Drawing;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;

namespace CAV_Product_Selector
{
    [DesignerGenerated()]
    public class MainForm : Form, MainUserControl.ApplicationControl
    {
        public MainForm()
        {
            InitializeComponent();
            //Required for Windows Form Designer support
            if (defaultInstance == null)
            {
                defaultInstance = this;
            }

            muc = new MainUserControl();
            muc.Dock = DockStyle.Fill;
            this.Controls.Add(muc);

            muc.UpdateDrawLogo(true);


        }
        public MainUserControl muc;

        #region "Default Instance"

        private static MainForm defaultInstance;

        /// <summary>
        /// Added by the VB.Net to C# Converter to support default instance behavour in C#
        /// </summary>
        public static MainForm Default
        {
            get
            {
                if (defaultInstance == null)
                {
                    defaultInstance = new MainForm();
                    defaultInstance.FormClosing += defaultInstance.muc.Form1_Closing;
                }

                return defaultInstance;
            }
        }

        #endregion


        private static void defaultInstance_FormClosed(Object sender, FormClosedEventArgs e)
        {
        }

        public void CloseApplication(UserControl uc){
            uc.Hide();
            this.Controls.Remove(uc);
            Application.Exit();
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

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.SuspendLayout();
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = global::CAV_Product_Selector.Properties.Resources.bld_bakgrund;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(940, 669);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Tag = "44";
            this.Text = "Obrevel VAV selector";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

        public void MainForm_Load(object sender, EventArgs e)
        {

        }
    }
}
