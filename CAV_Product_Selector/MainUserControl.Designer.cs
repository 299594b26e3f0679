using System.Windows.Forms;

namespace CAV_Product_Selector {
    public partial class MainUserControl : UserControl {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem dutchToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem swedishToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem slovakToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem norwegianToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem czechToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem polishToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem danishToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem portugueseToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem turkishToolStripMenuItem;
            System.Windows.Forms.ToolStripMenuItem russianToolStripMenuItem1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUserControl));
            this.cboDiam = new System.Windows.Forms.ComboBox();
            this.lblDNorL = new System.Windows.Forms.Label();
            this.lblH = new System.Windows.Forms.Label();
            this.cboH = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.cboMechanism = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.btnAddToProject = new System.Windows.Forms.Button();
            this.chkAccessories = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cboResistance = new System.Windows.Forms.ComboBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtLDisDeltaP600_500 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_8k = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_4k = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_2k = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_1k = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_250 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_125 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_63 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP600_Tot = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtLDisDeltaP400_500 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_8k = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_4k = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_2k = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_1k = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_250 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_125 = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_63 = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP400_Tot = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtLDisDeltaP200_500 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_8k = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_4k = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_2k = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_1k = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_250 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_125 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_63 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP200_Tot = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.dischargedSoundLvlGrpBx = new System.Windows.Forms.GroupBox();
            this.txtLDisDeltaP100_500 = new System.Windows.Forms.TextBox();
            this.Label55 = new System.Windows.Forms.Label();
            this.Label32 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_8k = new System.Windows.Forms.TextBox();
            this.Label33 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_4k = new System.Windows.Forms.TextBox();
            this.Label34 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_2k = new System.Windows.Forms.TextBox();
            this.Label35 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_1k = new System.Windows.Forms.TextBox();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_250 = new System.Windows.Forms.TextBox();
            this.Label38 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_125 = new System.Windows.Forms.TextBox();
            this.Label39 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_63 = new System.Windows.Forms.TextBox();
            this.Label40 = new System.Windows.Forms.Label();
            this.txtLDisDeltaP100_Tot = new System.Windows.Forms.TextBox();
            this.Label41 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtLRadDeltaP600_500 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_8k = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_4k = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_2k = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_1k = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_250 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_125 = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_63 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP600_Tot = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtLRadDeltaP400_500 = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_8k = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_4k = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_2k = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_1k = new System.Windows.Forms.TextBox();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_250 = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_125 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_63 = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP400_Tot = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtLRadDeltaP100_500 = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_8k = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_4k = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_2k = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_1k = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_250 = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_125 = new System.Windows.Forms.TextBox();
            this.label157 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_63 = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP100_Tot = new System.Windows.Forms.TextBox();
            this.label159 = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtLRadDeltaP200_500 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_8k = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_4k = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_2k = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_1k = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_250 = new System.Windows.Forms.TextBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_125 = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_63 = new System.Windows.Forms.TextBox();
            this.label146 = new System.Windows.Forms.Label();
            this.txtLRadDeltaP200_Tot = new System.Windows.Forms.TextBox();
            this.label147 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.pbxDrawing = new System.Windows.Forms.PictureBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.lbSoundLevel = new System.Windows.Forms.Label();
            this.lbSoundLevelQuantifier = new System.Windows.Forms.Label();
            this.lbAirVolumeQtf = new System.Windows.Forms.Label();
            this.tbSoundLevels = new System.Windows.Forms.TextBox();
            this.txtAirVolume = new System.Windows.Forms.TextBox();
            this.Label31 = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.Label60 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtArtNo = new System.Windows.Forms.TextBox();
            this.txtElvisCode = new System.Windows.Forms.TextBox();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Label47 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.Label44 = new System.Windows.Forms.Label();
            this.txtResponsibleSales = new System.Windows.Forms.TextBox();
            this.txtQuoteNumber = new System.Windows.Forms.TextBox();
            this.Label46 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.grdProject = new System.Windows.Forms.DataGridView();
            this.Label62 = new System.Windows.Forms.Label();
            this.Label65 = new System.Windows.Forms.Label();
            this.txtNoAcc = new System.Windows.Forms.TextBox();
            this.Label56 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.txtNo = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.Label24 = new System.Windows.Forms.Label();
            this.txtAirflow = new System.Windows.Forms.TextBox();
            this.Label23 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.cboL = new System.Windows.Forms.ComboBox();
            this.Label25 = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Button1 = new System.Windows.Forms.Button();
            this.cboAirFlowUnit = new System.Windows.Forms.ComboBox();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintDamperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            russianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            dutchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            swedishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            slovakToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            norwegianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            czechToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            polishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            danishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            portugueseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            turkishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            russianToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Label77 = new System.Windows.Forms.Label();
            this.Label75 = new System.Windows.Forms.Label();
            this.cmbHeight = new System.Windows.Forms.ComboBox();
            this.Label74 = new System.Windows.Forms.Label();
            this.Label73 = new System.Windows.Forms.Label();
            this.cmbDiameter = new System.Windows.Forms.ComboBox();
            this.btnAddProj = new System.Windows.Forms.Button();
            this.cmbLength = new System.Windows.Forms.ComboBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.cmbAirFlow = new System.Windows.Forms.ComboBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAirFlowMax = new System.Windows.Forms.TextBox();
            this.tbAirFlowMin = new System.Windows.Forms.TextBox();
            this.nupNoRegulators = new System.Windows.Forms.NumericUpDown();
            this.txtAirFlowValue = new System.Windows.Forms.TextBox();
            this.cmbBlc = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.dischargedSoundLvlGrpBx.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDrawing)).BeginInit();
            this.GroupBox3.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).BeginInit();
            this.Panel1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupNoRegulators)).BeginInit();
            this.SuspendLayout();
            // 
            // cboDiam
            // 
            this.cboDiam.FormattingEnabled = true;
            this.cboDiam.Location = new System.Drawing.Point(265, 40);
            this.cboDiam.Name = "cboDiam";
            this.cboDiam.Size = new System.Drawing.Size(49, 21);
            this.cboDiam.TabIndex = 0;
            // 
            // lblDNorL
            // 
            this.lblDNorL.AutoSize = true;
            this.lblDNorL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDNorL.Location = new System.Drawing.Point(266, 24);
            this.lblDNorL.Name = "lblDNorL";
            this.lblDNorL.Size = new System.Drawing.Size(48, 13);
            this.lblDNorL.TabIndex = 1;
            this.lblDNorL.Text = "ØD (mm)";
            // 
            // lblH
            // 
            this.lblH.AutoSize = true;
            this.lblH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblH.Location = new System.Drawing.Point(375, 24);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(40, 13);
            this.lblH.TabIndex = 3;
            this.lblH.Text = "H (mm)";
            // 
            // cboH
            // 
            this.cboH.Enabled = false;
            this.cboH.FormattingEnabled = true;
            this.cboH.Location = new System.Drawing.Point(375, 40);
            this.cboH.Name = "cboH";
            this.cboH.Size = new System.Drawing.Size(49, 21);
            this.cboH.TabIndex = 2;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label1.Location = new System.Drawing.Point(440, 24);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(61, 13);
            this.Label1.TabIndex = 7;
            this.Label1.Text = "Mechanism";
            // 
            // cboMechanism
            // 
            this.cboMechanism.FormattingEnabled = true;
            this.cboMechanism.Location = new System.Drawing.Point(443, 40);
            this.cboMechanism.Name = "cboMechanism";
            this.cboMechanism.Size = new System.Drawing.Size(95, 21);
            this.cboMechanism.TabIndex = 6;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label2.Location = new System.Drawing.Point(20, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(86, 13);
            this.Label2.TabIndex = 9;
            this.Label2.Text = "Square / circular";
            // 
            // cboType
            // 
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(22, 40);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(124, 21);
            this.cboType.TabIndex = 8;
            // 
            // btnAddToProject
            // 
            this.btnAddToProject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddToProject.Location = new System.Drawing.Point(712, 32);
            this.btnAddToProject.Name = "btnAddToProject";
            this.btnAddToProject.Size = new System.Drawing.Size(94, 26);
            this.btnAddToProject.TabIndex = 11;
            this.btnAddToProject.Text = "Add to project";
            this.btnAddToProject.UseVisualStyleBackColor = true;
            // 
            // chkAccessories
            // 
            this.chkAccessories.AutoSize = true;
            this.chkAccessories.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAccessories.Location = new System.Drawing.Point(544, 42);
            this.chkAccessories.Name = "chkAccessories";
            this.chkAccessories.Size = new System.Drawing.Size(85, 17);
            this.chkAccessories.TabIndex = 12;
            this.chkAccessories.Text = "Cover plates";
            this.chkAccessories.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label5.Location = new System.Drawing.Point(163, 24);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(75, 13);
            this.Label5.TabIndex = 16;
            this.Label5.Text = "Fire resistance";
            // 
            // cboResistance
            // 
            this.cboResistance.FormattingEnabled = true;
            this.cboResistance.Location = new System.Drawing.Point(162, 40);
            this.cboResistance.Name = "cboResistance";
            this.cboResistance.Size = new System.Drawing.Size(72, 21);
            this.cboResistance.TabIndex = 15;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.TabControl1.ItemSize = new System.Drawing.Size(200, 30);
            this.TabControl1.Location = new System.Drawing.Point(0, 164);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(940, 637);
            this.TabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl1.TabIndex = 17;
            this.TabControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(TabControl1_DrawItem);
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.Color.White;
            this.TabPage1.Controls.Add(this.tabControl2);
            this.TabPage1.Controls.Add(this.GroupBox4);
            this.TabPage1.Controls.Add(this.GroupBox3);
            this.TabPage1.Controls.Add(this.GroupBox2);
            this.TabPage1.Location = new System.Drawing.Point(4, 34);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(932, 599);
            this.TabPage1.TabIndex = 1;
            this.TabPage1.Tag = "64";
            this.TabPage1.Text = "Technical data";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Location = new System.Drawing.Point(8, 389);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(921, 207);
            this.tabControl2.TabIndex = 65;
            this.tabControl2.Tag = "";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox7);
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Controls.Add(this.groupBox6);
            this.tabPage4.Controls.Add(this.dischargedSoundLvlGrpBx);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(913, 178);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Tag = "128";
            this.tabPage4.Text = "Discharged sound power levels";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_500);
            this.groupBox7.Controls.Add(this.label89);
            this.groupBox7.Controls.Add(this.label90);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_8k);
            this.groupBox7.Controls.Add(this.label91);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_4k);
            this.groupBox7.Controls.Add(this.label92);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_2k);
            this.groupBox7.Controls.Add(this.label93);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_1k);
            this.groupBox7.Controls.Add(this.label94);
            this.groupBox7.Controls.Add(this.label95);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_250);
            this.groupBox7.Controls.Add(this.label96);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_125);
            this.groupBox7.Controls.Add(this.label97);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_63);
            this.groupBox7.Controls.Add(this.label98);
            this.groupBox7.Controls.Add(this.txtLDisDeltaP600_Tot);
            this.groupBox7.Controls.Add(this.label99);
            this.groupBox7.Controls.Add(this.label100);
            this.groupBox7.Location = new System.Drawing.Point(443, 90);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(462, 78);
            this.groupBox7.TabIndex = 63;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ΔPt = 600 Pa";
            // 
            // txtLDisDeltaP600_500
            // 
            this.txtLDisDeltaP600_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_500.Location = new System.Drawing.Point(199, 42);
            this.txtLDisDeltaP600_500.Name = "txtLDisDeltaP600_500";
            this.txtLDisDeltaP600_500.ReadOnly = true;
            this.txtLDisDeltaP600_500.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_500.TabIndex = 55;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label89.Location = new System.Drawing.Point(379, 45);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(41, 16);
            this.label89.TabIndex = 60;
            this.label89.Text = "dB(A)";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label90.Location = new System.Drawing.Point(13, 45);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(24, 16);
            this.label90.TabIndex = 28;
            this.label90.Text = "Lw";
            // 
            // txtLDisDeltaP600_8k
            // 
            this.txtLDisDeltaP600_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLDisDeltaP600_8k.Name = "txtLDisDeltaP600_8k";
            this.txtLDisDeltaP600_8k.ReadOnly = true;
            this.txtLDisDeltaP600_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_8k.TabIndex = 59;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label91.Location = new System.Drawing.Point(16, 20);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(24, 16);
            this.label91.TabIndex = 29;
            this.label91.Text = "Hz";
            // 
            // txtLDisDeltaP600_4k
            // 
            this.txtLDisDeltaP600_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLDisDeltaP600_4k.Name = "txtLDisDeltaP600_4k";
            this.txtLDisDeltaP600_4k.ReadOnly = true;
            this.txtLDisDeltaP600_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_4k.TabIndex = 58;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label92.Location = new System.Drawing.Point(52, 20);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(25, 16);
            this.label92.TabIndex = 30;
            this.label92.Text = "Tot";
            // 
            // txtLDisDeltaP600_2k
            // 
            this.txtLDisDeltaP600_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLDisDeltaP600_2k.Name = "txtLDisDeltaP600_2k";
            this.txtLDisDeltaP600_2k.ReadOnly = true;
            this.txtLDisDeltaP600_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_2k.TabIndex = 57;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label93.Location = new System.Drawing.Point(88, 20);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(22, 16);
            this.label93.TabIndex = 31;
            this.label93.Text = "63";
            // 
            // txtLDisDeltaP600_1k
            // 
            this.txtLDisDeltaP600_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLDisDeltaP600_1k.Name = "txtLDisDeltaP600_1k";
            this.txtLDisDeltaP600_1k.ReadOnly = true;
            this.txtLDisDeltaP600_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_1k.TabIndex = 56;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label94.Location = new System.Drawing.Point(124, 20);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(29, 16);
            this.label94.TabIndex = 32;
            this.label94.Text = "125";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label95.Location = new System.Drawing.Point(160, 20);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(29, 16);
            this.label95.TabIndex = 33;
            this.label95.Text = "250";
            // 
            // txtLDisDeltaP600_250
            // 
            this.txtLDisDeltaP600_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_250.Location = new System.Drawing.Point(163, 42);
            this.txtLDisDeltaP600_250.Name = "txtLDisDeltaP600_250";
            this.txtLDisDeltaP600_250.ReadOnly = true;
            this.txtLDisDeltaP600_250.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_250.TabIndex = 54;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label96.Location = new System.Drawing.Point(196, 20);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(29, 16);
            this.label96.TabIndex = 34;
            this.label96.Text = "500";
            // 
            // txtLDisDeltaP600_125
            // 
            this.txtLDisDeltaP600_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_125.Location = new System.Drawing.Point(127, 42);
            this.txtLDisDeltaP600_125.Name = "txtLDisDeltaP600_125";
            this.txtLDisDeltaP600_125.ReadOnly = true;
            this.txtLDisDeltaP600_125.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_125.TabIndex = 53;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label97.Location = new System.Drawing.Point(232, 20);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(22, 16);
            this.label97.TabIndex = 35;
            this.label97.Text = "1k";
            // 
            // txtLDisDeltaP600_63
            // 
            this.txtLDisDeltaP600_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_63.Location = new System.Drawing.Point(91, 42);
            this.txtLDisDeltaP600_63.Name = "txtLDisDeltaP600_63";
            this.txtLDisDeltaP600_63.ReadOnly = true;
            this.txtLDisDeltaP600_63.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_63.TabIndex = 52;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label98.Location = new System.Drawing.Point(268, 20);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(22, 16);
            this.label98.TabIndex = 36;
            this.label98.Text = "2k";
            // 
            // txtLDisDeltaP600_Tot
            // 
            this.txtLDisDeltaP600_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP600_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLDisDeltaP600_Tot.Name = "txtLDisDeltaP600_Tot";
            this.txtLDisDeltaP600_Tot.ReadOnly = true;
            this.txtLDisDeltaP600_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP600_Tot.TabIndex = 51;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label99.Location = new System.Drawing.Point(304, 20);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(22, 16);
            this.label99.TabIndex = 37;
            this.label99.Text = "4k";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label100.Location = new System.Drawing.Point(340, 20);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(22, 16);
            this.label100.TabIndex = 38;
            this.label100.Text = "8k";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_500);
            this.groupBox8.Controls.Add(this.label101);
            this.groupBox8.Controls.Add(this.label102);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_8k);
            this.groupBox8.Controls.Add(this.label103);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_4k);
            this.groupBox8.Controls.Add(this.label104);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_2k);
            this.groupBox8.Controls.Add(this.label105);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_1k);
            this.groupBox8.Controls.Add(this.label106);
            this.groupBox8.Controls.Add(this.label107);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_250);
            this.groupBox8.Controls.Add(this.label108);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_125);
            this.groupBox8.Controls.Add(this.label109);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_63);
            this.groupBox8.Controls.Add(this.label110);
            this.groupBox8.Controls.Add(this.txtLDisDeltaP400_Tot);
            this.groupBox8.Controls.Add(this.label111);
            this.groupBox8.Controls.Add(this.label112);
            this.groupBox8.Location = new System.Drawing.Point(6, 90);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(431, 78);
            this.groupBox8.TabIndex = 63;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ΔPt = 400 Pa";
            // 
            // txtLDisDeltaP400_500
            // 
            this.txtLDisDeltaP400_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_500.Location = new System.Drawing.Point(199, 42);
            this.txtLDisDeltaP400_500.Name = "txtLDisDeltaP400_500";
            this.txtLDisDeltaP400_500.ReadOnly = true;
            this.txtLDisDeltaP400_500.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_500.TabIndex = 55;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label101.Location = new System.Drawing.Point(379, 45);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(41, 16);
            this.label101.TabIndex = 60;
            this.label101.Text = "dB(A)";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label102.Location = new System.Drawing.Point(13, 45);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(24, 16);
            this.label102.TabIndex = 28;
            this.label102.Text = "Lw";
            // 
            // txtLDisDeltaP400_8k
            // 
            this.txtLDisDeltaP400_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLDisDeltaP400_8k.Name = "txtLDisDeltaP400_8k";
            this.txtLDisDeltaP400_8k.ReadOnly = true;
            this.txtLDisDeltaP400_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_8k.TabIndex = 59;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label103.Location = new System.Drawing.Point(16, 20);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(24, 16);
            this.label103.TabIndex = 29;
            this.label103.Text = "Hz";
            // 
            // txtLDisDeltaP400_4k
            // 
            this.txtLDisDeltaP400_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLDisDeltaP400_4k.Name = "txtLDisDeltaP400_4k";
            this.txtLDisDeltaP400_4k.ReadOnly = true;
            this.txtLDisDeltaP400_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_4k.TabIndex = 58;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label104.Location = new System.Drawing.Point(52, 20);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(25, 16);
            this.label104.TabIndex = 30;
            this.label104.Text = "Tot";
            // 
            // txtLDisDeltaP400_2k
            // 
            this.txtLDisDeltaP400_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLDisDeltaP400_2k.Name = "txtLDisDeltaP400_2k";
            this.txtLDisDeltaP400_2k.ReadOnly = true;
            this.txtLDisDeltaP400_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_2k.TabIndex = 57;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label105.Location = new System.Drawing.Point(88, 20);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(22, 16);
            this.label105.TabIndex = 31;
            this.label105.Text = "63";
            // 
            // txtLDisDeltaP400_1k
            // 
            this.txtLDisDeltaP400_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLDisDeltaP400_1k.Name = "txtLDisDeltaP400_1k";
            this.txtLDisDeltaP400_1k.ReadOnly = true;
            this.txtLDisDeltaP400_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_1k.TabIndex = 56;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label106.Location = new System.Drawing.Point(124, 20);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(29, 16);
            this.label106.TabIndex = 32;
            this.label106.Text = "125";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label107.Location = new System.Drawing.Point(160, 20);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(29, 16);
            this.label107.TabIndex = 33;
            this.label107.Text = "250";
            // 
            // txtLDisDeltaP400_250
            // 
            this.txtLDisDeltaP400_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_250.Location = new System.Drawing.Point(163, 42);
            this.txtLDisDeltaP400_250.Name = "txtLDisDeltaP400_250";
            this.txtLDisDeltaP400_250.ReadOnly = true;
            this.txtLDisDeltaP400_250.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_250.TabIndex = 54;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label108.Location = new System.Drawing.Point(196, 20);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(29, 16);
            this.label108.TabIndex = 34;
            this.label108.Text = "500";
            // 
            // txtLDisDeltaP400_125
            // 
            this.txtLDisDeltaP400_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_125.Location = new System.Drawing.Point(127, 42);
            this.txtLDisDeltaP400_125.Name = "txtLDisDeltaP400_125";
            this.txtLDisDeltaP400_125.ReadOnly = true;
            this.txtLDisDeltaP400_125.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_125.TabIndex = 53;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label109.Location = new System.Drawing.Point(232, 20);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(22, 16);
            this.label109.TabIndex = 35;
            this.label109.Text = "1k";
            // 
            // txtLDisDeltaP400_63
            // 
            this.txtLDisDeltaP400_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_63.Location = new System.Drawing.Point(91, 42);
            this.txtLDisDeltaP400_63.Name = "txtLDisDeltaP400_63";
            this.txtLDisDeltaP400_63.ReadOnly = true;
            this.txtLDisDeltaP400_63.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_63.TabIndex = 52;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label110.Location = new System.Drawing.Point(268, 20);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(22, 16);
            this.label110.TabIndex = 36;
            this.label110.Text = "2k";
            // 
            // txtLDisDeltaP400_Tot
            // 
            this.txtLDisDeltaP400_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP400_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLDisDeltaP400_Tot.Name = "txtLDisDeltaP400_Tot";
            this.txtLDisDeltaP400_Tot.ReadOnly = true;
            this.txtLDisDeltaP400_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP400_Tot.TabIndex = 51;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label111.Location = new System.Drawing.Point(304, 20);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(22, 16);
            this.label111.TabIndex = 37;
            this.label111.Text = "4k";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label112.Location = new System.Drawing.Point(340, 20);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(22, 16);
            this.label112.TabIndex = 38;
            this.label112.Text = "8k";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_500);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_8k);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_4k);
            this.groupBox6.Controls.Add(this.label80);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_2k);
            this.groupBox6.Controls.Add(this.label81);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_1k);
            this.groupBox6.Controls.Add(this.label82);
            this.groupBox6.Controls.Add(this.label83);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_250);
            this.groupBox6.Controls.Add(this.label84);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_125);
            this.groupBox6.Controls.Add(this.label85);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_63);
            this.groupBox6.Controls.Add(this.label86);
            this.groupBox6.Controls.Add(this.txtLDisDeltaP200_Tot);
            this.groupBox6.Controls.Add(this.label87);
            this.groupBox6.Controls.Add(this.label88);
            this.groupBox6.Location = new System.Drawing.Point(443, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(462, 78);
            this.groupBox6.TabIndex = 62;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "ΔPt = 200 Pa";
            // 
            // txtLDisDeltaP200_500
            // 
            this.txtLDisDeltaP200_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_500.Location = new System.Drawing.Point(199, 42);
            this.txtLDisDeltaP200_500.Name = "txtLDisDeltaP200_500";
            this.txtLDisDeltaP200_500.ReadOnly = true;
            this.txtLDisDeltaP200_500.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_500.TabIndex = 55;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(379, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 16);
            this.label6.TabIndex = 60;
            this.label6.Text = "dB(A)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(13, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 16);
            this.label10.TabIndex = 28;
            this.label10.Text = "Lw";
            // 
            // txtLDisDeltaP200_8k
            // 
            this.txtLDisDeltaP200_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLDisDeltaP200_8k.Name = "txtLDisDeltaP200_8k";
            this.txtLDisDeltaP200_8k.ReadOnly = true;
            this.txtLDisDeltaP200_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_8k.TabIndex = 59;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(16, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 16);
            this.label20.TabIndex = 29;
            this.label20.Text = "Hz";
            // 
            // txtLDisDeltaP200_4k
            // 
            this.txtLDisDeltaP200_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLDisDeltaP200_4k.Name = "txtLDisDeltaP200_4k";
            this.txtLDisDeltaP200_4k.ReadOnly = true;
            this.txtLDisDeltaP200_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_4k.TabIndex = 58;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label80.Location = new System.Drawing.Point(52, 20);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(25, 16);
            this.label80.TabIndex = 30;
            this.label80.Text = "Tot";
            // 
            // txtLDisDeltaP200_2k
            // 
            this.txtLDisDeltaP200_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLDisDeltaP200_2k.Name = "txtLDisDeltaP200_2k";
            this.txtLDisDeltaP200_2k.ReadOnly = true;
            this.txtLDisDeltaP200_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_2k.TabIndex = 57;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label81.Location = new System.Drawing.Point(88, 20);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(22, 16);
            this.label81.TabIndex = 31;
            this.label81.Text = "63";
            // 
            // txtLDisDeltaP200_1k
            // 
            this.txtLDisDeltaP200_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLDisDeltaP200_1k.Name = "txtLDisDeltaP200_1k";
            this.txtLDisDeltaP200_1k.ReadOnly = true;
            this.txtLDisDeltaP200_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_1k.TabIndex = 56;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label82.Location = new System.Drawing.Point(124, 20);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 16);
            this.label82.TabIndex = 32;
            this.label82.Text = "125";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label83.Location = new System.Drawing.Point(160, 20);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(29, 16);
            this.label83.TabIndex = 33;
            this.label83.Text = "250";
            // 
            // txtLDisDeltaP200_250
            // 
            this.txtLDisDeltaP200_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_250.Location = new System.Drawing.Point(163, 42);
            this.txtLDisDeltaP200_250.Name = "txtLDisDeltaP200_250";
            this.txtLDisDeltaP200_250.ReadOnly = true;
            this.txtLDisDeltaP200_250.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_250.TabIndex = 54;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label84.Location = new System.Drawing.Point(196, 20);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(29, 16);
            this.label84.TabIndex = 34;
            this.label84.Text = "500";
            // 
            // txtLDisDeltaP200_125
            // 
            this.txtLDisDeltaP200_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_125.Location = new System.Drawing.Point(127, 42);
            this.txtLDisDeltaP200_125.Name = "txtLDisDeltaP200_125";
            this.txtLDisDeltaP200_125.ReadOnly = true;
            this.txtLDisDeltaP200_125.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_125.TabIndex = 53;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label85.Location = new System.Drawing.Point(232, 20);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(22, 16);
            this.label85.TabIndex = 35;
            this.label85.Text = "1k";
            // 
            // txtLDisDeltaP200_63
            // 
            this.txtLDisDeltaP200_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_63.Location = new System.Drawing.Point(91, 42);
            this.txtLDisDeltaP200_63.Name = "txtLDisDeltaP200_63";
            this.txtLDisDeltaP200_63.ReadOnly = true;
            this.txtLDisDeltaP200_63.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_63.TabIndex = 52;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label86.Location = new System.Drawing.Point(268, 20);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(22, 16);
            this.label86.TabIndex = 36;
            this.label86.Text = "2k";
            // 
            // txtLDisDeltaP200_Tot
            // 
            this.txtLDisDeltaP200_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP200_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLDisDeltaP200_Tot.Name = "txtLDisDeltaP200_Tot";
            this.txtLDisDeltaP200_Tot.ReadOnly = true;
            this.txtLDisDeltaP200_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP200_Tot.TabIndex = 51;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label87.Location = new System.Drawing.Point(304, 20);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(22, 16);
            this.label87.TabIndex = 37;
            this.label87.Text = "4k";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label88.Location = new System.Drawing.Point(340, 20);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(22, 16);
            this.label88.TabIndex = 38;
            this.label88.Text = "8k";
            // 
            // dischargedSoundLvlGrpBx
            // 
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_500);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label55);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label32);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_8k);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label33);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_4k);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label34);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_2k);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label35);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_1k);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label36);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label37);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_250);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label38);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_125);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label39);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_63);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label40);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.txtLDisDeltaP100_Tot);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label41);
            this.dischargedSoundLvlGrpBx.Controls.Add(this.Label42);
            this.dischargedSoundLvlGrpBx.Location = new System.Drawing.Point(6, 6);
            this.dischargedSoundLvlGrpBx.Name = "dischargedSoundLvlGrpBx";
            this.dischargedSoundLvlGrpBx.Size = new System.Drawing.Size(431, 78);
            this.dischargedSoundLvlGrpBx.TabIndex = 61;
            this.dischargedSoundLvlGrpBx.TabStop = false;
            this.dischargedSoundLvlGrpBx.Text = "ΔPt = 100 Pa";
            // 
            // txtLDisDeltaP100_500
            // 
            this.txtLDisDeltaP100_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_500.Location = new System.Drawing.Point(199, 42);
            this.txtLDisDeltaP100_500.Name = "txtLDisDeltaP100_500";
            this.txtLDisDeltaP100_500.ReadOnly = true;
            this.txtLDisDeltaP100_500.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_500.TabIndex = 55;
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label55.Location = new System.Drawing.Point(379, 45);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(41, 16);
            this.Label55.TabIndex = 60;
            this.Label55.Text = "dB(A)";
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label32.Location = new System.Drawing.Point(13, 45);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(24, 16);
            this.Label32.TabIndex = 28;
            this.Label32.Text = "Lw";
            // 
            // txtLDisDeltaP100_8k
            // 
            this.txtLDisDeltaP100_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLDisDeltaP100_8k.Name = "txtLDisDeltaP100_8k";
            this.txtLDisDeltaP100_8k.ReadOnly = true;
            this.txtLDisDeltaP100_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_8k.TabIndex = 59;
            // 
            // Label33
            // 
            this.Label33.AutoSize = true;
            this.Label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label33.Location = new System.Drawing.Point(16, 20);
            this.Label33.Name = "Label33";
            this.Label33.Size = new System.Drawing.Size(24, 16);
            this.Label33.TabIndex = 29;
            this.Label33.Text = "Hz";
            // 
            // txtLDisDeltaP100_4k
            // 
            this.txtLDisDeltaP100_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLDisDeltaP100_4k.Name = "txtLDisDeltaP100_4k";
            this.txtLDisDeltaP100_4k.ReadOnly = true;
            this.txtLDisDeltaP100_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_4k.TabIndex = 58;
            // 
            // Label34
            // 
            this.Label34.AutoSize = true;
            this.Label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label34.Location = new System.Drawing.Point(52, 20);
            this.Label34.Name = "Label34";
            this.Label34.Size = new System.Drawing.Size(25, 16);
            this.Label34.TabIndex = 30;
            this.Label34.Text = "Tot";
            // 
            // txtLDisDeltaP100_2k
            // 
            this.txtLDisDeltaP100_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLDisDeltaP100_2k.Name = "txtLDisDeltaP100_2k";
            this.txtLDisDeltaP100_2k.ReadOnly = true;
            this.txtLDisDeltaP100_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_2k.TabIndex = 57;
            // 
            // Label35
            // 
            this.Label35.AutoSize = true;
            this.Label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label35.Location = new System.Drawing.Point(88, 20);
            this.Label35.Name = "Label35";
            this.Label35.Size = new System.Drawing.Size(22, 16);
            this.Label35.TabIndex = 31;
            this.Label35.Text = "63";
            // 
            // txtLDisDeltaP100_1k
            // 
            this.txtLDisDeltaP100_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLDisDeltaP100_1k.Name = "txtLDisDeltaP100_1k";
            this.txtLDisDeltaP100_1k.ReadOnly = true;
            this.txtLDisDeltaP100_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_1k.TabIndex = 56;
            // 
            // Label36
            // 
            this.Label36.AutoSize = true;
            this.Label36.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label36.Location = new System.Drawing.Point(124, 20);
            this.Label36.Name = "Label36";
            this.Label36.Size = new System.Drawing.Size(29, 16);
            this.Label36.TabIndex = 32;
            this.Label36.Text = "125";
            // 
            // Label37
            // 
            this.Label37.AutoSize = true;
            this.Label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label37.Location = new System.Drawing.Point(160, 20);
            this.Label37.Name = "Label37";
            this.Label37.Size = new System.Drawing.Size(29, 16);
            this.Label37.TabIndex = 33;
            this.Label37.Text = "250";
            // 
            // txtLDisDeltaP100_250
            // 
            this.txtLDisDeltaP100_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_250.Location = new System.Drawing.Point(163, 42);
            this.txtLDisDeltaP100_250.Name = "txtLDisDeltaP100_250";
            this.txtLDisDeltaP100_250.ReadOnly = true;
            this.txtLDisDeltaP100_250.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_250.TabIndex = 54;
            // 
            // Label38
            // 
            this.Label38.AutoSize = true;
            this.Label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label38.Location = new System.Drawing.Point(196, 20);
            this.Label38.Name = "Label38";
            this.Label38.Size = new System.Drawing.Size(29, 16);
            this.Label38.TabIndex = 34;
            this.Label38.Text = "500";
            // 
            // txtLDisDeltaP100_125
            // 
            this.txtLDisDeltaP100_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_125.Location = new System.Drawing.Point(127, 42);
            this.txtLDisDeltaP100_125.Name = "txtLDisDeltaP100_125";
            this.txtLDisDeltaP100_125.ReadOnly = true;
            this.txtLDisDeltaP100_125.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_125.TabIndex = 53;
            // 
            // Label39
            // 
            this.Label39.AutoSize = true;
            this.Label39.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label39.Location = new System.Drawing.Point(232, 20);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(22, 16);
            this.Label39.TabIndex = 35;
            this.Label39.Text = "1k";
            // 
            // txtLDisDeltaP100_63
            // 
            this.txtLDisDeltaP100_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_63.Location = new System.Drawing.Point(91, 42);
            this.txtLDisDeltaP100_63.Name = "txtLDisDeltaP100_63";
            this.txtLDisDeltaP100_63.ReadOnly = true;
            this.txtLDisDeltaP100_63.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_63.TabIndex = 52;
            // 
            // Label40
            // 
            this.Label40.AutoSize = true;
            this.Label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label40.Location = new System.Drawing.Point(268, 20);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(22, 16);
            this.Label40.TabIndex = 36;
            this.Label40.Text = "2k";
            // 
            // txtLDisDeltaP100_Tot
            // 
            this.txtLDisDeltaP100_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLDisDeltaP100_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLDisDeltaP100_Tot.Name = "txtLDisDeltaP100_Tot";
            this.txtLDisDeltaP100_Tot.ReadOnly = true;
            this.txtLDisDeltaP100_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLDisDeltaP100_Tot.TabIndex = 51;
            // 
            // Label41
            // 
            this.Label41.AutoSize = true;
            this.Label41.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label41.Location = new System.Drawing.Point(304, 20);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(22, 16);
            this.Label41.TabIndex = 37;
            this.Label41.Text = "4k";
            // 
            // Label42
            // 
            this.Label42.AutoSize = true;
            this.Label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label42.Location = new System.Drawing.Point(340, 20);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(22, 16);
            this.Label42.TabIndex = 38;
            this.Label42.Text = "8k";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox11);
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.groupBox13);
            this.tabPage5.Controls.Add(this.groupBox12);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(913, 178);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Tag = "129";
            this.tabPage5.Text = "Radiated sound power levels";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_500);
            this.groupBox11.Controls.Add(this.label125);
            this.groupBox11.Controls.Add(this.label126);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_8k);
            this.groupBox11.Controls.Add(this.label127);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_4k);
            this.groupBox11.Controls.Add(this.label128);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_2k);
            this.groupBox11.Controls.Add(this.label129);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_1k);
            this.groupBox11.Controls.Add(this.label130);
            this.groupBox11.Controls.Add(this.label131);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_250);
            this.groupBox11.Controls.Add(this.label132);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_125);
            this.groupBox11.Controls.Add(this.label133);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_63);
            this.groupBox11.Controls.Add(this.label134);
            this.groupBox11.Controls.Add(this.txtLRadDeltaP600_Tot);
            this.groupBox11.Controls.Add(this.label135);
            this.groupBox11.Controls.Add(this.label136);
            this.groupBox11.Location = new System.Drawing.Point(443, 90);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(462, 78);
            this.groupBox11.TabIndex = 63;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "ΔPt = 600 Pa";
            // 
            // txtLRadDeltaP600_500
            // 
            this.txtLRadDeltaP600_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_500.Location = new System.Drawing.Point(199, 42);
            this.txtLRadDeltaP600_500.Name = "txtLRadDeltaP600_500";
            this.txtLRadDeltaP600_500.ReadOnly = true;
            this.txtLRadDeltaP600_500.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_500.TabIndex = 55;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label125.Location = new System.Drawing.Point(379, 45);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(41, 16);
            this.label125.TabIndex = 60;
            this.label125.Text = "dB(A)";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label126.Location = new System.Drawing.Point(13, 45);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(24, 16);
            this.label126.TabIndex = 28;
            this.label126.Text = "Lw";
            // 
            // txtLRadDeltaP600_8k
            // 
            this.txtLRadDeltaP600_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLRadDeltaP600_8k.Name = "txtLRadDeltaP600_8k";
            this.txtLRadDeltaP600_8k.ReadOnly = true;
            this.txtLRadDeltaP600_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_8k.TabIndex = 59;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label127.Location = new System.Drawing.Point(16, 20);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(24, 16);
            this.label127.TabIndex = 29;
            this.label127.Text = "Hz";
            // 
            // txtLRadDeltaP600_4k
            // 
            this.txtLRadDeltaP600_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLRadDeltaP600_4k.Name = "txtLRadDeltaP600_4k";
            this.txtLRadDeltaP600_4k.ReadOnly = true;
            this.txtLRadDeltaP600_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_4k.TabIndex = 58;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label128.Location = new System.Drawing.Point(52, 20);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(25, 16);
            this.label128.TabIndex = 30;
            this.label128.Text = "Tot";
            // 
            // txtLRadDeltaP600_2k
            // 
            this.txtLRadDeltaP600_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLRadDeltaP600_2k.Name = "txtLRadDeltaP600_2k";
            this.txtLRadDeltaP600_2k.ReadOnly = true;
            this.txtLRadDeltaP600_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_2k.TabIndex = 57;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label129.Location = new System.Drawing.Point(88, 20);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(22, 16);
            this.label129.TabIndex = 31;
            this.label129.Text = "63";
            // 
            // txtLRadDeltaP600_1k
            // 
            this.txtLRadDeltaP600_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLRadDeltaP600_1k.Name = "txtLRadDeltaP600_1k";
            this.txtLRadDeltaP600_1k.ReadOnly = true;
            this.txtLRadDeltaP600_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_1k.TabIndex = 56;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label130.Location = new System.Drawing.Point(124, 20);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(29, 16);
            this.label130.TabIndex = 32;
            this.label130.Text = "125";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label131.Location = new System.Drawing.Point(160, 20);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(29, 16);
            this.label131.TabIndex = 33;
            this.label131.Text = "250";
            // 
            // txtLRadDeltaP600_250
            // 
            this.txtLRadDeltaP600_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_250.Location = new System.Drawing.Point(163, 42);
            this.txtLRadDeltaP600_250.Name = "txtLRadDeltaP600_250";
            this.txtLRadDeltaP600_250.ReadOnly = true;
            this.txtLRadDeltaP600_250.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_250.TabIndex = 54;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label132.Location = new System.Drawing.Point(196, 20);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(29, 16);
            this.label132.TabIndex = 34;
            this.label132.Text = "500";
            // 
            // txtLRadDeltaP600_125
            // 
            this.txtLRadDeltaP600_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_125.Location = new System.Drawing.Point(127, 42);
            this.txtLRadDeltaP600_125.Name = "txtLRadDeltaP600_125";
            this.txtLRadDeltaP600_125.ReadOnly = true;
            this.txtLRadDeltaP600_125.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_125.TabIndex = 53;
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label133.Location = new System.Drawing.Point(232, 20);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(22, 16);
            this.label133.TabIndex = 35;
            this.label133.Text = "1k";
            // 
            // txtLRadDeltaP600_63
            // 
            this.txtLRadDeltaP600_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_63.Location = new System.Drawing.Point(91, 42);
            this.txtLRadDeltaP600_63.Name = "txtLRadDeltaP600_63";
            this.txtLRadDeltaP600_63.ReadOnly = true;
            this.txtLRadDeltaP600_63.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_63.TabIndex = 52;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label134.Location = new System.Drawing.Point(268, 20);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(22, 16);
            this.label134.TabIndex = 36;
            this.label134.Text = "2k";
            // 
            // txtLRadDeltaP600_Tot
            // 
            this.txtLRadDeltaP600_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP600_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLRadDeltaP600_Tot.Name = "txtLRadDeltaP600_Tot";
            this.txtLRadDeltaP600_Tot.ReadOnly = true;
            this.txtLRadDeltaP600_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP600_Tot.TabIndex = 51;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label135.Location = new System.Drawing.Point(304, 20);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(22, 16);
            this.label135.TabIndex = 37;
            this.label135.Text = "4k";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label136.Location = new System.Drawing.Point(340, 20);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(22, 16);
            this.label136.TabIndex = 38;
            this.label136.Text = "8k";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_500);
            this.groupBox10.Controls.Add(this.label113);
            this.groupBox10.Controls.Add(this.label114);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_8k);
            this.groupBox10.Controls.Add(this.label115);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_4k);
            this.groupBox10.Controls.Add(this.label116);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_2k);
            this.groupBox10.Controls.Add(this.label117);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_1k);
            this.groupBox10.Controls.Add(this.label118);
            this.groupBox10.Controls.Add(this.label119);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_250);
            this.groupBox10.Controls.Add(this.label120);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_125);
            this.groupBox10.Controls.Add(this.label121);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_63);
            this.groupBox10.Controls.Add(this.label122);
            this.groupBox10.Controls.Add(this.txtLRadDeltaP400_Tot);
            this.groupBox10.Controls.Add(this.label123);
            this.groupBox10.Controls.Add(this.label124);
            this.groupBox10.Location = new System.Drawing.Point(6, 90);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(431, 78);
            this.groupBox10.TabIndex = 63;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ΔPt = 400 Pa";
            // 
            // txtLRadDeltaP400_500
            // 
            this.txtLRadDeltaP400_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_500.Location = new System.Drawing.Point(199, 42);
            this.txtLRadDeltaP400_500.Name = "txtLRadDeltaP400_500";
            this.txtLRadDeltaP400_500.ReadOnly = true;
            this.txtLRadDeltaP400_500.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_500.TabIndex = 55;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label113.Location = new System.Drawing.Point(379, 45);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(41, 16);
            this.label113.TabIndex = 60;
            this.label113.Text = "dB(A)";
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label114.Location = new System.Drawing.Point(13, 45);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(24, 16);
            this.label114.TabIndex = 28;
            this.label114.Text = "Lw";
            // 
            // txtLRadDeltaP400_8k
            // 
            this.txtLRadDeltaP400_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLRadDeltaP400_8k.Name = "txtLRadDeltaP400_8k";
            this.txtLRadDeltaP400_8k.ReadOnly = true;
            this.txtLRadDeltaP400_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_8k.TabIndex = 59;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label115.Location = new System.Drawing.Point(16, 20);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(24, 16);
            this.label115.TabIndex = 29;
            this.label115.Text = "Hz";
            // 
            // txtLRadDeltaP400_4k
            // 
            this.txtLRadDeltaP400_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLRadDeltaP400_4k.Name = "txtLRadDeltaP400_4k";
            this.txtLRadDeltaP400_4k.ReadOnly = true;
            this.txtLRadDeltaP400_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_4k.TabIndex = 58;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label116.Location = new System.Drawing.Point(52, 20);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(25, 16);
            this.label116.TabIndex = 30;
            this.label116.Text = "Tot";
            // 
            // txtLRadDeltaP400_2k
            // 
            this.txtLRadDeltaP400_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLRadDeltaP400_2k.Name = "txtLRadDeltaP400_2k";
            this.txtLRadDeltaP400_2k.ReadOnly = true;
            this.txtLRadDeltaP400_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_2k.TabIndex = 57;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label117.Location = new System.Drawing.Point(88, 20);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(22, 16);
            this.label117.TabIndex = 31;
            this.label117.Text = "63";
            // 
            // txtLRadDeltaP400_1k
            // 
            this.txtLRadDeltaP400_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLRadDeltaP400_1k.Name = "txtLRadDeltaP400_1k";
            this.txtLRadDeltaP400_1k.ReadOnly = true;
            this.txtLRadDeltaP400_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_1k.TabIndex = 56;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label118.Location = new System.Drawing.Point(124, 20);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(29, 16);
            this.label118.TabIndex = 32;
            this.label118.Text = "125";
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label119.Location = new System.Drawing.Point(160, 20);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(29, 16);
            this.label119.TabIndex = 33;
            this.label119.Text = "250";
            // 
            // txtLRadDeltaP400_250
            // 
            this.txtLRadDeltaP400_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_250.Location = new System.Drawing.Point(163, 42);
            this.txtLRadDeltaP400_250.Name = "txtLRadDeltaP400_250";
            this.txtLRadDeltaP400_250.ReadOnly = true;
            this.txtLRadDeltaP400_250.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_250.TabIndex = 54;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label120.Location = new System.Drawing.Point(196, 20);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(29, 16);
            this.label120.TabIndex = 34;
            this.label120.Text = "500";
            // 
            // txtLRadDeltaP400_125
            // 
            this.txtLRadDeltaP400_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_125.Location = new System.Drawing.Point(127, 42);
            this.txtLRadDeltaP400_125.Name = "txtLRadDeltaP400_125";
            this.txtLRadDeltaP400_125.ReadOnly = true;
            this.txtLRadDeltaP400_125.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_125.TabIndex = 53;
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label121.Location = new System.Drawing.Point(232, 20);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(22, 16);
            this.label121.TabIndex = 35;
            this.label121.Text = "1k";
            // 
            // txtLRadDeltaP400_63
            // 
            this.txtLRadDeltaP400_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_63.Location = new System.Drawing.Point(91, 42);
            this.txtLRadDeltaP400_63.Name = "txtLRadDeltaP400_63";
            this.txtLRadDeltaP400_63.ReadOnly = true;
            this.txtLRadDeltaP400_63.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_63.TabIndex = 52;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label122.Location = new System.Drawing.Point(268, 20);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(22, 16);
            this.label122.TabIndex = 36;
            this.label122.Text = "2k";
            // 
            // txtLRadDeltaP400_Tot
            // 
            this.txtLRadDeltaP400_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP400_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLRadDeltaP400_Tot.Name = "txtLRadDeltaP400_Tot";
            this.txtLRadDeltaP400_Tot.ReadOnly = true;
            this.txtLRadDeltaP400_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP400_Tot.TabIndex = 51;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label123.Location = new System.Drawing.Point(304, 20);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(22, 16);
            this.label123.TabIndex = 37;
            this.label123.Text = "4k";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label124.Location = new System.Drawing.Point(340, 20);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(22, 16);
            this.label124.TabIndex = 38;
            this.label124.Text = "8k";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_500);
            this.groupBox13.Controls.Add(this.label149);
            this.groupBox13.Controls.Add(this.label150);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_8k);
            this.groupBox13.Controls.Add(this.label151);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_4k);
            this.groupBox13.Controls.Add(this.label152);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_2k);
            this.groupBox13.Controls.Add(this.label153);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_1k);
            this.groupBox13.Controls.Add(this.label154);
            this.groupBox13.Controls.Add(this.label155);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_250);
            this.groupBox13.Controls.Add(this.label156);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_125);
            this.groupBox13.Controls.Add(this.label157);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_63);
            this.groupBox13.Controls.Add(this.label158);
            this.groupBox13.Controls.Add(this.txtLRadDeltaP100_Tot);
            this.groupBox13.Controls.Add(this.label159);
            this.groupBox13.Controls.Add(this.label160);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(431, 78);
            this.groupBox13.TabIndex = 61;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "ΔPt = 100 Pa";
            // 
            // txtLRadDeltaP100_500
            // 
            this.txtLRadDeltaP100_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_500.Location = new System.Drawing.Point(199, 42);
            this.txtLRadDeltaP100_500.Name = "txtLRadDeltaP100_500";
            this.txtLRadDeltaP100_500.ReadOnly = true;
            this.txtLRadDeltaP100_500.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_500.TabIndex = 55;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label149.Location = new System.Drawing.Point(379, 45);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(41, 16);
            this.label149.TabIndex = 60;
            this.label149.Text = "dB(A)";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label150.Location = new System.Drawing.Point(13, 45);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(24, 16);
            this.label150.TabIndex = 28;
            this.label150.Text = "Lw";
            // 
            // txtLRadDeltaP100_8k
            // 
            this.txtLRadDeltaP100_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLRadDeltaP100_8k.Name = "txtLRadDeltaP100_8k";
            this.txtLRadDeltaP100_8k.ReadOnly = true;
            this.txtLRadDeltaP100_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_8k.TabIndex = 59;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label151.Location = new System.Drawing.Point(16, 20);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(24, 16);
            this.label151.TabIndex = 29;
            this.label151.Text = "Hz";
            // 
            // txtLRadDeltaP100_4k
            // 
            this.txtLRadDeltaP100_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLRadDeltaP100_4k.Name = "txtLRadDeltaP100_4k";
            this.txtLRadDeltaP100_4k.ReadOnly = true;
            this.txtLRadDeltaP100_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_4k.TabIndex = 58;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label152.Location = new System.Drawing.Point(52, 20);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(25, 16);
            this.label152.TabIndex = 30;
            this.label152.Text = "Tot";
            // 
            // txtLRadDeltaP100_2k
            // 
            this.txtLRadDeltaP100_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLRadDeltaP100_2k.Name = "txtLRadDeltaP100_2k";
            this.txtLRadDeltaP100_2k.ReadOnly = true;
            this.txtLRadDeltaP100_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_2k.TabIndex = 57;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label153.Location = new System.Drawing.Point(88, 20);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(22, 16);
            this.label153.TabIndex = 31;
            this.label153.Text = "63";
            // 
            // txtLRadDeltaP100_1k
            // 
            this.txtLRadDeltaP100_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLRadDeltaP100_1k.Name = "txtLRadDeltaP100_1k";
            this.txtLRadDeltaP100_1k.ReadOnly = true;
            this.txtLRadDeltaP100_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_1k.TabIndex = 56;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label154.Location = new System.Drawing.Point(124, 20);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(29, 16);
            this.label154.TabIndex = 32;
            this.label154.Text = "125";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label155.Location = new System.Drawing.Point(160, 20);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(29, 16);
            this.label155.TabIndex = 33;
            this.label155.Text = "250";
            // 
            // txtLRadDeltaP100_250
            // 
            this.txtLRadDeltaP100_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_250.Location = new System.Drawing.Point(163, 42);
            this.txtLRadDeltaP100_250.Name = "txtLRadDeltaP100_250";
            this.txtLRadDeltaP100_250.ReadOnly = true;
            this.txtLRadDeltaP100_250.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_250.TabIndex = 54;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label156.Location = new System.Drawing.Point(196, 20);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(29, 16);
            this.label156.TabIndex = 34;
            this.label156.Text = "500";
            // 
            // txtLRadDeltaP100_125
            // 
            this.txtLRadDeltaP100_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_125.Location = new System.Drawing.Point(127, 42);
            this.txtLRadDeltaP100_125.Name = "txtLRadDeltaP100_125";
            this.txtLRadDeltaP100_125.ReadOnly = true;
            this.txtLRadDeltaP100_125.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_125.TabIndex = 53;
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label157.Location = new System.Drawing.Point(232, 20);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(22, 16);
            this.label157.TabIndex = 35;
            this.label157.Text = "1k";
            // 
            // txtLRadDeltaP100_63
            // 
            this.txtLRadDeltaP100_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_63.Location = new System.Drawing.Point(91, 42);
            this.txtLRadDeltaP100_63.Name = "txtLRadDeltaP100_63";
            this.txtLRadDeltaP100_63.ReadOnly = true;
            this.txtLRadDeltaP100_63.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_63.TabIndex = 52;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label158.Location = new System.Drawing.Point(268, 20);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(22, 16);
            this.label158.TabIndex = 36;
            this.label158.Text = "2k";
            // 
            // txtLRadDeltaP100_Tot
            // 
            this.txtLRadDeltaP100_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP100_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLRadDeltaP100_Tot.Name = "txtLRadDeltaP100_Tot";
            this.txtLRadDeltaP100_Tot.ReadOnly = true;
            this.txtLRadDeltaP100_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP100_Tot.TabIndex = 51;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label159.Location = new System.Drawing.Point(304, 20);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(22, 16);
            this.label159.TabIndex = 37;
            this.label159.Text = "4k";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label160.Location = new System.Drawing.Point(340, 20);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(22, 16);
            this.label160.TabIndex = 38;
            this.label160.Text = "8k";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_500);
            this.groupBox12.Controls.Add(this.label137);
            this.groupBox12.Controls.Add(this.label138);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_8k);
            this.groupBox12.Controls.Add(this.label139);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_4k);
            this.groupBox12.Controls.Add(this.label140);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_2k);
            this.groupBox12.Controls.Add(this.label141);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_1k);
            this.groupBox12.Controls.Add(this.label142);
            this.groupBox12.Controls.Add(this.label143);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_250);
            this.groupBox12.Controls.Add(this.label144);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_125);
            this.groupBox12.Controls.Add(this.label145);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_63);
            this.groupBox12.Controls.Add(this.label146);
            this.groupBox12.Controls.Add(this.txtLRadDeltaP200_Tot);
            this.groupBox12.Controls.Add(this.label147);
            this.groupBox12.Controls.Add(this.label148);
            this.groupBox12.Location = new System.Drawing.Point(443, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(462, 78);
            this.groupBox12.TabIndex = 62;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "ΔPt = 200 Pa";
            // 
            // txtLRadDeltaP200_500
            // 
            this.txtLRadDeltaP200_500.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_500.Location = new System.Drawing.Point(199, 42);
            this.txtLRadDeltaP200_500.Name = "txtLRadDeltaP200_500";
            this.txtLRadDeltaP200_500.ReadOnly = true;
            this.txtLRadDeltaP200_500.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_500.TabIndex = 55;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label137.Location = new System.Drawing.Point(379, 45);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(41, 16);
            this.label137.TabIndex = 60;
            this.label137.Text = "dB(A)";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label138.Location = new System.Drawing.Point(13, 45);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(24, 16);
            this.label138.TabIndex = 28;
            this.label138.Text = "Lw";
            // 
            // txtLRadDeltaP200_8k
            // 
            this.txtLRadDeltaP200_8k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_8k.Location = new System.Drawing.Point(343, 42);
            this.txtLRadDeltaP200_8k.Name = "txtLRadDeltaP200_8k";
            this.txtLRadDeltaP200_8k.ReadOnly = true;
            this.txtLRadDeltaP200_8k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_8k.TabIndex = 59;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label139.Location = new System.Drawing.Point(16, 20);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(24, 16);
            this.label139.TabIndex = 29;
            this.label139.Text = "Hz";
            // 
            // txtLRadDeltaP200_4k
            // 
            this.txtLRadDeltaP200_4k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_4k.Location = new System.Drawing.Point(307, 42);
            this.txtLRadDeltaP200_4k.Name = "txtLRadDeltaP200_4k";
            this.txtLRadDeltaP200_4k.ReadOnly = true;
            this.txtLRadDeltaP200_4k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_4k.TabIndex = 58;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label140.Location = new System.Drawing.Point(52, 20);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(25, 16);
            this.label140.TabIndex = 30;
            this.label140.Text = "Tot";
            // 
            // txtLRadDeltaP200_2k
            // 
            this.txtLRadDeltaP200_2k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_2k.Location = new System.Drawing.Point(271, 42);
            this.txtLRadDeltaP200_2k.Name = "txtLRadDeltaP200_2k";
            this.txtLRadDeltaP200_2k.ReadOnly = true;
            this.txtLRadDeltaP200_2k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_2k.TabIndex = 57;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label141.Location = new System.Drawing.Point(88, 20);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(22, 16);
            this.label141.TabIndex = 31;
            this.label141.Text = "63";
            // 
            // txtLRadDeltaP200_1k
            // 
            this.txtLRadDeltaP200_1k.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_1k.Location = new System.Drawing.Point(235, 42);
            this.txtLRadDeltaP200_1k.Name = "txtLRadDeltaP200_1k";
            this.txtLRadDeltaP200_1k.ReadOnly = true;
            this.txtLRadDeltaP200_1k.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_1k.TabIndex = 56;
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label142.Location = new System.Drawing.Point(124, 20);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(29, 16);
            this.label142.TabIndex = 32;
            this.label142.Text = "125";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label143.Location = new System.Drawing.Point(160, 20);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(29, 16);
            this.label143.TabIndex = 33;
            this.label143.Text = "250";
            // 
            // txtLRadDeltaP200_250
            // 
            this.txtLRadDeltaP200_250.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_250.Location = new System.Drawing.Point(163, 42);
            this.txtLRadDeltaP200_250.Name = "txtLRadDeltaP200_250";
            this.txtLRadDeltaP200_250.ReadOnly = true;
            this.txtLRadDeltaP200_250.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_250.TabIndex = 54;
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label144.Location = new System.Drawing.Point(196, 20);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(29, 16);
            this.label144.TabIndex = 34;
            this.label144.Text = "500";
            // 
            // txtLRadDeltaP200_125
            // 
            this.txtLRadDeltaP200_125.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_125.Location = new System.Drawing.Point(127, 42);
            this.txtLRadDeltaP200_125.Name = "txtLRadDeltaP200_125";
            this.txtLRadDeltaP200_125.ReadOnly = true;
            this.txtLRadDeltaP200_125.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_125.TabIndex = 53;
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label145.Location = new System.Drawing.Point(232, 20);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(22, 16);
            this.label145.TabIndex = 35;
            this.label145.Text = "1k";
            // 
            // txtLRadDeltaP200_63
            // 
            this.txtLRadDeltaP200_63.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_63.Location = new System.Drawing.Point(91, 42);
            this.txtLRadDeltaP200_63.Name = "txtLRadDeltaP200_63";
            this.txtLRadDeltaP200_63.ReadOnly = true;
            this.txtLRadDeltaP200_63.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_63.TabIndex = 52;
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label146.Location = new System.Drawing.Point(268, 20);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(22, 16);
            this.label146.TabIndex = 36;
            this.label146.Text = "2k";
            // 
            // txtLRadDeltaP200_Tot
            // 
            this.txtLRadDeltaP200_Tot.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtLRadDeltaP200_Tot.Location = new System.Drawing.Point(55, 42);
            this.txtLRadDeltaP200_Tot.Name = "txtLRadDeltaP200_Tot";
            this.txtLRadDeltaP200_Tot.ReadOnly = true;
            this.txtLRadDeltaP200_Tot.Size = new System.Drawing.Size(30, 22);
            this.txtLRadDeltaP200_Tot.TabIndex = 51;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label147.Location = new System.Drawing.Point(304, 20);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(22, 16);
            this.label147.TabIndex = 37;
            this.label147.Text = "4k";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label148.Location = new System.Drawing.Point(340, 20);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(22, 16);
            this.label148.TabIndex = 38;
            this.label148.Text = "8k";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.pbxDrawing);
            this.GroupBox4.Location = new System.Drawing.Point(410, 6);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(514, 377);
            this.GroupBox4.TabIndex = 64;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Tag = "24";
            this.GroupBox4.Text = "Drawing";
            // 
            // pbxDrawing
            // 
            this.pbxDrawing.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbxDrawing.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbxDrawing.InitialImage")));
            this.pbxDrawing.Location = new System.Drawing.Point(3, 29);
            this.pbxDrawing.Name = "pbxDrawing";
            this.pbxDrawing.Size = new System.Drawing.Size(508, 325);
            this.pbxDrawing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxDrawing.TabIndex = 0;
            this.pbxDrawing.TabStop = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.lbSoundLevel);
            this.GroupBox3.Controls.Add(this.lbSoundLevelQuantifier);
            this.GroupBox3.Controls.Add(this.lbAirVolumeQtf);
            this.GroupBox3.Controls.Add(this.tbSoundLevels);
            this.GroupBox3.Controls.Add(this.txtAirVolume);
            this.GroupBox3.Controls.Add(this.Label31);
            this.GroupBox3.Location = new System.Drawing.Point(8, 6);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(338, 97);
            this.GroupBox3.TabIndex = 63;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Tag = "8";
            this.GroupBox3.Text = "Air Volume";
            // 
            // lbSoundLevel
            // 
            this.lbSoundLevel.AutoSize = true;
            this.lbSoundLevel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbSoundLevel.Location = new System.Drawing.Point(6, 64);
            this.lbSoundLevel.Name = "lbSoundLevel";
            this.lbSoundLevel.Size = new System.Drawing.Size(103, 16);
            this.lbSoundLevel.TabIndex = 29;
            this.lbSoundLevel.Tag = "8";
            this.lbSoundLevel.Text = "Sound Levels for";
            // 
            // lbSoundLevelQuantifier
            // 
            this.lbSoundLevelQuantifier.AutoSize = true;
            this.lbSoundLevelQuantifier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbSoundLevelQuantifier.Location = new System.Drawing.Point(271, 64);
            this.lbSoundLevelQuantifier.Name = "lbSoundLevelQuantifier";
            this.lbSoundLevelQuantifier.Size = new System.Drawing.Size(45, 16);
            this.lbSoundLevelQuantifier.TabIndex = 28;
            this.lbSoundLevelQuantifier.Text = "(m3/h)";
            // 
            // lbAirVolumeQtf
            // 
            this.lbAirVolumeQtf.AutoSize = true;
            this.lbAirVolumeQtf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbAirVolumeQtf.Location = new System.Drawing.Point(271, 32);
            this.lbAirVolumeQtf.Name = "lbAirVolumeQtf";
            this.lbAirVolumeQtf.Size = new System.Drawing.Size(45, 16);
            this.lbAirVolumeQtf.TabIndex = 28;
            this.lbAirVolumeQtf.Text = "(m3/h)";
            // 
            // tbSoundLevels
            // 
            this.tbSoundLevels.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.tbSoundLevels.Location = new System.Drawing.Point(168, 61);
            this.tbSoundLevels.Name = "tbSoundLevels";
            this.tbSoundLevels.ReadOnly = true;
            this.tbSoundLevels.Size = new System.Drawing.Size(100, 22);
            this.tbSoundLevels.TabIndex = 0;
            // 
            // txtAirVolume
            // 
            this.txtAirVolume.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtAirVolume.Location = new System.Drawing.Point(168, 29);
            this.txtAirVolume.Name = "txtAirVolume";
            this.txtAirVolume.ReadOnly = true;
            this.txtAirVolume.Size = new System.Drawing.Size(100, 22);
            this.txtAirVolume.TabIndex = 0;
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label31.Location = new System.Drawing.Point(6, 29);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(87, 16);
            this.Label31.TabIndex = 30;
            this.Label31.Tag = "149";
            this.Label31.Text = "Airflow Range";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Location = new System.Drawing.Point(8, 109);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(338, 274);
            this.GroupBox2.TabIndex = 62;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Tag = "20";
            this.GroupBox2.Text = "Dimensions";
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.Color.White;
            this.TabPage2.Controls.Add(this.GroupBox5);
            this.TabPage2.Location = new System.Drawing.Point(4, 34);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(932, 599);
            this.TabPage2.TabIndex = 0;
            this.TabPage2.Tag = "43";
            this.TabPage2.Text = "Ordering data";
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.Label60);
            this.GroupBox5.Controls.Add(this.Label19);
            this.GroupBox5.Controls.Add(this.Label18);
            this.GroupBox5.Controls.Add(this.Label17);
            this.GroupBox5.Controls.Add(this.txtDescription);
            this.GroupBox5.Controls.Add(this.txtArtNo);
            this.GroupBox5.Controls.Add(this.txtElvisCode);
            this.GroupBox5.Location = new System.Drawing.Point(8, 6);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(916, 155);
            this.GroupBox5.TabIndex = 23;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Tag = "43";
            this.GroupBox5.Text = "Ordering data";
            // 
            // Label60
            // 
            this.Label60.AutoSize = true;
            this.Label60.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label60.Location = new System.Drawing.Point(18, 30);
            this.Label60.Name = "Label60";
            this.Label60.Size = new System.Drawing.Size(63, 16);
            this.Label60.TabIndex = 33;
            this.Label60.Tag = "130";
            this.Label60.Text = "Regulator";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label19.Location = new System.Drawing.Point(93, 30);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(67, 16);
            this.Label19.TabIndex = 9;
            this.Label19.Tag = "25";
            this.Label19.Text = "Elvis code";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label18.Location = new System.Drawing.Point(93, 58);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(74, 16);
            this.Label18.TabIndex = 10;
            this.Label18.Tag = "32";
            this.Label18.Text = "M3 Art. No.";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label17.Location = new System.Drawing.Point(94, 85);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(73, 16);
            this.Label17.TabIndex = 11;
            this.Label17.Tag = "19";
            this.Label17.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtDescription.Location = new System.Drawing.Point(260, 82);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(533, 59);
            this.txtDescription.TabIndex = 18;
            // 
            // txtArtNo
            // 
            this.txtArtNo.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtArtNo.Location = new System.Drawing.Point(260, 54);
            this.txtArtNo.Name = "txtArtNo";
            this.txtArtNo.ReadOnly = true;
            this.txtArtNo.Size = new System.Drawing.Size(172, 22);
            this.txtArtNo.TabIndex = 17;
            // 
            // txtElvisCode
            // 
            this.txtElvisCode.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtElvisCode.Location = new System.Drawing.Point(260, 26);
            this.txtElvisCode.Name = "txtElvisCode";
            this.txtElvisCode.ReadOnly = true;
            this.txtElvisCode.Size = new System.Drawing.Size(344, 22);
            this.txtElvisCode.TabIndex = 16;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.Color.White;
            this.TabPage3.Controls.Add(this.groupBox1);
            this.TabPage3.Controls.Add(this.grdProject);
            this.TabPage3.Location = new System.Drawing.Point(4, 34);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(932, 599);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Tag = "57";
            this.TabPage3.Text = "Project";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Label47);
            this.groupBox1.Controls.Add(this.txtProjectName);
            this.groupBox1.Controls.Add(this.Label44);
            this.groupBox1.Controls.Add(this.txtResponsibleSales);
            this.groupBox1.Controls.Add(this.txtQuoteNumber);
            this.groupBox1.Controls.Add(this.Label46);
            this.groupBox1.Controls.Add(this.Label45);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(916, 155);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "131";
            this.groupBox1.Text = "Project Data";
            // 
            // Label47
            // 
            this.Label47.AutoSize = true;
            this.Label47.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label47.Location = new System.Drawing.Point(6, 113);
            this.Label47.Name = "Label47";
            this.Label47.Size = new System.Drawing.Size(157, 16);
            this.Label47.TabIndex = 28;
            this.Label47.Tag = "60";
            this.Label47.Text = "Responsible sales person";
            // 
            // txtProjectName
            // 
            this.txtProjectName.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtProjectName.Location = new System.Drawing.Point(260, 26);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(511, 22);
            this.txtProjectName.TabIndex = 21;
            this.txtProjectName.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // Label44
            // 
            this.Label44.AutoSize = true;
            this.Label44.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label44.Location = new System.Drawing.Point(6, 29);
            this.Label44.Name = "Label44";
            this.Label44.Size = new System.Drawing.Size(87, 16);
            this.Label44.TabIndex = 22;
            this.Label44.Tag = "58";
            this.Label44.Text = "Project Name";
            // 
            // txtResponsibleSales
            // 
            this.txtResponsibleSales.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtResponsibleSales.Location = new System.Drawing.Point(260, 110);
            this.txtResponsibleSales.Name = "txtResponsibleSales";
            this.txtResponsibleSales.Size = new System.Drawing.Size(106, 22);
            this.txtResponsibleSales.TabIndex = 27;
            this.txtResponsibleSales.TextChanged += new System.EventHandler(this.txtResponsibleSales_TextChanged);
            // 
            // txtQuoteNumber
            // 
            this.txtQuoteNumber.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtQuoteNumber.Location = new System.Drawing.Point(260, 54);
            this.txtQuoteNumber.Name = "txtQuoteNumber";
            this.txtQuoteNumber.Size = new System.Drawing.Size(511, 22);
            this.txtQuoteNumber.TabIndex = 23;
            this.txtQuoteNumber.TextChanged += new System.EventHandler(this.txtQuoteNumber_TextChanged);
            // 
            // Label46
            // 
            this.Label46.AutoSize = true;
            this.Label46.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label46.Location = new System.Drawing.Point(6, 85);
            this.Label46.Name = "Label46";
            this.Label46.Size = new System.Drawing.Size(35, 16);
            this.Label46.TabIndex = 26;
            this.Label46.Tag = "16";
            this.Label46.Text = "Date";
            // 
            // Label45
            // 
            this.Label45.AutoSize = true;
            this.Label45.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label45.Location = new System.Drawing.Point(6, 57);
            this.Label45.Name = "Label45";
            this.Label45.Size = new System.Drawing.Size(67, 16);
            this.Label45.TabIndex = 24;
            this.Label45.Tag = "59";
            this.Label45.Text = "Quote No.";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.FromArgb(222, 231, 238);
            this.txtDate.Location = new System.Drawing.Point(260, 82);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(106, 22);
            this.txtDate.TabIndex = 25;
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // grdProject
            // 
            this.grdProject.AllowUserToResizeRows = false;
            this.grdProject.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdProject.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdProject.Location = new System.Drawing.Point(0, 253);
            this.grdProject.Name = "grdProject";
            this.grdProject.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grdProject.Size = new System.Drawing.Size(932, 346);
            this.grdProject.TabIndex = 29;
            // 
            // Label62
            // 
            this.Label62.AutoSize = true;
            this.Label62.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label62.Location = new System.Drawing.Point(649, 77);
            this.Label62.Name = "Label62";
            this.Label62.Size = new System.Drawing.Size(33, 13);
            this.Label62.TabIndex = 43;
            this.Label62.Text = "(pcs.)";
            // 
            // Label65
            // 
            this.Label65.AutoSize = true;
            this.Label65.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label65.Location = new System.Drawing.Point(521, 77);
            this.Label65.Name = "Label65";
            this.Label65.Size = new System.Drawing.Size(85, 13);
            this.Label65.TabIndex = 35;
            this.Label65.Text = "No. cover plates";
            // 
            // txtNoAcc
            // 
            this.txtNoAcc.Location = new System.Drawing.Point(612, 74);
            this.txtNoAcc.Name = "txtNoAcc";
            this.txtNoAcc.Size = new System.Drawing.Size(31, 20);
            this.txtNoAcc.TabIndex = 38;
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label56.Location = new System.Drawing.Point(482, 77);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(33, 13);
            this.Label56.TabIndex = 26;
            this.Label56.Text = "(pcs.)";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label16.Location = new System.Drawing.Point(360, 77);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(101, 13);
            this.Label16.TabIndex = 12;
            this.Label16.Text = "Quantity of dampers";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(445, 74);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(31, 20);
            this.txtNo.TabIndex = 19;
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(276, 74);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(45, 20);
            this.txtDiscount.TabIndex = 22;
            // 
            // Label24
            // 
            this.Label24.AutoSize = true;
            this.Label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label24.Location = new System.Drawing.Point(221, 77);
            this.Label24.Name = "Label24";
            this.Label24.Size = new System.Drawing.Size(49, 13);
            this.Label24.TabIndex = 21;
            this.Label24.Text = "Discount";
            // 
            // txtAirflow
            // 
            this.txtAirflow.Location = new System.Drawing.Point(62, 74);
            this.txtAirflow.Name = "txtAirflow";
            this.txtAirflow.Size = new System.Drawing.Size(44, 20);
            this.txtAirflow.TabIndex = 20;
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label23.Location = new System.Drawing.Point(19, 77);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(38, 13);
            this.Label23.TabIndex = 19;
            this.Label23.Text = "Airflow";
            // 
            // Label43
            // 
            this.Label43.AutoSize = true;
            this.Label43.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label43.Location = new System.Drawing.Point(321, 24);
            this.Label43.Name = "Label43";
            this.Label43.Size = new System.Drawing.Size(38, 13);
            this.Label43.TabIndex = 19;
            this.Label43.Text = "L (mm)";
            // 
            // cboL
            // 
            this.cboL.Enabled = false;
            this.cboL.FormattingEnabled = true;
            this.cboL.Location = new System.Drawing.Point(320, 40);
            this.cboL.Name = "cboL";
            this.cboL.Size = new System.Drawing.Size(49, 21);
            this.cboL.TabIndex = 18;
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label25.Location = new System.Drawing.Point(328, 77);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(21, 13);
            this.Label25.TabIndex = 25;
            this.Label25.Text = "(%)";
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Controls.Add(this.cboAirFlowUnit);
            this.Panel1.Controls.Add(this.btnSaveChanges);
            this.Panel1.Controls.Add(this.Label62);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.Label25);
            this.Panel1.Controls.Add(this.txtDiscount);
            this.Panel1.Controls.Add(this.Label24);
            this.Panel1.Controls.Add(this.Label65);
            this.Panel1.Controls.Add(this.cboType);
            this.Panel1.Controls.Add(this.txtNoAcc);
            this.Panel1.Controls.Add(this.cboResistance);
            this.Panel1.Controls.Add(this.Label23);
            this.Panel1.Controls.Add(this.Label43);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.txtAirflow);
            this.Panel1.Controls.Add(this.cboL);
            this.Panel1.Controls.Add(this.btnAddToProject);
            this.Panel1.Controls.Add(this.cboDiam);
            this.Panel1.Controls.Add(this.lblDNorL);
            this.Panel1.Controls.Add(this.chkAccessories);
            this.Panel1.Controls.Add(this.Label56);
            this.Panel1.Controls.Add(this.cboH);
            this.Panel1.Controls.Add(this.lblH);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.cboMechanism);
            this.Panel1.Controls.Add(this.txtNo);
            this.Panel1.Controls.Add(this.Label16);
            this.Panel1.Location = new System.Drawing.Point(1, 27);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(813, 124);
            this.Panel1.TabIndex = 26;
            // 
            // Button1
            // 
            this.Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Button1.Location = new System.Drawing.Point(712, 95);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(94, 26);
            this.Button1.TabIndex = 45;
            this.Button1.Text = "Update discount";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // cboAirFlowUnit
            // 
            this.cboAirFlowUnit.FormattingEnabled = true;
            this.cboAirFlowUnit.Items.AddRange(new object[] {
            "(m³/s)",
            "(m³/h)",
            "(l/s)"});
            this.cboAirFlowUnit.Location = new System.Drawing.Point(112, 74);
            this.cboAirFlowUnit.Name = "cboAirFlowUnit";
            this.cboAirFlowUnit.Size = new System.Drawing.Size(54, 21);
            this.cboAirFlowUnit.TabIndex = 44;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveChanges.Location = new System.Drawing.Point(712, 63);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(94, 26);
            this.btnSaveChanges.TabIndex = 26;
            this.btnSaveChanges.Text = "Calculate table";
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MenuStrip1.BackgroundImage")));
            this.MenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.PrintToolStripMenuItem,
            this.languageToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(940, 24);
            this.MenuStrip1.TabIndex = 27;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProjectToolStripMenuItem,
            this.OpenProjectToolStripMenuItem,
            this.SaveProjectToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.ExitToolStripMenuItem1});
            this.FileToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Tag = "27";
            this.FileToolStripMenuItem.Text = "File";
            // 
            // NewProjectToolStripMenuItem
            // 
            this.NewProjectToolStripMenuItem.Name = "NewProjectToolStripMenuItem";
            this.NewProjectToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.NewProjectToolStripMenuItem.Tag = "36";
            this.NewProjectToolStripMenuItem.Text = "New Project";
            this.NewProjectToolStripMenuItem.Click += new System.EventHandler(this.NewProjectToolStripMenuItem_Click);
            // 
            // OpenProjectToolStripMenuItem
            // 
            this.OpenProjectToolStripMenuItem.Name = "OpenProjectToolStripMenuItem";
            this.OpenProjectToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.OpenProjectToolStripMenuItem.Tag = "42";
            this.OpenProjectToolStripMenuItem.Text = "Open Project";
            this.OpenProjectToolStripMenuItem.Click += new System.EventHandler(this.OpenProjectToolStripMenuItem_Click);
            // 
            // SaveProjectToolStripMenuItem
            // 
            this.SaveProjectToolStripMenuItem.Name = "SaveProjectToolStripMenuItem";
            this.SaveProjectToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.SaveProjectToolStripMenuItem.Tag = "61";
            this.SaveProjectToolStripMenuItem.Text = "Save Project";
            this.SaveProjectToolStripMenuItem.Click += new System.EventHandler(this.SaveProjectToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.DeleteToolStripMenuItem.Tag = "18";
            this.DeleteToolStripMenuItem.Text = "Delete Project";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // ExitToolStripMenuItem1
            // 
            this.ExitToolStripMenuItem1.Name = "ExitToolStripMenuItem1";
            this.ExitToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.ExitToolStripMenuItem1.Tag = "26";
            this.ExitToolStripMenuItem1.Text = "Exit";
            this.ExitToolStripMenuItem1.Click += new System.EventHandler(this.ExitToolStripMenuItem1_Click);
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintDamperToolStripMenuItem,
            this.PrintProjectToolStripMenuItem});
            this.PrintToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.PrintToolStripMenuItem.Tag = "53";
            this.PrintToolStripMenuItem.Text = "Print";
            // 
            // PrintDamperToolStripMenuItem
            // 
            this.PrintDamperToolStripMenuItem.Name = "PrintDamperToolStripMenuItem";
            this.PrintDamperToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.PrintDamperToolStripMenuItem.Tag = "54";
            this.PrintDamperToolStripMenuItem.Text = "Print Regulator";
            this.PrintDamperToolStripMenuItem.Click += new System.EventHandler(this.PrintDamperToolStripMenuItem_Click);
            // 
            // PrintProjectToolStripMenuItem
            // 
            this.PrintProjectToolStripMenuItem.Name = "PrintProjectToolStripMenuItem";
            this.PrintProjectToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.PrintProjectToolStripMenuItem.Tag = "56";
            this.PrintProjectToolStripMenuItem.Text = "Print Project";
            this.PrintProjectToolStripMenuItem.Click += new System.EventHandler(this.PrintProjectToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            englishToolStripMenuItem,
            russianToolStripMenuItem,
            dutchToolStripMenuItem,
            swedishToolStripMenuItem,
            slovakToolStripMenuItem,
            norwegianToolStripMenuItem,
            czechToolStripMenuItem,
            polishToolStripMenuItem,
            danishToolStripMenuItem,
            portugueseToolStripMenuItem,
            turkishToolStripMenuItem,
            russianToolStripMenuItem1});
            this.languageToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.languageToolStripMenuItem.Tag = "101";
            this.languageToolStripMenuItem.Text = "Language";
            this.languageToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.languageToolStripMenuItem_DropDownItemClicked);
            // 
            // englishToolStripMenuItem
            // 
            englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            englishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            englishToolStripMenuItem.Text = "English";
            // 
            // russianToolStripMenuItem
            // 
            russianToolStripMenuItem.Name = "russianToolStripMenuItem";
            russianToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            russianToolStripMenuItem.Text = "Spanish";
            // 
            // dutchToolStripMenuItem
            // 
            dutchToolStripMenuItem.Name = "dutchToolStripMenuItem";
            dutchToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            dutchToolStripMenuItem.Text = "Dutch";
            // 
            // swedishToolStripMenuItem
            // 
            swedishToolStripMenuItem.Name = "swedishToolStripMenuItem";
            swedishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            swedishToolStripMenuItem.Text = "Swedish";
            // 
            // slovakToolStripMenuItem
            // 
            slovakToolStripMenuItem.Name = "slovakToolStripMenuItem";
            slovakToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            slovakToolStripMenuItem.Text = "Slovak";
            // 
            // norwegianToolStripMenuItem
            // 
            norwegianToolStripMenuItem.Name = "norwegianToolStripMenuItem";
            norwegianToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            norwegianToolStripMenuItem.Text = "Norwegian";
            // 
            // czechToolStripMenuItem
            // 
            czechToolStripMenuItem.Name = "czechToolStripMenuItem";
            czechToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            czechToolStripMenuItem.Text = "Czech";
            // 
            // polishToolStripMenuItem
            // 
            polishToolStripMenuItem.Name = "polishToolStripMenuItem";
            polishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            polishToolStripMenuItem.Text = "Polish";
            // 
            // danishToolStripMenuItem
            // 
            danishToolStripMenuItem.Name = "danishToolStripMenuItem";
            danishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            danishToolStripMenuItem.Text = "Danish";
            // 
            // portugueseToolStripMenuItem
            // 
            portugueseToolStripMenuItem.Name = "portugueseToolStripMenuItem";
            portugueseToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            portugueseToolStripMenuItem.Text = "Portuguese";
            // 
            // turkishToolStripMenuItem
            // 
            turkishToolStripMenuItem.Name = "turkishToolStripMenuItem";
            turkishToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            turkishToolStripMenuItem.Text = "Turkish";
            // 
            // russianToolStripMenuItem1
            // 
            russianToolStripMenuItem1.Name = "russianToolStripMenuItem1";
            russianToolStripMenuItem1.Size = new System.Drawing.Size(134, 22);
            russianToolStripMenuItem1.Text = "Russian";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.AboutToolStripMenuItem.Tag = "5";
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // Label77
            // 
            this.Label77.AutoSize = true;
            this.Label77.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label77.ForeColor = System.Drawing.Color.White;
            this.Label77.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label77.Location = new System.Drawing.Point(451, 66);
            this.Label77.Name = "Label77";
            this.Label77.Size = new System.Drawing.Size(132, 16);
            this.Label77.TabIndex = 12;
            this.Label77.Tag = "126";
            this.Label77.Text = "Quantity of regulators";
            // 
            // Label75
            // 
            this.Label75.AutoSize = true;
            this.Label75.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label75.ForeColor = System.Drawing.Color.White;
            this.Label75.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label75.Location = new System.Drawing.Point(317, 20);
            this.Label75.Name = "Label75";
            this.Label75.Size = new System.Drawing.Size(51, 16);
            this.Label75.TabIndex = 3;
            this.Label75.Tag = "30";
            this.Label75.Text = "H (mm)";
            // 
            // cmbHeight
            // 
            this.cmbHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeight.Enabled = false;
            this.cmbHeight.FormattingEnabled = true;
            this.cmbHeight.Location = new System.Drawing.Point(320, 39);
            this.cmbHeight.Name = "cmbHeight";
            this.cmbHeight.Size = new System.Drawing.Size(49, 21);
            this.cmbHeight.TabIndex = 2;
            this.cmbHeight.SelectedIndexChanged += new System.EventHandler(this.cmbHeight_SelectedIndexChanged);
            // 
            // Label74
            // 
            this.Label74.AutoSize = true;
            this.Label74.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label74.ForeColor = System.Drawing.Color.White;
            this.Label74.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label74.Location = new System.Drawing.Point(513, 87);
            this.Label74.Name = "Label74";
            this.Label74.Size = new System.Drawing.Size(41, 16);
            this.Label74.TabIndex = 26;
            this.Label74.Tag = "3";
            this.Label74.Text = "(pcs.)";
            // 
            // Label73
            // 
            this.Label73.AutoSize = true;
            this.Label73.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label73.ForeColor = System.Drawing.Color.White;
            this.Label73.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label73.Location = new System.Drawing.Point(190, 20);
            this.Label73.Name = "Label73";
            this.Label73.Size = new System.Drawing.Size(61, 16);
            this.Label73.TabIndex = 1;
            this.Label73.Tag = "72";
            this.Label73.Text = "ØD (mm)";
            // 
            // cmbDiameter
            // 
            this.cmbDiameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiameter.FormattingEnabled = true;
            this.cmbDiameter.Location = new System.Drawing.Point(193, 39);
            this.cmbDiameter.Name = "cmbDiameter";
            this.cmbDiameter.Size = new System.Drawing.Size(49, 21);
            this.cmbDiameter.TabIndex = 0;
            this.cmbDiameter.SelectedIndexChanged += new System.EventHandler(this.cmbDiameter_SelectedIndexChanged);
            // 
            // btnAddProj
            // 
            this.btnAddProj.BackColor = System.Drawing.Color.Gainsboro;
            this.btnAddProj.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnAddProj.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddProj.Location = new System.Drawing.Point(752, 39);
            this.btnAddProj.Name = "btnAddProj";
            this.btnAddProj.Size = new System.Drawing.Size(171, 26);
            this.btnAddProj.TabIndex = 11;
            this.btnAddProj.Tag = "7";
            this.btnAddProj.Text = "Add to project";
            this.btnAddProj.UseVisualStyleBackColor = false;
            this.btnAddProj.Click += new System.EventHandler(this.btnAddProj_Click);
            // 
            // cmbLength
            // 
            this.cmbLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLength.Enabled = false;
            this.cmbLength.FormattingEnabled = true;
            this.cmbLength.Location = new System.Drawing.Point(257, 39);
            this.cmbLength.Name = "cmbLength";
            this.cmbLength.Size = new System.Drawing.Size(49, 21);
            this.cmbLength.TabIndex = 18;
            this.cmbLength.SelectedIndexChanged += new System.EventHandler(this.cmbLength_SelectedIndexChanged);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label12.ForeColor = System.Drawing.Color.White;
            this.Label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label12.Location = new System.Drawing.Point(256, 20);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(55, 16);
            this.Label12.TabIndex = 19;
            this.Label12.Tag = "145";
            this.Label12.Text = "W (mm)";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label11.ForeColor = System.Drawing.Color.White;
            this.Label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label11.Location = new System.Drawing.Point(13, 66);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(87, 16);
            this.Label11.TabIndex = 19;
            this.Label11.Tag = "149";
            this.Label11.Text = "Airflow Range";
            // 
            // btnCalculate
            // 
            this.btnCalculate.BackColor = System.Drawing.Color.Gainsboro;
            this.btnCalculate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnCalculate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCalculate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCalculate.Location = new System.Drawing.Point(752, 7);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(171, 26);
            this.btnCalculate.TabIndex = 23;
            this.btnCalculate.Tag = "11";
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = false;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(16, 39);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(117, 21);
            this.cmbType.TabIndex = 8;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Label7.ForeColor = System.Drawing.Color.White;
            this.Label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label7.Location = new System.Drawing.Point(13, 20);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(103, 16);
            this.Label7.TabIndex = 9;
            this.Label7.Tag = "63";
            this.Label7.Text = "Square / circular";
            // 
            // cmbAirFlow
            // 
            this.cmbAirFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAirFlow.FormattingEnabled = true;
            this.cmbAirFlow.Items.AddRange(new object[] {
            "(m³/h)",
            "(l/s)"});
            this.cmbAirFlow.Location = new System.Drawing.Point(320, 86);
            this.cmbAirFlow.Name = "cmbAirFlow";
            this.cmbAirFlow.Size = new System.Drawing.Size(54, 21);
            this.cmbAirFlow.TabIndex = 44;
            this.cmbAirFlow.SelectedIndexChanged += new System.EventHandler(this.cmbAirFlow_SelectedIndexChanged);
            // 
            // Panel2
            // 
            this.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.Panel2.Controls.Add(this.label22);
            this.Panel2.Controls.Add(this.label4);
            this.Panel2.Controls.Add(this.tbAirFlowMax);
            this.Panel2.Controls.Add(this.tbAirFlowMin);
            this.Panel2.Controls.Add(this.nupNoRegulators);
            this.Panel2.Controls.Add(this.txtAirFlowValue);
            this.Panel2.Controls.Add(this.cmbBlc);
            this.Panel2.Controls.Add(this.label21);
            this.Panel2.Controls.Add(this.cmbAirFlow);
            this.Panel2.Controls.Add(this.Label7);
            this.Panel2.Controls.Add(this.label3);
            this.Panel2.Controls.Add(this.cmbType);
            this.Panel2.Controls.Add(this.btnCalculate);
            this.Panel2.Controls.Add(this.Label11);
            this.Panel2.Controls.Add(this.Label12);
            this.Panel2.Controls.Add(this.cmbLength);
            this.Panel2.Controls.Add(this.btnAddProj);
            this.Panel2.Controls.Add(this.cmbDiameter);
            this.Panel2.Controls.Add(this.Label73);
            this.Panel2.Controls.Add(this.Label74);
            this.Panel2.Controls.Add(this.cmbHeight);
            this.Panel2.Controls.Add(this.Label75);
            this.Panel2.Controls.Add(this.Label77);
            this.Panel2.Location = new System.Drawing.Point(5, 27);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(923, 131);
            this.Panel2.TabIndex = 28;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(317, 66);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(31, 16);
            this.label22.TabIndex = 53;
            this.label22.Tag = "125";
            this.label22.Text = "Unit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(190, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 16);
            this.label4.TabIndex = 53;
            this.label4.Tag = "8";
            this.label4.Text = "Actual Airflow";
            // 
            // tbAirFlowMax
            // 
            this.tbAirFlowMax.Location = new System.Drawing.Point(85, 86);
            this.tbAirFlowMax.Name = "tbAirFlowMax";
            this.tbAirFlowMax.Size = new System.Drawing.Size(48, 20);
            this.tbAirFlowMax.TabIndex = 52;
            this.tbAirFlowMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumeric_KeyPress);
            // 
            // tbAirFlowMin
            // 
            this.tbAirFlowMin.Location = new System.Drawing.Point(16, 86);
            this.tbAirFlowMin.Name = "tbAirFlowMin";
            this.tbAirFlowMin.Size = new System.Drawing.Size(48, 20);
            this.tbAirFlowMin.TabIndex = 52;
            this.tbAirFlowMin.Text = " ";
            this.tbAirFlowMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNumeric_KeyPress);
            // 
            // nupNoRegulators
            // 
            this.nupNoRegulators.Location = new System.Drawing.Point(454, 83);
            this.nupNoRegulators.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nupNoRegulators.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupNoRegulators.Name = "nupNoRegulators";
            this.nupNoRegulators.Size = new System.Drawing.Size(42, 20);
            this.nupNoRegulators.TabIndex = 50;
            this.nupNoRegulators.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nupNoRegulators.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtAirFlowValue
            // 
            this.txtAirFlowValue.Location = new System.Drawing.Point(193, 86);
            this.txtAirFlowValue.Name = "txtAirFlowValue";
            this.txtAirFlowValue.Size = new System.Drawing.Size(62, 20);
            this.txtAirFlowValue.TabIndex = 49;
            // 
            // cmbBlc
            // 
            this.cmbBlc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlc.Enabled = false;
            this.cmbBlc.FormattingEnabled = true;
            this.cmbBlc.Location = new System.Drawing.Point(454, 39);
            this.cmbBlc.Name = "cmbBlc";
            this.cmbBlc.Size = new System.Drawing.Size(100, 21);
            this.cmbBlc.TabIndex = 48;
            this.cmbBlc.SelectedIndexChanged += new System.EventHandler(this.cmbBlc_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(451, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 16);
            this.label21.TabIndex = 47;
            this.label21.Tag = "";
            this.label21.Text = "BLC";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(70, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "-";
            // 
            // MainUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.MenuStrip1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MinimumSize = new System.Drawing.Size(940, 801);
            this.Name = "MainUserControl";
            this.Size = new System.Drawing.Size(940, 801);
            this.Tag = "44";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MainForm_Paint);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.dischargedSoundLvlGrpBx.ResumeLayout(false);
            this.dischargedSoundLvlGrpBx.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxDrawing)).EndInit();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.TabPage2.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.TabPage3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProject)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupNoRegulators)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
    
}
