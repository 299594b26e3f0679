/*
 * Lets the user pick a regulator type, dimensions, airflow unit and airflow range, then shows the
 * regulator's sound data, order code and drawing, and adds it as a line to a customer project
 * shown in a grid. All handlers share one regulator object. The dimension and unit combos write
 * into it and refresh the airflow range. CalculateRegulator reads the text boxes back into it and
 * fills the displays. Adding to the project recalculates, appends a line and sets a change flag
 * that CheckUserChanges reports. Load runs a fixed sequence: language, default selections, one
 * calculation, then an empty project.
 */
using CAV_Product_Selector.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VAV_Damper_Selector;
using VAV_Damper_Selector.Languages;
using Language = VAV_Damper_Selector.Languages.Language;
using Regulators = VAV_Damper_Selector.Regulators;


namespace CAV_Product_Selector
{
   [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class MainUserControl : UserControl
	{
        private List<DimensionsLine> dimensionLines;
        /// <summary>
        /// Holds the most recently constructed instance for the static Default property; the
        /// constructor overwrites it and defaultInstance_FormClosed resets it to null.
        /// </summary>
        private static MainUserControl defaultInstance;
        /// <summary>
        /// The single regulator model that every handler reads and writes: dimension combos store
        /// into Dimension1/Dimension2, the airflow code sets its range, unit and value, and
        /// calculation and adding read results back. Field initializers run before the constructor
        /// body, so it exists before InitializeComponent.
        /// </summary>
        private Regulators.RegulatorBase myRegulator = Regulators.RegulatorBase.NewRegulator(new VAV_Damper_Selector_Database.RegulatorData(), "Optima-R");
        private bool drawLogo = true;
        private Rectangle logoDestRect = new Rectangle(786, 5, 104, 20);
        /// <summary>
        /// Cleared at the end of MainForm_Load and set by btnAddProj_Click; CheckUserChanges
        /// returns it.
        /// </summary>
        private bool myProjectChangedFlag;
        /// <summary>
        /// Order code of the most recent add, null until the first add. Only the very last add is
        /// compared, so adding A, then B, then A again raises no prompt.
        /// </summary>
        private string myLastAddedElvisCode;
        /// <summary>
        /// Created by SetupDefaultProjectFile during load; btnAddProj_Click dereferences it
        /// directly, so that load step must have run before any add.
        /// </summary>
        public VAV_Damper_Selector_Project.CustomerProject  myCurrentProject;

        private Container components;
        internal ComboBox cboDiam;
        internal Label lblDNorL;
        internal Label lblH;
        internal ComboBox cboH;
        internal Label Label1;
        internal ComboBox cboMechanism;
        internal Label Label2;
        internal ComboBox cboType;
        internal Button btnAddToProject;
        internal CheckBox chkAccessories;
        internal Label Label5;
        internal ComboBox cboResistance;
        internal TabControl TabControl1;
        internal TabPage TabPage2;
        internal TabPage TabPage1;
        internal TabPage TabPage3;
        internal Label Label16;
        internal Label Label17;
        internal Label Label18;
        internal Label Label19;
        internal TextBox txtDiscount;
        internal Label Label24;
        internal Label Label42;
        internal Label Label41;
        internal Label Label40;
        internal Label Label39;
        internal Label Label38;
        internal Label Label37;
        internal Label Label36;
        internal Label Label35;
        internal Label Label34;
        internal Label Label33;
        internal Label Label32;
        internal Label Label31;
        internal TextBox txtAirflow;
        internal Label Label23;
        internal Label Label43;
        internal ComboBox cboL;
        internal Label Label47;
        internal TextBox txtResponsibleSales;
        internal Label Label46;
        internal TextBox txtDate;
        internal Label Label45;
        internal TextBox txtQuoteNumber;
        internal Label Label44;
        internal TextBox txtProjectName;
        internal GroupBox GroupBox4;
        internal GroupBox GroupBox3;
        internal Label lbAirVolumeQtf;
        internal TextBox txtAirVolume;
        internal GroupBox GroupBox2;
        internal TextBox txtLDisDeltaP100_500;
        internal Label Label55;
        internal TextBox txtLDisDeltaP100_8k;
        internal TextBox txtLDisDeltaP100_4k;
        internal TextBox txtLDisDeltaP100_2k;
        internal TextBox txtLDisDeltaP100_1k;
        internal TextBox txtLDisDeltaP100_250;
        internal TextBox txtLDisDeltaP100_125;
        internal TextBox txtLDisDeltaP100_63;
        internal TextBox txtLDisDeltaP100_Tot;
        internal GroupBox GroupBox5;
        internal TextBox txtNo;
        internal TextBox txtDescription;
        internal TextBox txtArtNo;
        internal TextBox txtElvisCode;
        internal DataGridView grdProject;
        internal Label Label25;
        internal Label Label56;
        internal Label Label60;
        internal Label Label62;
        internal Label Label65;
        internal TextBox txtNoAcc;
        internal Panel Panel1;
        internal Button btnSaveChanges;
        internal OpenFileDialog OpenFileDialog1;
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem NewProjectToolStripMenuItem;
        internal ToolStripMenuItem OpenProjectToolStripMenuItem;
        internal ToolStripMenuItem SaveProjectToolStripMenuItem;
        internal SaveFileDialog SaveFileDialog1;
        internal ToolStripMenuItem PrintToolStripMenuItem;
        internal ToolStripMenuItem PrintDamperToolStripMenuItem;
        internal ToolStripMenuItem PrintProjectToolStripMenuItem;
        internal ToolStripMenuItem AboutToolStripMenuItem;
        internal ToolStripMenuItem DeleteToolStripMenuItem;
        internal ComboBox cboAirFlowUnit;
        internal Button Button1;
        internal PictureBox pbxDrawing;
        internal Label Label77;
        internal Label Label75;
        internal ComboBox cmbHeight;
        internal Label Label74;
        internal Label Label73;
        internal ComboBox cmbDiameter;
        internal Button btnAddProj;
        internal ComboBox cmbLength;
        internal Label Label12;
        internal Label Label11;
        internal Button btnCalculate;
        internal ComboBox cmbType;
        internal Label Label7;
        internal ComboBox cmbAirFlow;
        internal Panel Panel2;
        internal ToolStripMenuItem ExitToolStripMenuItem1;
        private ToolStripMenuItem languageToolStripMenuItem;
        internal GroupBox dischargedSoundLvlGrpBx;
        internal GroupBox groupBox6;
        internal TextBox txtLDisDeltaP200_500;
        internal Label label6;
        internal Label label10;
        internal TextBox txtLDisDeltaP200_8k;
        internal Label label20;
        internal TextBox txtLDisDeltaP200_4k;
        internal Label label80;
        internal TextBox txtLDisDeltaP200_2k;
        internal Label label81;
        internal TextBox txtLDisDeltaP200_1k;
        internal Label label82;
        internal Label label83;
        internal TextBox txtLDisDeltaP200_250;
        internal Label label84;
        internal TextBox txtLDisDeltaP200_125;
        internal Label label85;
        internal TextBox txtLDisDeltaP200_63;
        internal Label label86;
        internal TextBox txtLDisDeltaP200_Tot;
        internal Label label87;
        internal Label label88;
        internal GroupBox groupBox10;
        internal TextBox txtLRadDeltaP400_500;
        internal Label label113;
        internal Label label114;
        internal TextBox txtLRadDeltaP400_8k;
        internal Label label115;
        internal TextBox txtLRadDeltaP400_4k;
        internal Label label116;
        internal TextBox txtLRadDeltaP400_2k;
        internal Label label117;
        internal TextBox txtLRadDeltaP400_1k;
        internal Label label118;
        internal Label label119;
        internal TextBox txtLRadDeltaP400_250;
        internal Label label120;
        internal TextBox txtLRadDeltaP400_125;
        internal Label label121;
        internal TextBox txtLRadDeltaP400_63;
        internal Label label122;
        internal TextBox txtLRadDeltaP400_Tot;
        internal Label label123;
        internal Label label124;
        internal GroupBox groupBox11;
        internal TextBox txtLRadDeltaP600_500;
        internal Label label125;
        internal Label label126;
        internal TextBox txtLRadDeltaP600_8k;
        internal Label label127;
        internal TextBox txtLRadDeltaP600_4k;
        internal Label label128;
        internal TextBox txtLRadDeltaP600_2k;
        internal Label label129;
        internal TextBox txtLRadDeltaP600_1k;
        internal Label label130;
        internal Label label131;
        internal TextBox txtLRadDeltaP600_250;
        internal Label label132;
        internal TextBox txtLRadDeltaP600_125;
        internal Label label133;
        internal TextBox txtLRadDeltaP600_63;
        internal Label label134;
        internal TextBox txtLRadDeltaP600_Tot;
        internal Label label135;
        internal Label label136;
        internal GroupBox groupBox12;
        internal TextBox txtLRadDeltaP200_500;
        internal Label label137;
        internal Label label138;
        internal TextBox txtLRadDeltaP200_8k;
        internal Label label139;
        internal TextBox txtLRadDeltaP200_4k;
        internal Label label140;
        internal TextBox txtLRadDeltaP200_2k;
        internal Label label141;
        internal TextBox txtLRadDeltaP200_1k;
        internal Label label142;
        internal Label label143;
        internal TextBox txtLRadDeltaP200_250;
        internal Label label144;
        internal TextBox txtLRadDeltaP200_125;
        internal Label label145;
        internal TextBox txtLRadDeltaP200_63;
        internal Label label146;
        internal TextBox txtLRadDeltaP200_Tot;
        internal Label label147;
        internal Label label148;
        internal GroupBox groupBox13;
        internal TextBox txtLRadDeltaP100_500;
        internal Label label149;
        internal Label label150;
        internal TextBox txtLRadDeltaP100_8k;
        internal Label label151;
        internal TextBox txtLRadDeltaP100_4k;
        internal Label label152;
        internal TextBox txtLRadDeltaP100_2k;
        internal Label label153;
        internal TextBox txtLRadDeltaP100_1k;
        internal Label label154;
        internal Label label155;
        internal TextBox txtLRadDeltaP100_250;
        internal Label label156;
        internal TextBox txtLRadDeltaP100_125;
        internal Label label157;
        internal TextBox txtLRadDeltaP100_63;
        internal Label label158;
        internal TextBox txtLRadDeltaP100_Tot;
        internal Label label159;
        internal Label label160;
        internal GroupBox groupBox8;
        internal TextBox txtLDisDeltaP400_500;
        internal Label label101;
        internal Label label102;
        internal TextBox txtLDisDeltaP400_8k;
        internal Label label103;
        internal TextBox txtLDisDeltaP400_4k;
        internal Label label104;
        internal TextBox txtLDisDeltaP400_2k;
        internal Label label105;
        internal TextBox txtLDisDeltaP400_1k;
        internal Label label106;
        internal Label label107;
        internal TextBox txtLDisDeltaP400_250;
        internal Label label108;
        internal TextBox txtLDisDeltaP400_125;
        internal Label label109;
        internal TextBox txtLDisDeltaP400_63;
        internal Label label110;
        internal TextBox txtLDisDeltaP400_Tot;
        internal Label label111;
        internal Label label112;
        internal GroupBox groupBox7;
        internal TextBox txtLDisDeltaP600_500;
        internal Label label89;
        internal Label label90;
        internal TextBox txtLDisDeltaP600_8k;
        internal Label label91;
        internal TextBox txtLDisDeltaP600_4k;
        internal Label label92;
        internal TextBox txtLDisDeltaP600_2k;
        internal Label label93;
        internal TextBox txtLDisDeltaP600_1k;
        internal Label label94;
        internal Label label95;
        internal TextBox txtLDisDeltaP600_250;
        internal Label label96;
        internal TextBox txtLDisDeltaP600_125;
        internal Label label97;
        internal TextBox txtLDisDeltaP600_63;
        internal Label label98;
        internal TextBox txtLDisDeltaP600_Tot;
        internal Label label99;
        internal Label label100;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TabPage tabPage5;
        internal ComboBox cmbBlc;
        internal Label label21;
        internal TextBox txtAirFlowValue;
        internal NumericUpDown nupNoRegulators;
        private TextBox tbAirFlowMax;
        private TextBox tbAirFlowMin;
        internal Label label3;
        internal Label label22;
        internal Label label4;
        internal Label lbSoundLevel;
        internal Label lbSoundLevelQuantifier;
        internal TextBox tbSoundLevels;
        private GroupBox groupBox1;

        public MainUserControl()
        {
            InitializeComponent();
            // Publishing here makes Default return the latest control built, even if an earlier
            // one still exists.
            defaultInstance = this;
        }

        /// <summary>
        /// Fills the type combo with every name from GetRegulatorTypes and selects the first;
        /// setting index 0 throws ArgumentOutOfRangeException if that list is empty.
        /// </summary>
        private void SetupOptions(string language)
		{
			string[] regTypes = Regulators.RegulatorBase.GetRegulatorTypes();
			cmbType.Items.Clear();
            cmbType.Items.AddRange(regTypes);
			cmbType.SelectedIndex = 0;
		}

   
        /// <summary>
        /// Null before any instance is constructed and after defaultInstance_FormClosed has run.
        /// </summary>
        public static MainUserControl Default
        {
            get { return defaultInstance; }
        }

   
        /// <summary>
        /// Has the FormClosed handler signature and only clears the shared instance, so Default
        /// returns null afterward.
        /// </summary>
        private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
		{
			defaultInstance = null;
		}

		/// <summary>
		/// The steps run in order so that CalculateRegulator works on a chosen type, airflow unit
		/// and regulator count, and the project is created last. Any exception from any step lands
		/// in the catch below.
		/// </summary>
		public void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetupLanguage(Settings.Default.Language);
                
                SelectFirstRegulator();
                
                // Index 1 is the second entry, so the unit combo must already hold at least two
                // items; otherwise the setter throws ArgumentOutOfRangeException and the catch
                // ends the application.
                SelectDefaultAirFlow();
                
                SelectDefaultTextboxValues();
                
                SetFocusToCalculateButton();

                CalculateRegulator();

                SetupDefaultProjectFile();
            }
            catch (Exception ex)
            {
                // Collects the message, failing method, source and stack trace, plus the same for
                // one level of inner exception, into a single dialog text.
                string message = "Unable to initialize application.\n\n"
                    + ex.Message + "\n\n"
                    + ex.TargetSite + "\n\n"
                    + ex.Source + "\n\n"
                    + ex.StackTrace;

                if (ex.InnerException != null)
                {
                    message += "\n\n"
                        + ex.InnerException.Message + "\n\n"
                        + ex.InnerException.TargetSite + "\n\n"
                        + ex.InnerException.Source + "\n\n"
                        + ex.InnerException.StackTrace;
                }

                MessageBox.Show(message, "Error", MessageBoxButtons.OK);
                // Application.Exit only asks the message loops to close; execution still continues
                // to the flag reset below.
                Application.Exit();
            }

            // Clearing the flag here treats everything done during startup as no change, so
            // CheckUserChanges stays false until the first add.
            myProjectChangedFlag = false;
		}

        
        /// <summary>
        /// Builds a new project from fresh data and library objects, copies its header into the
        /// header text boxes and binds the grid to the project's data source.
        /// </summary>
        private void SetupDefaultProjectFile()
        {
            var dt = new VAV_Damper_Selector_Database.ProjectData();
            var pDt = new VAV_Damper_Selector_Database.ProjectLibrary();
            myCurrentProject = new VAV_Damper_Selector_Project.CustomerProject(dt, pDt); 
            
            //1) Set project name
            txtProjectName.Text = myCurrentProject.Header.ProjectName;

            //2) load in Header data
            txtQuoteNumber.Text = myCurrentProject.Header.QuoteNumber;
            txtDate.Text = myCurrentProject.Header.myDate;
            txtResponsibleSales.Text = myCurrentProject.Header.ResponsibleSales;
            
            //3) load datagrid
            grdProject.DataSource = myCurrentProject.GetDataSource();
            // DataMember picks the table named project inside the returned source, and the grid
            // generates its columns from that table.
            grdProject.AutoGenerateColumns = true;
            grdProject.DataMember = "project";

            SetUpProjectGridDisplay();
            // Update repaints invalidated areas immediately, so the bound grid shows before load
            // finishes.
            this.Update();
        }


		private void SetFocusToCalculateButton()
		{
			btnCalculate.Select();
		}


		private void SelectDefaultTextboxValues()
		{
			// Setting Text gives a starting quantity of 1, which CalculateRegulator and
			// btnAddProj_Click later read with int.Parse.
			nupNoRegulators.Text = "1";
		}


		private void SelectDefaultAirFlow()
		{
			cmbAirFlow.SelectedIndex = 1;
		}


		private void SelectFirstRegulator()
		{
			// Index 0 requires the type combo to be filled before load reaches this step.
			cmbType.SelectedIndex = 0;
		}


        /// <summary>
        /// Rebuilds the dimension combos for the current regulator, choosing the round or
        /// rectangular layout from myRegulator.IsRound.
        /// </summary>
        private void SetUpDimensions(Regulators.RegulatorBase.Regulators myRegulatorType)
        {
            // Clearing first resets each combo's selection to none, so PopulateComboWithRetain
            // finds no previous text and every refilled combo starts at its first entry.
            ClearDimensions();

            if (myRegulator.IsRound == true)
            {
                SetupRoundDimensions();
            }
            else
            {
                SetupSquareDimensions();
            }
        }

        private void ClearDimensions()
        {
            cmbDiameter.Items.Clear();
            cmbLength.Items.Clear();
            cmbHeight.Items.Clear();
        }

        /// <summary>
        /// Rectangular case: the diameter combo is disabled and widths from the regulator fill
        /// cmbLength.
        /// </summary>
        private void SetupSquareDimensions()
        {
            cmbDiameter.Enabled = false;
            cmbLength.Enabled = true;
            cmbHeight.Enabled = true;

            PopulateComboWithRetain(cmbLength, myRegulator.GetWidths());

            // Heights are looked up only after Dimension1 holds the first width, which is the
            // entry the freshly cleared cmbLength now selects. With no widths, cmbHeight stays
            // empty.
            if (cmbLength.Items.Count > 0)
            {
                myRegulator.Dimension1 = cmbLength.Items[0].ToString();
                PopulateComboWithRetain(cmbHeight, myRegulator.GetHeights());
            }

        }

        /// <summary>
        /// Round case: only the diameter combo is active; length and height stay cleared and
        /// disabled.
        /// </summary>
        private void SetupRoundDimensions()
        {
            cmbDiameter.Enabled = true;
            cmbLength.Enabled = false;
            cmbHeight.Enabled = false;
            
            PopulateComboWithRetain(cmbDiameter, myRegulator.GetDiameters());
               
        }


      /// <summary>
      /// Stores the chosen diameter as Dimension1 and then refreshes the airflow range for the new
      /// size; SelectedItem must be non-null here.
      /// </summary>
      private void cmbDiameter_SelectedIndexChanged(object sender, EventArgs e)
		{
            myRegulator.Dimension1 = cmbDiameter.SelectedItem.ToString();
			populateAirFlow();
		}


		/// <summary>
		/// Dimension1 is stored before GetHeights, so heights are fetched for the new width. The
		/// current height is kept if the new list contains it; otherwise the first height is taken.
		/// </summary>
		private void cmbLength_SelectedIndexChanged(object sender, EventArgs e)
		{
            myRegulator.Dimension1 = cmbLength.SelectedItem.ToString();
            PopulateComboWithRetain(cmbHeight, myRegulator.GetHeights());
			populateAirFlow();
		}


		/// <summary>
		/// The height goes into Dimension2, then the airflow range is refreshed for the new size.
		/// </summary>
		private void cmbHeight_SelectedIndexChanged(object sender, EventArgs e)
		{
			myRegulator.Dimension2 = cmbHeight.SelectedItem.ToString();
            populateAirFlow();
		}


		//  makes sure that only numbers is entred into the textboxes
		private void tbNumeric_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as backspace pass. Every other non-digit, including minus
			// and decimal separators, is swallowed by setting Handled.
			if ((!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)))
			{
				e.Handled = true;
			}
		}


	   /// <summary>
	   /// A unit change goes through populateAirFlow, which assigns the new unit as quantifier and
	   /// reloads the factory range.
	   /// </summary>
	   public void cmbAirFlow_SelectedIndexChanged(object sender, EventArgs e)
		{
			populateAirFlow();
		}
        
        
        
       /// <summary>
       /// Shared by the dimension and unit handlers. With no unit selected it does nothing. For a
       /// regulator without airflow it blanks and disables the min/max boxes, value box and unit
       /// combo. Otherwise it enables them and overwrites min/max with the factory range, replacing
       /// any typed values.
       /// </summary>
       public  void populateAirFlow()
		{
			if (cmbAirFlow.SelectedIndex == -1)
				return;

			if (!myRegulator.HasAirFlow)
			{
				DisableAirFlow();
				DisableAirFlowData();
				return;
			}

			EnableAirFlow();
			EnableAirFlowData();
			SetFactoryAirFlowRange();
		}

		
        private string[] GetAvailableAirFlowSoundData()
		{
			return myRegulator.GetAirFlow();
		}



		private void EnableAirFlow()
		{
			tbAirFlowMin.Enabled = true;
			tbAirFlowMax.Enabled = true;
		}


		private void EnableAirFlowData()
		{
			txtAirFlowValue.Enabled = true;
			cmbAirFlow.Enabled = true;
		}


		/// <summary>
		/// The boxes are emptied as well as disabled; CheckAirFlowMinMaxOk skips its comparison
		/// whenever tbAirFlowMin is disabled.
		/// </summary>
		private void DisableAirFlow()
		{
			tbAirFlowMin.Text = "";
			tbAirFlowMin.Enabled = false;
			tbAirFlowMax.Text = "";
			tbAirFlowMax.Enabled = false;
		}


		/// <summary>
		/// Emptying txtAirFlowValue makes CalculateRegulator take the branch that passes empty
		/// sound data.
		/// </summary>
		private void DisableAirFlowData()
		{
			txtAirFlowValue.Clear();
			txtAirFlowValue.Text = "";
			txtAirFlowValue.Enabled = false;
			cmbAirFlow.Enabled = false;
		}


		/// <summary>
		/// Pushes the typed min/max into the regulator, then shows the regulator's own AirFlowMin
		/// and AirFlowMax joined by ' - '. For example, values 200 and 900 display '200 - 900'.
		/// Nothing happens for a regulator without airflow.
		/// </summary>
		private void UpdateAirFlowRange()
		{
			if (myRegulator.HasAirFlow) {
				myRegulator.SetAirFlowRange(tbAirFlowMin.Text, tbAirFlowMax.Text);
				txtAirVolume.Text = myRegulator.AirFlowMin + " - " + myRegulator.AirFlowMax;
				// may be different from what is in the combo box 
				lbAirVolumeQtf.Text = myRegulator.AirFlowQuantifier;
			}
		}


		/// <summary>
		/// Writes the selected unit into AirFlowQuantifier before calling SetFactoryAirFlowRange,
		/// so that call runs with the current unit in place; min and max are then copied back into
		/// the text boxes. The -1 check in populateAirFlow keeps SelectedItem non-null here.
		/// </summary>
		private void SetFactoryAirFlowRange()
		{
			if (myRegulator.HasAirFlow) {
				Regulators.RegulatorBase.Regulators regulatorType = Regulators.RegulatorBase.StringToRegulatorType((string)cmbType.SelectedItem);
				myRegulator.AirFlowQuantifier = cmbAirFlow.SelectedItem.ToString();
				myRegulator.SetFactoryAirFlowRange();
				tbAirFlowMin.Text = myRegulator.AirFlowMin;
				tbAirFlowMax.Text = myRegulator.AirFlowMax;
			}
		}


        /// <summary>
        /// Refills a combo while keeping the user's choice where possible. With '400' selected and
        /// new values {'300','400','500'}, '400' stays selected at index 1. With {'300','500'} the
        /// lookup fails and index 0 is chosen. An empty list leaves nothing selected.
        /// </summary>
        private void PopulateComboWithRetain(ComboBox comboBox, string[] values)
		{
			// save selection
			string selectedText = (string)comboBox.SelectedItem;
			
			//populate comboBox with values
			comboBox.Items.Clear();
            comboBox.Items.AddRange(values);

			// try to reselect 
			if (comboBox.Items.Count > 0) {
                if ((selectedText == null))
				{
                    comboBox.SelectedIndex = 0;
				} 
				else
				{
					// FindStringExact ignores case and returns -1 when no item matches, which
					// falls back to the first item.
					int index = comboBox.FindStringExact(selectedText);
                    comboBox.SelectedIndex = (index < 0 ? 0 : index);
				}
			}
		}


        public  void btnCalculate_Click(object sender, EventArgs e)
        {
            CalculateRegulator();
        }

        /// <summary>
        /// Main refresh. It validates the airflow range (warnings only; the calculation continues),
        /// pushes the range into the regulator, then fills sound, dimension and order displays and
        /// the drawing from myRegulator.
        /// </summary>
        private void CalculateRegulator()
        {

            CheckAirflowValues();

            // Convert.ToInt32 returns 0 for a null item, such as the cleared combos of the other
            // shape. A non-numeric item throws FormatException.
            var diameter = Convert.ToInt32(cmbDiameter.SelectedItem);
            var length = Convert.ToInt32(cmbLength.SelectedItem);
            var height = Convert.ToInt32(cmbHeight.SelectedItem);

            if (myRegulator.IsRound)
                cmbDiameter.SelectedItem.ToString();
            else
            {
                cmbLength.SelectedItem.ToString();
                cmbHeight.SelectedItem.ToString();
            }
			UpdateAirFlowRange();
			UpdateSoundLevelInfo();

			// A value is present only when the regulator has airflow and one was typed, because
			// DisableAirFlowData empties the box otherwise. Each of the four pressure steps is
			// fetched for both discharged and radiated data, eight calls in all.
			if (!string.IsNullOrEmpty(txtAirFlowValue.Text))
            {
                myRegulator.AirFlowValue = txtAirFlowValue.Text;
                updateDischargedSoundData(myRegulator.GetDischargedSoundData(Regulators.RegulatorBase.DeltaPt.AtHundred));
                updateDischargedSoundData(myRegulator.GetDischargedSoundData(Regulators.RegulatorBase.DeltaPt.AtDoubleHundred));
                updateDischargedSoundData(myRegulator.GetDischargedSoundData(Regulators.RegulatorBase.DeltaPt.AtQuadHundred));
                updateDischargedSoundData(myRegulator.GetDischargedSoundData(Regulators.RegulatorBase.DeltaPt.AtSixHundred));

                updateRadiatedSoundData(myRegulator.GetRadiatedSoundData(Regulators.RegulatorBase.DeltaPt.AtHundred));
                updateRadiatedSoundData(myRegulator.GetRadiatedSoundData(Regulators.RegulatorBase.DeltaPt.AtDoubleHundred));
                updateRadiatedSoundData(myRegulator.GetRadiatedSoundData(Regulators.RegulatorBase.DeltaPt.AtQuadHundred));
                updateRadiatedSoundData(myRegulator.GetRadiatedSoundData(Regulators.RegulatorBase.DeltaPt.AtSixHundred));
      
			} 
            else 
            {
                // Without a value, SoundData objects built from only their DeltaPt are passed, so
                // each pressure step's display is still updated.
                updateDischargedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtHundred));
                updateDischargedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtDoubleHundred));
                updateDischargedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtQuadHundred));
                updateDischargedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtSixHundred));

                updateRadiatedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtHundred));
                updateRadiatedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtDoubleHundred));
                updateRadiatedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtQuadHundred));
                updateRadiatedSoundData(new Regulators.RegulatorBase.SoundData(Regulators.RegulatorBase.DeltaPt.AtSixHundred)); 
			}
  
			updateDimensionsDisplay();
            // int.Parse throws FormatException when the quantity text is not a whole number.
            var numberOfRegulators = int.Parse(nupNoRegulators.Text);
			UpdateOrderData();

            // The drawing is read from the regulator after all of its inputs have been set.
            this.pbxDrawing.Image = myRegulator.Drawing;

        }

		
        /// <summary>
        /// Warns about an inconsistent range without stopping the caller. The minimum may be at
        /// most 80% of the maximum: a max of 1000 gives a limit of 800, so a min of 850 shows the
        /// first message. The minimum must parse as an integer, while the maximum may have
        /// decimals.
        /// </summary>
        private void CheckAirflowValues()
        {
            if (!myRegulator.HasAirFlow)
                return;


            int MinAirflow;
            double MaxAirflow;

            MaxAirflow = double.Parse(tbAirFlowMax.Text) * 0.8;
            MinAirflow = int.Parse(tbAirFlowMin.Text);

            if (MinAirflow > MaxAirflow)
            {
                MessageBox.Show("Air Flow minimum cannot be greater than " + MaxAirflow);
            } 
            else 
            {
                // Reached when min is within 80% of max. For a positive max that already implies
                // min < max, so this message appears only in cases such as max 0 and min 0.
                if (CheckAirFlowMinMaxOk() == false) 
                {
                    MessageBox.Show("Air Flow minimum is greater than maximum");
                }
			}
		}


		/// <summary>
		/// Returns true when tbAirFlowMin is disabled, meaning there is no range to compare.
		/// Otherwise min must be strictly below max, so equal values fail.
		/// </summary>
		private bool CheckAirFlowMinMaxOk()
		{
			if (!tbAirFlowMin.Enabled)
				return true;
			
            // Convert.ToInt32 throws FormatException on a decimal maximum such as '900.5', even
            // though double.Parse in CheckAirflowValues accepts it.
            return Convert.ToInt32(tbAirFlowMin.Text) < Convert.ToInt32(tbAirFlowMax.Text);
		}


		/// <summary>
		/// Copies the airflow value and unit text into the sound-level caption; an empty value
		/// leaves the previous caption unchanged.
		/// </summary>
		private void UpdateSoundLevelInfo()
		{
			if (!string.IsNullOrEmpty(txtAirFlowValue.Text)) {
				tbSoundLevels.Text = txtAirFlowValue.Text;
				lbSoundLevelQuantifier.Text = cmbAirFlow.Text;
			}
		}


		/// <summary>
		/// The order code, article number and description all come from the regulator's current
		/// state, so this runs after its dimensions and airflow are set.
		/// </summary>
		private void UpdateOrderData()
		{
			txtElvisCode.Text = myRegulator.GetOrderCode();
			txtArtNo.Text = myRegulator.ArticleNumber;
			txtDescription.Text = myRegulator.Description;
		}



        /// <summary>
        /// Recalculates first, so both the compared order code and the added line reflect the
        /// current selections.
        /// </summary>
        public void btnAddProj_Click(object sender, EventArgs e)
        {
            CalculateRegulator();
           
            // ask the user if he/she really wants to add an identical item
			if (myRegulator.GetOrderCode() == myLastAddedElvisCode) {
                var result = MessageBox.Show(Language.GetString(22), Language.GetString(6), MessageBoxButtons.YesNo);
				// Answering No abandons the add; Yes adds a duplicate line.
				if ((result == DialogResult.No))
					return;
			}


            // Recorded before saving, so the next add compares against this code.
            myLastAddedElvisCode = myRegulator.GetOrderCode();

            // The project is saved and the grid rebound before the new line is appended.
            myCurrentProject.SaveProject();
            
            grdProject.DataSource = myCurrentProject.GetDataSource();
            // A new DataSource clears the DataMember under Mono.
            grdProject.DataMember = "project";
            int currentPosition;
            int quantity;
            currentPosition = myCurrentProject.GetCurrentPosition();
            // The quantity comes from the NumericUpDown text; int.Parse throws on non-integer
            // text.
            quantity = int.Parse(nupNoRegulators.Text);

            // The line is added at the project's current position, using the regulator's present
            // state and the parsed quantity.
            myCurrentProject.AddProjectLine(myRegulator, true, currentPosition, quantity);

			myProjectChangedFlag = true;
            this.Update();
		}


		/// <summary>
		/// MainForm_Load clears this flag and btnAddProj_Click sets it, so it is true once any line
		/// has been added since load.
		/// </summary>
		public bool CheckUserChanges()
		{
			return myProjectChangedFlag;
		}



	}

}
