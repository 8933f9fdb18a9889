namespace Tallevo.QRod
{
	public partial class MainForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Creates and lays out every control. mnuLanguage_Click runs it again after clearing the
		/// controls, so all texts come from the resources of the current UI culture. Values and
		/// checks are set before the handlers are attached, so nothing here runs a calculation.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuNew = new System.Windows.Forms.MenuItem();
			this.mnuOpen = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuPrintReport = new System.Windows.Forms.MenuItem();
			this.mnuPlots = new System.Windows.Forms.MenuItem();
			this.mnuPageSetup = new System.Windows.Forms.MenuItem();
			this.mnuPrintPlots = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuSettings = new System.Windows.Forms.MenuItem();
			this.mnuLanguage = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuQRodHelp = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.txtTitle = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbUnitType = new System.Windows.Forms.ComboBox();
			this.lblPumpDepth = new System.Windows.Forms.Label();
			this.cmbPumpDepth = new System.Windows.Forms.ComboBox();
			this.lblStrokeLen = new System.Windows.Forms.Label();
			this.cmbStrokeLen = new System.Windows.Forms.ComboBox();
			this.lblPumpDiameter = new System.Windows.Forms.Label();
			this.cmbPumpDiameter = new System.Windows.Forms.ComboBox();
			this.lblTubingSize = new System.Windows.Forms.Label();
			this.cmbTubingSize = new System.Windows.Forms.ComboBox();
			this.chkAnchoredTubing = new System.Windows.Forms.CheckBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.rbSteelRods = new System.Windows.Forms.RadioButton();
			this.rbFGlassSteelRods = new System.Windows.Forms.RadioButton();
			this.panelSteel = new System.Windows.Forms.Panel();
			this.lblRodNumber = new System.Windows.Forms.Label();
			this.cmbRodNumber = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbRodGrade = new System.Windows.Forms.ComboBox();
			this.panelFiberglass = new System.Windows.Forms.Panel();
			this.lblFglassSize = new System.Windows.Forms.Label();
			this.cmbFglassSize = new System.Windows.Forms.ComboBox();
			this.lblSteelSize = new System.Windows.Forms.Label();
			this.cmbSteelSize = new System.Windows.Forms.ComboBox();
			this.lblFglassPercent = new System.Windows.Forms.Label();
			this.cmbFglassPercent = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.panelRates = new System.Windows.Forms.Panel();
			this.rbStrokeRate = new System.Windows.Forms.RadioButton();
			this.txtStrokeRate = new Tallevo.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.rbTargetRate = new System.Windows.Forms.RadioButton();
			this.txtTargetRate = new Tallevo.Windows.Forms.NumericUpDown();
			this.label28 = new System.Windows.Forms.Label();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.txtInfo = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTubingPressure = new System.Windows.Forms.Label();
			this.txtTubingPressure = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.lblCasingPressure = new System.Windows.Forms.Label();
			this.txtCasingPressure = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.lblPumpEfficiency = new System.Windows.Forms.Label();
			this.txtPumpEfficiency = new System.Windows.Forms.TextBox();
			this.label69 = new System.Windows.Forms.Label();
			this.lblUnitEfficiency = new System.Windows.Forms.Label();
			this.txtUnitEfficiency = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.lblFluidSG = new System.Windows.Forms.Label();
			this.rtbFluidSGReference = new System.Windows.Forms.RichTextBox();
			this.txtFluidSG = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.lblSinkerBarWeight = new System.Windows.Forms.Label();
			this.txtSinkerBarWeight = new System.Windows.Forms.TextBox();
			this.label75 = new System.Windows.Forms.Label();
			this.lblDampingFactor = new System.Windows.Forms.Label();
			this.txtDampingFactor = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.rbPip = new System.Windows.Forms.RadioButton();
			this.txtPumpIntakePressure = new System.Windows.Forms.TextBox();
			this.label58 = new System.Windows.Forms.Label();
			this.rbResPress = new System.Windows.Forms.RadioButton();
			this.txtReservoirPressure = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.txtProductivityIndex = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.lblFullRate = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.lblPumpEff = new System.Windows.Forms.Label();
			this.lblRate = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblRodTaper = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblRodLoading = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lblUnitSize = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblMotorSize = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.lblPolishedRodPower = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.lblTVLoad = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.lblSVLoad = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.panelAccPress = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.lblAccumulatorPressure = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.panelFiberGlassOutputs = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.lblMaxFGLoad = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.lblMinFGLoad = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.lblMaxFGStress = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.lblMinFGStress = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.lblFGLoad = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.panelGraphs = new System.Windows.Forms.Panel();
			this.lblError = new System.Windows.Forms.Label();
			this.qrodGraphs = new Tallevo.QRod.QRodGraphs();
			this.picAd = new System.Windows.Forms.PictureBox();
			this.picWatermark = new System.Windows.Forms.PictureBox();
			this.groupBox1.SuspendLayout();
			this.panelSteel.SuspendLayout();
			this.panelFiberglass.SuspendLayout();
			this.panelRates.SuspendLayout();
			this.panelAccPress.SuspendLayout();
			this.panelFiberGlassOutputs.SuspendLayout();
			this.panelGraphs.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuFile,
				this.mnuSettings,
				this.mnuLanguage,
				this.mnuHelp});
			// 
			// mnuFile
			// 
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuNew,
				this.mnuOpen,
				this.mnuSave,
				this.menuItem1,
				this.mnuPrintReport,
				this.mnuPlots,
				this.menuItem2,
				this.mnuExit});
			resources.ApplyResources(this.mnuFile, "mnuFile");
			// 
			// mnuNew
			// 
			this.mnuNew.Index = 0;
			resources.ApplyResources(this.mnuNew, "mnuNew");
			this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
			// 
			// mnuOpen
			// 
			this.mnuOpen.Index = 1;
			resources.ApplyResources(this.mnuOpen, "mnuOpen");
			this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
			// 
			// mnuSave
			// 
			this.mnuSave.Index = 2;
			resources.ApplyResources(this.mnuSave, "mnuSave");
			this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuPrintReport
			// 
			this.mnuPrintReport.Enabled = false;
			this.mnuPrintReport.Index = 4;
			resources.ApplyResources(this.mnuPrintReport, "mnuPrintReport");
			this.mnuPrintReport.Click += new System.EventHandler(this.mnuPrintReport_Click);
			// 
			// mnuPlots
			// 
			this.mnuPlots.Index = 5;
			this.mnuPlots.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuPageSetup,
				this.mnuPrintPlots});
			resources.ApplyResources(this.mnuPlots, "mnuPlots");
			// 
			// mnuPageSetup
			// 
			this.mnuPageSetup.Index = 0;
			resources.ApplyResources(this.mnuPageSetup, "mnuPageSetup");
			this.mnuPageSetup.Click += new System.EventHandler(this.mnuPageSetup_Click);
			// 
			// mnuPrintPlots
			// 
			this.mnuPrintPlots.Index = 1;
			resources.ApplyResources(this.mnuPrintPlots, "mnuPrintPlots");
			this.mnuPrintPlots.Click += new System.EventHandler(this.mnuPrintPlots_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 6;
			this.menuItem2.Text = "-";
			// 
			// mnuExit
			// 
			this.mnuExit.Index = 7;
			resources.ApplyResources(this.mnuExit, "mnuExit");
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuSettings
			// 
			this.mnuSettings.Index = 1;
			resources.ApplyResources(this.mnuSettings, "mnuSettings");
			this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
			// 
			// mnuLanguage
			// 
			this.mnuLanguage.Index = 2;
			resources.ApplyResources(this.mnuLanguage, "mnuLanguage");
			this.mnuLanguage.Click += new System.EventHandler(this.mnuLanguage_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 3;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuQRodHelp,
				this.menuItem3,
				this.mnuAbout});
			resources.ApplyResources(this.mnuHelp, "mnuHelp");
			// 
			// mnuQRodHelp
			// 
			this.mnuQRodHelp.Index = 0;
			resources.ApplyResources(this.mnuQRodHelp, "mnuQRodHelp");
			this.mnuQRodHelp.Click += new System.EventHandler(this.mnuQRodHelp_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			// 
			// mnuAbout
			// 
			this.mnuAbout.Index = 2;
			resources.ApplyResources(this.mnuAbout, "mnuAbout");
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 11);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(44, 16);
			resources.ApplyResources(this.label5, "label5");
			// 
			// txtTitle
			// 
			this.txtTitle.Location = new System.Drawing.Point(54, 8);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(410, 20);
			this.txtTitle.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox1.Location = new System.Drawing.Point(8, 34);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(456, 2);
			this.pictureBox1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.cmbUnitType);
			this.groupBox1.Controls.Add(this.lblPumpDepth);
			this.groupBox1.Controls.Add(this.cmbPumpDepth);
			this.groupBox1.Controls.Add(this.lblStrokeLen);
			this.groupBox1.Controls.Add(this.cmbStrokeLen);
			this.groupBox1.Controls.Add(this.lblPumpDiameter);
			this.groupBox1.Controls.Add(this.cmbPumpDiameter);
			this.groupBox1.Controls.Add(this.lblTubingSize);
			this.groupBox1.Controls.Add(this.cmbTubingSize);
			this.groupBox1.Controls.Add(this.chkAnchoredTubing);
			this.groupBox1.Controls.Add(this.label36);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.rbSteelRods);
			this.groupBox1.Controls.Add(this.rbFGlassSteelRods);
			this.groupBox1.Controls.Add(this.panelSteel);
			this.groupBox1.Controls.Add(this.panelFiberglass);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.panelRates);
			this.groupBox1.Controls.Add(this.btnCalculate);
			this.groupBox1.Location = new System.Drawing.Point(8, 42);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(224, 564);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this.groupBox1, "groupBox1");
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.label1, "label1");
			// 
			// cmbUnitType
			// 
			this.cmbUnitType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUnitType.Location = new System.Drawing.Point(8, 34);
			this.cmbUnitType.Name = "cmbUnitType";
			this.cmbUnitType.Size = new System.Drawing.Size(120, 21);
			this.cmbUnitType.TabIndex = 0;
			// 
			// lblPumpDepth
			// 
			this.lblPumpDepth.Location = new System.Drawing.Point(8, 60);
			this.lblPumpDepth.Name = "lblPumpDepth";
			this.lblPumpDepth.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblPumpDepth, "lblPumpDepth");
			// 
			// cmbPumpDepth
			// 
			this.cmbPumpDepth.Location = new System.Drawing.Point(8, 76);
			this.cmbPumpDepth.Name = "cmbPumpDepth";
			this.cmbPumpDepth.Size = new System.Drawing.Size(120, 21);
			this.cmbPumpDepth.TabIndex = 1;
			// 
			// lblStrokeLen
			// 
			this.lblStrokeLen.Location = new System.Drawing.Point(8, 102);
			this.lblStrokeLen.Name = "lblStrokeLen";
			this.lblStrokeLen.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblStrokeLen, "lblStrokeLen");
			// 
			// cmbStrokeLen
			// 
			this.cmbStrokeLen.Location = new System.Drawing.Point(8, 118);
			this.cmbStrokeLen.Name = "cmbStrokeLen";
			this.cmbStrokeLen.Size = new System.Drawing.Size(120, 21);
			this.cmbStrokeLen.TabIndex = 2;
			// 
			// lblPumpDiameter
			// 
			this.lblPumpDiameter.Location = new System.Drawing.Point(8, 144);
			this.lblPumpDiameter.Name = "lblPumpDiameter";
			this.lblPumpDiameter.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblPumpDiameter, "lblPumpDiameter");
			// 
			// cmbPumpDiameter
			// 
			this.cmbPumpDiameter.Location = new System.Drawing.Point(8, 160);
			this.cmbPumpDiameter.Name = "cmbPumpDiameter";
			this.cmbPumpDiameter.Size = new System.Drawing.Size(120, 21);
			this.cmbPumpDiameter.TabIndex = 3;
			// 
			// lblTubingSize
			// 
			this.lblTubingSize.Location = new System.Drawing.Point(8, 186);
			this.lblTubingSize.Name = "lblTubingSize";
			this.lblTubingSize.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblTubingSize, "lblTubingSize");
			// 
			// cmbTubingSize
			// 
			this.cmbTubingSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTubingSize.Location = new System.Drawing.Point(8, 202);
			this.cmbTubingSize.Name = "cmbTubingSize";
			this.cmbTubingSize.Size = new System.Drawing.Size(120, 21);
			this.cmbTubingSize.TabIndex = 4;
			// 
			// chkAnchoredTubing
			// 
			this.chkAnchoredTubing.Location = new System.Drawing.Point(8, 228);
			this.chkAnchoredTubing.Name = "chkAnchoredTubing";
			this.chkAnchoredTubing.Size = new System.Drawing.Size(208, 20);
			this.chkAnchoredTubing.TabIndex = 5;
			resources.ApplyResources(this.chkAnchoredTubing, "chkAnchoredTubing");
			// 
			// label36
			// 
			this.label36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label36.Location = new System.Drawing.Point(8, 252);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(208, 2);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 258);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.label2, "label2");
			// 
			// rbSteelRods
			// 
			this.rbSteelRods.Checked = true;
			this.rbSteelRods.Location = new System.Drawing.Point(8, 274);
			this.rbSteelRods.Name = "rbSteelRods";
			this.rbSteelRods.Size = new System.Drawing.Size(208, 20);
			this.rbSteelRods.TabIndex = 6;
			this.rbSteelRods.TabStop = true;
			resources.ApplyResources(this.rbSteelRods, "rbSteelRods");
			this.rbSteelRods.CheckedChanged += new System.EventHandler(this.rbSteelRods_CheckedChanged);
			// 
			// rbFGlassSteelRods
			// 
			this.rbFGlassSteelRods.Location = new System.Drawing.Point(8, 294);
			this.rbFGlassSteelRods.Name = "rbFGlassSteelRods";
			this.rbFGlassSteelRods.Size = new System.Drawing.Size(208, 20);
			this.rbFGlassSteelRods.TabIndex = 7;
			resources.ApplyResources(this.rbFGlassSteelRods, "rbFGlassSteelRods");
			this.rbFGlassSteelRods.CheckedChanged += new System.EventHandler(this.rbSteelRods_CheckedChanged);
			// 
			// panelSteel
			// 
			this.panelSteel.Controls.Add(this.lblRodNumber);
			this.panelSteel.Controls.Add(this.cmbRodNumber);
			this.panelSteel.Controls.Add(this.label10);
			this.panelSteel.Controls.Add(this.cmbRodGrade);
			this.panelSteel.Location = new System.Drawing.Point(8, 318);
			this.panelSteel.Name = "panelSteel";
			this.panelSteel.Size = new System.Drawing.Size(208, 122);
			this.panelSteel.TabIndex = 8;
			// 
			// lblRodNumber
			// 
			this.lblRodNumber.Location = new System.Drawing.Point(0, 0);
			this.lblRodNumber.Name = "lblRodNumber";
			this.lblRodNumber.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblRodNumber, "lblRodNumber");
			// 
			// cmbRodNumber
			// 
			this.cmbRodNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRodNumber.Location = new System.Drawing.Point(0, 16);
			this.cmbRodNumber.Name = "cmbRodNumber";
			this.cmbRodNumber.Size = new System.Drawing.Size(120, 21);
			this.cmbRodNumber.TabIndex = 0;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(0, 42);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.label10, "label10");
			// 
			// cmbRodGrade
			// 
			this.cmbRodGrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRodGrade.Location = new System.Drawing.Point(0, 58);
			this.cmbRodGrade.Name = "cmbRodGrade";
			this.cmbRodGrade.Size = new System.Drawing.Size(120, 21);
			this.cmbRodGrade.TabIndex = 1;
			// 
			// panelFiberglass
			// 
			this.panelFiberglass.Controls.Add(this.lblFglassSize);
			this.panelFiberglass.Controls.Add(this.cmbFglassSize);
			this.panelFiberglass.Controls.Add(this.lblSteelSize);
			this.panelFiberglass.Controls.Add(this.cmbSteelSize);
			this.panelFiberglass.Controls.Add(this.lblFglassPercent);
			this.panelFiberglass.Controls.Add(this.cmbFglassPercent);
			this.panelFiberglass.Location = new System.Drawing.Point(8, 318);
			this.panelFiberglass.Name = "panelFiberglass";
			this.panelFiberglass.Size = new System.Drawing.Size(208, 122);
			this.panelFiberglass.TabIndex = 9;
			this.panelFiberglass.Visible = false;
			// 
			// lblFglassSize
			// 
			this.lblFglassSize.Location = new System.Drawing.Point(0, 0);
			this.lblFglassSize.Name = "lblFglassSize";
			this.lblFglassSize.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblFglassSize, "lblFglassSize");
			// 
			// cmbFglassSize
			// 
			this.cmbFglassSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFglassSize.Location = new System.Drawing.Point(0, 16);
			this.cmbFglassSize.Name = "cmbFglassSize";
			this.cmbFglassSize.Size = new System.Drawing.Size(120, 21);
			this.cmbFglassSize.TabIndex = 0;
			// 
			// lblSteelSize
			// 
			this.lblSteelSize.Location = new System.Drawing.Point(0, 42);
			this.lblSteelSize.Name = "lblSteelSize";
			this.lblSteelSize.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblSteelSize, "lblSteelSize");
			// 
			// cmbSteelSize
			// 
			this.cmbSteelSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSteelSize.Location = new System.Drawing.Point(0, 58);
			this.cmbSteelSize.Name = "cmbSteelSize";
			this.cmbSteelSize.Size = new System.Drawing.Size(120, 21);
			this.cmbSteelSize.TabIndex = 1;
			// 
			// lblFglassPercent
			// 
			this.lblFglassPercent.Location = new System.Drawing.Point(0, 84);
			this.lblFglassPercent.Name = "lblFglassPercent";
			this.lblFglassPercent.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.lblFglassPercent, "lblFglassPercent");
			// 
			// cmbFglassPercent
			// 
			this.cmbFglassPercent.Location = new System.Drawing.Point(0, 100);
			this.cmbFglassPercent.Name = "cmbFglassPercent";
			this.cmbFglassPercent.Size = new System.Drawing.Size(120, 21);
			this.cmbFglassPercent.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(8, 444);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(208, 2);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 450);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(208, 16);
			resources.ApplyResources(this.label11, "label11");
			// 
			// panelRates
			// 
			this.panelRates.Controls.Add(this.rbStrokeRate);
			this.panelRates.Controls.Add(this.txtStrokeRate);
			this.panelRates.Controls.Add(this.label27);
			this.panelRates.Controls.Add(this.rbTargetRate);
			this.panelRates.Controls.Add(this.txtTargetRate);
			this.panelRates.Controls.Add(this.label28);
			this.panelRates.Location = new System.Drawing.Point(8, 466);
			this.panelRates.Name = "panelRates";
			this.panelRates.Size = new System.Drawing.Size(208, 52);
			this.panelRates.TabIndex = 10;
			// 
			// rbStrokeRate
			// 
			this.rbStrokeRate.Checked = true;
			this.rbStrokeRate.Location = new System.Drawing.Point(0, 2);
			this.rbStrokeRate.Name = "rbStrokeRate";
			this.rbStrokeRate.Size = new System.Drawing.Size(100, 20);
			this.rbStrokeRate.TabIndex = 0;
			this.rbStrokeRate.TabStop = true;
			resources.ApplyResources(this.rbStrokeRate, "rbStrokeRate");
			this.rbStrokeRate.CheckedChanged += new System.EventHandler(this.rbStrokeRate_CheckedChanged);
			// 
			// txtStrokeRate
			// 
			this.txtStrokeRate.DecimalPlaces = 2;
			this.txtStrokeRate.Increment = 0.1M;
			this.txtStrokeRate.Location = new System.Drawing.Point(102, 2);
			this.txtStrokeRate.Maximum = 100M;
			this.txtStrokeRate.Name = "txtStrokeRate";
			this.txtStrokeRate.Size = new System.Drawing.Size(64, 20);
			this.txtStrokeRate.TabIndex = 1;
			this.txtStrokeRate.Value = 8M;
			this.txtStrokeRate.ValueChanged += new System.EventHandler(this.txtStrokeRate_ValueChanged);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(170, 4);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(38, 16);
			resources.ApplyResources(this.label27, "label27");
			// 
			// rbTargetRate
			// 
			this.rbTargetRate.Location = new System.Drawing.Point(0, 28);
			this.rbTargetRate.Name = "rbTargetRate";
			this.rbTargetRate.Size = new System.Drawing.Size(100, 20);
			this.rbTargetRate.TabIndex = 2;
			resources.ApplyResources(this.rbTargetRate, "rbTargetRate");
			this.rbTargetRate.CheckedChanged += new System.EventHandler(this.rbStrokeRate_CheckedChanged);
			// 
			// txtTargetRate
			// 
			this.txtTargetRate.Enabled = false;
			this.txtTargetRate.Increment = 5M;
			this.txtTargetRate.Location = new System.Drawing.Point(102, 28);
			this.txtTargetRate.Maximum = 100000M;
			this.txtTargetRate.Name = "txtTargetRate";
			this.txtTargetRate.Size = new System.Drawing.Size(64, 20);
			this.txtTargetRate.TabIndex = 3;
			this.txtTargetRate.ThousandsSeparator = true;
			this.txtTargetRate.Value = 200M;
			this.txtTargetRate.ValueChanged += new System.EventHandler(this.txtTargetRate_ValueChanged);
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(170, 30);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(38, 16);
			resources.ApplyResources(this.label28, "label28");
			// 
			// btnCalculate
			// 
			this.btnCalculate.Location = new System.Drawing.Point(8, 526);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(208, 28);
			this.btnCalculate.TabIndex = 11;
			resources.ApplyResources(this.btnCalculate, "btnCalculate");
			this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// pictureBox7
			// 
			this.pictureBox7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox7.Location = new System.Drawing.Point(8, 612);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(224, 2);
			this.pictureBox7.TabStop = false;
			// 
			// txtInfo
			// 
			this.txtInfo.BackColor = System.Drawing.SystemColors.Control;
			this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtInfo.Location = new System.Drawing.Point(8, 620);
			this.txtInfo.Multiline = true;
			this.txtInfo.Name = "txtInfo";
			this.txtInfo.ReadOnly = true;
			this.txtInfo.Size = new System.Drawing.Size(224, 56);
			this.txtInfo.TabStop = false;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(240, 42);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(224, 16);
			resources.ApplyResources(this.label13, "label13");
			// 
			// pictureBox2
			// 
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox2.Location = new System.Drawing.Point(240, 60);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(224, 2);
			this.pictureBox2.TabStop = false;
			// 
			// lblTubingPressure
			// 
			this.lblTubingPressure.Location = new System.Drawing.Point(240, 69);
			this.lblTubingPressure.Name = "lblTubingPressure";
			this.lblTubingPressure.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblTubingPressure, "lblTubingPressure");
			// 
			// txtTubingPressure
			// 
			this.txtTubingPressure.Location = new System.Drawing.Point(414, 66);
			this.txtTubingPressure.Name = "txtTubingPressure";
			this.txtTubingPressure.Size = new System.Drawing.Size(50, 20);
			this.txtTubingPressure.TabIndex = 2;
			// 
			// label65
			// 
			this.label65.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label65.Location = new System.Drawing.Point(240, 88);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(224, 2);
			// 
			// lblCasingPressure
			// 
			this.lblCasingPressure.Location = new System.Drawing.Point(240, 93);
			this.lblCasingPressure.Name = "lblCasingPressure";
			this.lblCasingPressure.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblCasingPressure, "lblCasingPressure");
			// 
			// txtCasingPressure
			// 
			this.txtCasingPressure.Location = new System.Drawing.Point(414, 90);
			this.txtCasingPressure.Name = "txtCasingPressure";
			this.txtCasingPressure.Size = new System.Drawing.Size(50, 20);
			this.txtCasingPressure.TabIndex = 3;
			// 
			// label67
			// 
			this.label67.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label67.Location = new System.Drawing.Point(240, 112);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(224, 2);
			// 
			// lblPumpEfficiency
			// 
			this.lblPumpEfficiency.Location = new System.Drawing.Point(240, 117);
			this.lblPumpEfficiency.Name = "lblPumpEfficiency";
			this.lblPumpEfficiency.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblPumpEfficiency, "lblPumpEfficiency");
			// 
			// txtPumpEfficiency
			// 
			this.txtPumpEfficiency.Location = new System.Drawing.Point(414, 114);
			this.txtPumpEfficiency.Name = "txtPumpEfficiency";
			this.txtPumpEfficiency.Size = new System.Drawing.Size(50, 20);
			this.txtPumpEfficiency.TabIndex = 4;
			// 
			// label69
			// 
			this.label69.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label69.Location = new System.Drawing.Point(240, 136);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(224, 2);
			// 
			// lblUnitEfficiency
			// 
			this.lblUnitEfficiency.Location = new System.Drawing.Point(240, 141);
			this.lblUnitEfficiency.Name = "lblUnitEfficiency";
			this.lblUnitEfficiency.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblUnitEfficiency, "lblUnitEfficiency");
			// 
			// txtUnitEfficiency
			// 
			this.txtUnitEfficiency.Location = new System.Drawing.Point(414, 138);
			this.txtUnitEfficiency.Name = "txtUnitEfficiency";
			this.txtUnitEfficiency.Size = new System.Drawing.Size(50, 20);
			this.txtUnitEfficiency.TabIndex = 5;
			// 
			// label71
			// 
			this.label71.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label71.Location = new System.Drawing.Point(240, 160);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(224, 2);
			// 
			// lblFluidSG
			// 
			this.lblFluidSG.Location = new System.Drawing.Point(240, 165);
			this.lblFluidSG.Name = "lblFluidSG";
			this.lblFluidSG.Size = new System.Drawing.Size(110, 16);
			resources.ApplyResources(this.lblFluidSG, "lblFluidSG");
			// 
			// rtbFluidSGReference
			// 
			this.rtbFluidSGReference.BackColor = System.Drawing.SystemColors.Control;
			this.rtbFluidSGReference.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rtbFluidSGReference.Location = new System.Drawing.Point(350, 163);
			this.rtbFluidSGReference.Multiline = false;
			this.rtbFluidSGReference.Name = "rtbFluidSGReference";
			this.rtbFluidSGReference.ReadOnly = true;
			this.rtbFluidSGReference.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.rtbFluidSGReference.Size = new System.Drawing.Size(62, 22);
			this.rtbFluidSGReference.TabStop = false;
			resources.ApplyResources(this.rtbFluidSGReference, "rtbFluidSGReference");
			// 
			// txtFluidSG
			// 
			this.txtFluidSG.Location = new System.Drawing.Point(414, 162);
			this.txtFluidSG.Name = "txtFluidSG";
			this.txtFluidSG.Size = new System.Drawing.Size(50, 20);
			this.txtFluidSG.TabIndex = 6;
			// 
			// label73
			// 
			this.label73.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label73.Location = new System.Drawing.Point(240, 184);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(224, 2);
			// 
			// lblSinkerBarWeight
			// 
			this.lblSinkerBarWeight.Location = new System.Drawing.Point(240, 189);
			this.lblSinkerBarWeight.Name = "lblSinkerBarWeight";
			this.lblSinkerBarWeight.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblSinkerBarWeight, "lblSinkerBarWeight");
			// 
			// txtSinkerBarWeight
			// 
			this.txtSinkerBarWeight.Location = new System.Drawing.Point(414, 186);
			this.txtSinkerBarWeight.Name = "txtSinkerBarWeight";
			this.txtSinkerBarWeight.Size = new System.Drawing.Size(50, 20);
			this.txtSinkerBarWeight.TabIndex = 7;
			// 
			// label75
			// 
			this.label75.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label75.Location = new System.Drawing.Point(240, 208);
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size(224, 2);
			// 
			// lblDampingFactor
			// 
			this.lblDampingFactor.Location = new System.Drawing.Point(240, 213);
			this.lblDampingFactor.Name = "lblDampingFactor";
			this.lblDampingFactor.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.lblDampingFactor, "lblDampingFactor");
			// 
			// txtDampingFactor
			// 
			this.txtDampingFactor.Location = new System.Drawing.Point(414, 210);
			this.txtDampingFactor.Name = "txtDampingFactor";
			this.txtDampingFactor.Size = new System.Drawing.Size(50, 20);
			this.txtDampingFactor.TabIndex = 8;
			// 
			// label56
			// 
			this.label56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label56.Location = new System.Drawing.Point(240, 232);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(224, 2);
			// 
			// rbPip
			// 
			this.rbPip.Checked = true;
			this.rbPip.Location = new System.Drawing.Point(240, 234);
			this.rbPip.Name = "rbPip";
			this.rbPip.Size = new System.Drawing.Size(172, 20);
			this.rbPip.TabIndex = 9;
			this.rbPip.TabStop = true;
			resources.ApplyResources(this.rbPip, "rbPip");
			this.rbPip.CheckedChanged += new System.EventHandler(this.rbResPress_CheckedChanged);
			// 
			// txtPumpIntakePressure
			// 
			this.txtPumpIntakePressure.Location = new System.Drawing.Point(414, 234);
			this.txtPumpIntakePressure.Name = "txtPumpIntakePressure";
			this.txtPumpIntakePressure.Size = new System.Drawing.Size(50, 20);
			this.txtPumpIntakePressure.TabIndex = 10;
			// 
			// label58
			// 
			this.label58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label58.Location = new System.Drawing.Point(240, 256);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(224, 2);
			// 
			// rbResPress
			// 
			this.rbResPress.Location = new System.Drawing.Point(240, 258);
			this.rbResPress.Name = "rbResPress";
			this.rbResPress.Size = new System.Drawing.Size(172, 20);
			this.rbResPress.TabIndex = 11;
			resources.ApplyResources(this.rbResPress, "rbResPress");
			this.rbResPress.CheckedChanged += new System.EventHandler(this.rbResPress_CheckedChanged);
			// 
			// txtReservoirPressure
			// 
			this.txtReservoirPressure.Enabled = false;
			this.txtReservoirPressure.Location = new System.Drawing.Point(414, 258);
			this.txtReservoirPressure.Name = "txtReservoirPressure";
			this.txtReservoirPressure.Size = new System.Drawing.Size(50, 20);
			this.txtReservoirPressure.TabIndex = 12;
			// 
			// label53
			// 
			this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label53.Location = new System.Drawing.Point(240, 280);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(224, 2);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(240, 285);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(172, 16);
			resources.ApplyResources(this.label41, "label41");
			// 
			// txtProductivityIndex
			// 
			this.txtProductivityIndex.Enabled = false;
			this.txtProductivityIndex.Location = new System.Drawing.Point(414, 282);
			this.txtProductivityIndex.Name = "txtProductivityIndex";
			this.txtProductivityIndex.Size = new System.Drawing.Size(50, 20);
			this.txtProductivityIndex.TabIndex = 13;
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label37.Location = new System.Drawing.Point(240, 312);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(224, 16);
			resources.ApplyResources(this.label37, "label37");
			// 
			// pictureBox5
			// 
			this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox5.Location = new System.Drawing.Point(240, 330);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(224, 2);
			this.pictureBox5.TabStop = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(240, 335);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label12, "label12");
			// 
			// lblFullRate
			// 
			this.lblFullRate.Location = new System.Drawing.Point(406, 335);
			this.lblFullRate.Name = "lblFullRate";
			this.lblFullRate.Size = new System.Drawing.Size(58, 16);
			this.lblFullRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label42
			// 
			this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label42.Location = new System.Drawing.Point(240, 352);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(224, 2);
			// 
			// lblPumpEff
			// 
			this.lblPumpEff.Location = new System.Drawing.Point(240, 355);
			this.lblPumpEff.Name = "lblPumpEff";
			this.lblPumpEff.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.lblPumpEff, "lblPumpEff");
			// 
			// lblRate
			// 
			this.lblRate.Location = new System.Drawing.Point(406, 355);
			this.lblRate.Name = "lblRate";
			this.lblRate.Size = new System.Drawing.Size(58, 16);
			this.lblRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label44
			// 
			this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label44.Location = new System.Drawing.Point(240, 372);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(224, 2);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(240, 375);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 16);
			resources.ApplyResources(this.label14, "label14");
			// 
			// lblRodTaper
			// 
			this.lblRodTaper.Location = new System.Drawing.Point(340, 375);
			this.lblRodTaper.Name = "lblRodTaper";
			this.lblRodTaper.Size = new System.Drawing.Size(124, 16);
			this.lblRodTaper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label45
			// 
			this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label45.Location = new System.Drawing.Point(240, 392);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(224, 2);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(240, 395);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label15, "label15");
			// 
			// lblRodLoading
			// 
			this.lblRodLoading.Location = new System.Drawing.Point(406, 395);
			this.lblRodLoading.Name = "lblRodLoading";
			this.lblRodLoading.Size = new System.Drawing.Size(58, 16);
			this.lblRodLoading.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label46
			// 
			this.label46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label46.Location = new System.Drawing.Point(240, 412);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(224, 2);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(240, 415);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(110, 16);
			resources.ApplyResources(this.label16, "label16");
			// 
			// lblUnitSize
			// 
			this.lblUnitSize.Location = new System.Drawing.Point(350, 415);
			this.lblUnitSize.Name = "lblUnitSize";
			this.lblUnitSize.Size = new System.Drawing.Size(114, 16);
			this.lblUnitSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label47
			// 
			this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label47.Location = new System.Drawing.Point(240, 432);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(224, 2);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(240, 435);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label17, "label17");
			// 
			// lblMotorSize
			// 
			this.lblMotorSize.Location = new System.Drawing.Point(406, 435);
			this.lblMotorSize.Name = "lblMotorSize";
			this.lblMotorSize.Size = new System.Drawing.Size(58, 16);
			this.lblMotorSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label48
			// 
			this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label48.Location = new System.Drawing.Point(240, 452);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(224, 2);
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(240, 455);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label18, "label18");
			// 
			// lblPolishedRodPower
			// 
			this.lblPolishedRodPower.Location = new System.Drawing.Point(406, 455);
			this.lblPolishedRodPower.Name = "lblPolishedRodPower";
			this.lblPolishedRodPower.Size = new System.Drawing.Size(58, 16);
			this.lblPolishedRodPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label49
			// 
			this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label49.Location = new System.Drawing.Point(240, 472);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(224, 2);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(240, 475);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label19, "label19");
			// 
			// lblTVLoad
			// 
			this.lblTVLoad.Location = new System.Drawing.Point(406, 475);
			this.lblTVLoad.Name = "lblTVLoad";
			this.lblTVLoad.Size = new System.Drawing.Size(58, 16);
			this.lblTVLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label50
			// 
			this.label50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label50.Location = new System.Drawing.Point(240, 492);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(224, 2);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(240, 495);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label20, "label20");
			// 
			// lblSVLoad
			// 
			this.lblSVLoad.Location = new System.Drawing.Point(406, 495);
			this.lblSVLoad.Name = "lblSVLoad";
			this.lblSVLoad.Size = new System.Drawing.Size(58, 16);
			this.lblSVLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label51
			// 
			this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label51.Location = new System.Drawing.Point(240, 512);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(224, 2);
			// 
			// panelAccPress
			// 
			this.panelAccPress.Controls.Add(this.label21);
			this.panelAccPress.Controls.Add(this.lblAccumulatorPressure);
			this.panelAccPress.Controls.Add(this.label52);
			this.panelAccPress.Location = new System.Drawing.Point(240, 514);
			this.panelAccPress.Name = "panelAccPress";
			this.panelAccPress.Size = new System.Drawing.Size(224, 20);
			this.panelAccPress.Visible = false;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(0, 1);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label21, "label21");
			// 
			// lblAccumulatorPressure
			// 
			this.lblAccumulatorPressure.Location = new System.Drawing.Point(166, 1);
			this.lblAccumulatorPressure.Name = "lblAccumulatorPressure";
			this.lblAccumulatorPressure.Size = new System.Drawing.Size(58, 16);
			this.lblAccumulatorPressure.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label52
			// 
			this.label52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label52.Location = new System.Drawing.Point(0, 18);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(224, 2);
			// 
			// panelFiberGlassOutputs
			// 
			this.panelFiberGlassOutputs.Controls.Add(this.label22);
			this.panelFiberGlassOutputs.Controls.Add(this.lblMaxFGLoad);
			this.panelFiberGlassOutputs.Controls.Add(this.label59);
			this.panelFiberGlassOutputs.Controls.Add(this.label23);
			this.panelFiberGlassOutputs.Controls.Add(this.lblMinFGLoad);
			this.panelFiberGlassOutputs.Controls.Add(this.label60);
			this.panelFiberGlassOutputs.Controls.Add(this.label24);
			this.panelFiberGlassOutputs.Controls.Add(this.lblMaxFGStress);
			this.panelFiberGlassOutputs.Controls.Add(this.label61);
			this.panelFiberGlassOutputs.Controls.Add(this.label25);
			this.panelFiberGlassOutputs.Controls.Add(this.lblMinFGStress);
			this.panelFiberGlassOutputs.Controls.Add(this.label62);
			this.panelFiberGlassOutputs.Controls.Add(this.label26);
			this.panelFiberGlassOutputs.Controls.Add(this.lblFGLoad);
			this.panelFiberGlassOutputs.Controls.Add(this.label63);
			this.panelFiberGlassOutputs.Location = new System.Drawing.Point(240, 534);
			this.panelFiberGlassOutputs.Name = "panelFiberGlassOutputs";
			this.panelFiberGlassOutputs.Size = new System.Drawing.Size(224, 100);
			this.panelFiberGlassOutputs.Visible = false;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(0, 1);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label22, "label22");
			// 
			// lblMaxFGLoad
			// 
			this.lblMaxFGLoad.Location = new System.Drawing.Point(166, 1);
			this.lblMaxFGLoad.Name = "lblMaxFGLoad";
			this.lblMaxFGLoad.Size = new System.Drawing.Size(58, 16);
			this.lblMaxFGLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label59
			// 
			this.label59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label59.Location = new System.Drawing.Point(0, 18);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(224, 2);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(0, 21);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label23, "label23");
			// 
			// lblMinFGLoad
			// 
			this.lblMinFGLoad.Location = new System.Drawing.Point(166, 21);
			this.lblMinFGLoad.Name = "lblMinFGLoad";
			this.lblMinFGLoad.Size = new System.Drawing.Size(58, 16);
			this.lblMinFGLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label60
			// 
			this.label60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label60.Location = new System.Drawing.Point(0, 38);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(224, 2);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(0, 41);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label24, "label24");
			// 
			// lblMaxFGStress
			// 
			this.lblMaxFGStress.Location = new System.Drawing.Point(166, 41);
			this.lblMaxFGStress.Name = "lblMaxFGStress";
			this.lblMaxFGStress.Size = new System.Drawing.Size(58, 16);
			this.lblMaxFGStress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label61
			// 
			this.label61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label61.Location = new System.Drawing.Point(0, 58);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(224, 2);
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(0, 61);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label25, "label25");
			// 
			// lblMinFGStress
			// 
			this.lblMinFGStress.Location = new System.Drawing.Point(166, 61);
			this.lblMinFGStress.Name = "lblMinFGStress";
			this.lblMinFGStress.Size = new System.Drawing.Size(58, 16);
			this.lblMinFGStress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label62
			// 
			this.label62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label62.Location = new System.Drawing.Point(0, 78);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(224, 2);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(0, 81);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(164, 16);
			resources.ApplyResources(this.label26, "label26");
			// 
			// lblFGLoad
			// 
			this.lblFGLoad.Location = new System.Drawing.Point(166, 81);
			this.lblFGLoad.Name = "lblFGLoad";
			this.lblFGLoad.Size = new System.Drawing.Size(58, 16);
			this.lblFGLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label63
			// 
			this.label63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label63.Location = new System.Drawing.Point(0, 98);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(224, 2);
			// 
			// pictureBox6
			// 
			this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox6.Location = new System.Drawing.Point(467, 8);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(2, 668);
			this.pictureBox6.TabStop = false;
			// 
			// panelGraphs
			// 
			this.panelGraphs.Controls.Add(this.lblError);
			this.panelGraphs.Controls.Add(this.qrodGraphs);
			this.panelGraphs.Controls.Add(this.picAd);
			this.panelGraphs.Controls.Add(this.picWatermark);
			this.panelGraphs.Location = new System.Drawing.Point(472, 12);
			this.panelGraphs.Name = "panelGraphs";
			this.panelGraphs.Size = new System.Drawing.Size(560, 660);
			// 
			// lblError
			// 
			this.lblError.BackColor = System.Drawing.Color.White;
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(8, 8);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(544, 48);
			this.lblError.Visible = false;
			// 
			// qrodGraphs
			// 
			this.qrodGraphs.Location = new System.Drawing.Point(0, 0);
			this.qrodGraphs.Name = "qrodGraphs";
			this.qrodGraphs.Size = new System.Drawing.Size(560, 660);
			this.qrodGraphs.Visible = false;
			// 
			// picAd
			// 
			this.picAd.BackColor = System.Drawing.Color.White;
			this.picAd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picAd.Location = new System.Drawing.Point(0, 0);
			this.picAd.Name = "picAd";
			this.picAd.Size = new System.Drawing.Size(560, 660);
			this.picAd.TabStop = false;
			this.picAd.Visible = false;
			// 
			// picWatermark
			// 
			this.picWatermark.BackColor = System.Drawing.Color.White;
			this.picWatermark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picWatermark.Location = new System.Drawing.Point(0, 0);
			this.picWatermark.Name = "picWatermark";
			this.picWatermark.Size = new System.Drawing.Size(560, 660);
			this.picWatermark.TabStop = false;
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.ClientSize = new System.Drawing.Size(1040, 684);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtTitle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox7);
			this.Controls.Add(this.txtInfo);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTubingPressure);
			this.Controls.Add(this.txtTubingPressure);
			this.Controls.Add(this.label65);
			this.Controls.Add(this.lblCasingPressure);
			this.Controls.Add(this.txtCasingPressure);
			this.Controls.Add(this.label67);
			this.Controls.Add(this.lblPumpEfficiency);
			this.Controls.Add(this.txtPumpEfficiency);
			this.Controls.Add(this.label69);
			this.Controls.Add(this.lblUnitEfficiency);
			this.Controls.Add(this.txtUnitEfficiency);
			this.Controls.Add(this.label71);
			this.Controls.Add(this.lblFluidSG);
			this.Controls.Add(this.rtbFluidSGReference);
			this.Controls.Add(this.txtFluidSG);
			this.Controls.Add(this.label73);
			this.Controls.Add(this.lblSinkerBarWeight);
			this.Controls.Add(this.txtSinkerBarWeight);
			this.Controls.Add(this.label75);
			this.Controls.Add(this.lblDampingFactor);
			this.Controls.Add(this.txtDampingFactor);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.rbPip);
			this.Controls.Add(this.txtPumpIntakePressure);
			this.Controls.Add(this.label58);
			this.Controls.Add(this.rbResPress);
			this.Controls.Add(this.txtReservoirPressure);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.txtProductivityIndex);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.lblFullRate);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.lblPumpEff);
			this.Controls.Add(this.lblRate);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.lblRodTaper);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.lblRodLoading);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.lblUnitSize);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.lblMotorSize);
			this.Controls.Add(this.label48);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.lblPolishedRodPower);
			this.Controls.Add(this.label49);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.lblTVLoad);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.lblSVLoad);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.panelAccPress);
			this.Controls.Add(this.panelFiberGlassOutputs);
			this.Controls.Add(this.pictureBox6);
			this.Controls.Add(this.panelGraphs);
			// Mono wraps a multiline text box at a default width if its text is set before it is
			// added to a form already shown (the rerun after a language change), so the text comes last.
			resources.ApplyResources(this.txtInfo, "txtInfo");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			// The form outlives a language change, so its own handlers are detached before they
			// are attached; otherwise every rerun would add them once more.
			this.Load -= new System.EventHandler(this.MainForm_Load);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.DragDrop -= new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter -= new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.groupBox1.ResumeLayout(false);
			this.panelSteel.ResumeLayout(false);
			this.panelFiberglass.ResumeLayout(false);
			this.panelRates.ResumeLayout(false);
			this.panelAccPress.ResumeLayout(false);
			this.panelFiberGlassOutputs.ResumeLayout(false);
			this.panelGraphs.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
