/*
 * Sets up the main window: it creates empty inputs and outputs, loads default settings, prepares
 * printing, registers input validation and records a file path passed at launch. Settings come
 * from the QRodRegistry singleton, and any exception there falls back to a freshly constructed
 * QRodSettings. One PrintDocument is shared by the page setup, preview and print dialogs, and its
 * pages are drawn by OnDocumentPrintPage. The validation rules use each control's label text as
 * its display name. Dispose frees the designer components before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;

using QRodEngine;
using Infragistics.UltraChart.Core.Graphics;

using Tallevo.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace Tallevo.QRod
{
	public partial class MainForm : Tallevo.Windows.Forms.Form
	{
      /// <summary>
      /// Backing store for the public Options property; starts as a new Options built in the
      /// constructor.
      /// </summary>
      private Options			_options;
		private QRodInputs		_inputs;
		private QRodOutputs		_outputs;
		/// <summary>
		/// Holds the rules added in SetupValidations and reports failures through errorProvider1.
		/// </summary>
		private Validator		_validator;
		private QRodSettings	_settings;
        /// <summary>
        /// Assigned to all three print dialogs, so page settings chosen in page setup carry over to
        /// preview and printing.
        /// </summary>
        private System.Drawing.Printing.PrintDocument _document;
		private System.Windows.Forms.PageSetupDialog  _pageSetupDialog;
		private System.Windows.Forms.PrintPreviewDialog _printPreviewDialog;
		private System.Windows.Forms.PrintDialog	  _printDialog;
		/// <summary>
		/// Path from the first command-line argument, or an empty string when the program starts
		/// without arguments.
		/// </summary>
		private string  QRodOpenFromFilePath;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// The controls below are created by InitializeComponent; the Text of several labels and
        /// radio buttons also serves as the field name the validator shows.
        /// </summary>
        private Label lblPumpEff;
        private Label label13;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private Label label65;
        private Label label67;
        private Label label69;
        private Label label71;
        private Label label73;
        private Label label75;
        private Label lblAccumulatorPressure;
        private Label lblMaxFGLoad;
        private Label lblMinFGLoad;
        private Label lblMaxFGStress;
        private Label lblMinFGStress;
        private Label lblFGLoad;
        private Panel panelFiberGlassOutputs;
        private Panel panelAccPress;
        private Panel panelGraphs;
        private Panel panelRates;
        private PictureBox pictureBox2;
        private Tallevo.Windows.Forms.NumericUpDown txtStrokeRate;
        private Tallevo.Windows.Forms.NumericUpDown txtTargetRate;
        private Label label56;
        private Label label58;
        private Panel panelSteel;
        private ComboBox cmbRodGrade;
        private ComboBox cmbRodNumber;
        private Label label10;
        private TextBox txtTitle;
        private TextBox txtInfo;
        private Label lblError;
        private PictureBox picWatermark;
        private PictureBox picAd;
        private QRodGraphs qrodGraphs;
        private Label label1;
        private Label label2;
        private Label label3;
        private GroupBox groupBox1;
        private Label label12;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label28;
        private MainMenu mainMenu1;
        private PictureBox pictureBox5;
        private Label label36;
        private PictureBox pictureBox6;
        private RadioButton rbStrokeRate;
        private RadioButton rbTargetRate;
        private Button btnCalculate;
        private ComboBox cmbUnitType;
        private ComboBox cmbPumpDepth;
        private ComboBox cmbStrokeLen;
        private ComboBox cmbPumpDiameter;
        private ComboBox cmbTubingSize;
        private CheckBox chkAnchoredTubing;
        private RadioButton rbSteelRods;
        private RadioButton rbFGlassSteelRods;
        private Label lblFullRate;
        private Label lblRate;
        private Label lblRodTaper;
        private Label lblRodLoading;
        private Label lblUnitSize;
        private Label lblMotorSize;
        private Label lblTVLoad;
        private Label lblSVLoad;
        private Label label37;
        private RadioButton rbResPress;
        private Label label48;
        private Label label45;
        private TextBox txtReservoirPressure;
        private TextBox txtDampingFactor;
        private Label label46;
        private Label label42;
        private TextBox txtCasingPressure;
        private TextBox txtSinkerBarWeight;
        private Label label44;
        private Label label47;
        private Label label50;
        private TextBox txtFluidSG;
        private TextBox txtUnitEfficiency;
        private TextBox txtPumpEfficiency;
        private TextBox txtTubingPressure;
        private PictureBox pictureBox7;
        private MenuItem mnuFile;
        private MenuItem mnuPrintReport;
        private MenuItem mnuExit;
        private MenuItem mnuHelp;
        private MenuItem mnuQRodHelp;
        private MenuItem mnuAbout;
        private Label label5;
        private Label label11;
        private Label label51;
        private Label label52;
        private Label label53;
        private ComboBox cmbFglassSize;
        private ComboBox cmbFglassPercent;
        private ComboBox cmbSteelSize;
        private Panel panelFiberglass;
        private MenuItem mnuSettings;
        private MenuItem menuItem2;
        private ErrorProvider errorProvider1;
        private MenuItem mnuPlots;
        private MenuItem mnuPageSetup;
        private MenuItem mnuPrintPlots;
        private Label lblPolishedRodPower;
        private Label label27;
        private Label label20;
        private MenuItem menuItem1;
        private MenuItem mnuLanguage;
        private RadioButton rbPip;
        private Label label41;
        private Label label49;
        private TextBox txtPumpIntakePressure;
        private TextBox txtProductivityIndex;
        private MenuItem mnuNew;
        private MenuItem mnuOpen;
        private MenuItem mnuSave;
        private PictureBox pictureBox1;
        private RichTextBox rtbFluidSGReference;
        private Label lblPumpDepth;
        private Label lblStrokeLen;
        private Label lblPumpDiameter;
        private Label lblTubingSize;
        private Label lblRodNumber;
        private Label lblFglassPercent;
        private Label lblFglassSize;
        private Label lblTubingPressure;
        private Label lblCasingPressure;
        private Label lblPumpEfficiency;
        private Label lblDampingFactor;
        private Label lblFluidSG;
        private Label lblUnitEfficiency;
        private Label lblSinkerBarWeight;
        private Label lblSteelSize;
        private MenuItem menuItem3;

        /// <summary>
        /// The setter stores whatever reference it is given, including null, without any check.
        /// </summary>
        public Options Options
		{
			get
			{
				return _options;
			}
			set
			{
				_options = value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first, because every later step reads or changes controls
		/// it creates, such as picAd, rtbFluidSGReference and the labels used as validation names.
		/// </summary>
		public MainForm(string[] args)
		{
			InitializeComponent();

            _validator = new Validator();
			_options = new Options();
			
            _inputs = new QRodInputs();
			_outputs = new QRodOutputs();
			
            // Any failure while reading registry defaults is swallowed so startup continues with
            // default settings.
            try 
			{
				_settings = QRodRegistry.GetInstance().DefaultSettings;
			}
			catch (Exception) 
			{
                _settings = new QRodSettings();
			}

			_document = new PrintDocument();
			_pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			_printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			_printDialog = new System.Windows.Forms.PrintDialog();

			// Hooked before the dialogs receive the document, so previewing and printing both
			// render pages through the same handler.
			_document.PrintPage += new PrintPageEventHandler(OnDocumentPrintPage);

			_pageSetupDialog.Document = _document;
			_printPreviewDialog.Document = _document;
			_printDialog.Document = _document;

			// Exactly one of the two images is visible: the ad on the first run of the day, the
			// watermark on any later run.
			bool firstRun = QRodRegistry.GetInstance().IsFirstRunOfDay();
			picAd.Visible = firstRun;
			picWatermark.Visible = !firstRun;

			SetupValidations();
            // Builds the reference text "H2O = 1" with a subscript 2. Each assignment to
            // SelectedText inserts at the caret, so the order matters: the offset of -8 lowers
            // only the "2", and resetting it to 0 keeps the rest on the baseline.
            rtbFluidSGReference.Clear();
            rtbFluidSGReference.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            rtbFluidSGReference.SelectedText = "H";
            rtbFluidSGReference.SelectionCharOffset = -8;
            rtbFluidSGReference.SelectedText = "2";
            rtbFluidSGReference.SelectionCharOffset = 0;
            rtbFluidSGReference.SelectedText = "O = 1";

			string[] versionParts = Application.ProductVersion.Split(new char[] { '.' });
			this.Text = "Tallevo QRod " + versionParts[0] + "." + versionParts[1];
            QRodOpenFromFilePath = "";
			// Only args[0] is kept; any further arguments are ignored.
			if(args.Length != 0) //If the program is launched by clicking a .qrd file
			{
				QRodOpenFromFilePath = args[0];
			}                        		
		}

		/// <summary>
		/// Must run after InitializeComponent, since it reads label text and attaches
		/// errorProvider1 to the validator.
		/// </summary>
		private void SetupValidations()
		{
			_validator.ErrorProvider = errorProvider1;

			// Combo boxes with numeric limits; for example, a pump depth must fall between 100 and
			// 20000 and a pump diameter between 0.25 and 6.0.
			_validator.AddValidation(cmbPumpDepth,    lblPumpDepth.Text, 100, 20000);
			_validator.AddValidation(cmbStrokeLen,    lblStrokeLen.Text, 1, 500);
			_validator.AddValidation(cmbPumpDiameter, lblPumpDiameter.Text, 0.25, 6.0);
            // These combo boxes are registered by name only, with no numeric limits passed.
            _validator.AddValidation(cmbRodNumber, lblRodNumber.Text);
            _validator.AddValidation(cmbFglassSize, lblFglassSize.Text);
            _validator.AddValidation(cmbSteelSize, lblSteelSize.Text);
            _validator.AddValidation(cmbFglassPercent, lblFglassPercent.Text);

			// Text boxes with a lower bound of 0.0 pass Double.NaN where the efficiency fields
			// pass a fixed upper limit of 100.0.
			_validator.AddValidation(txtSinkerBarWeight, lblSinkerBarWeight.Text, 0.0, Double.NaN);
			_validator.AddValidation(txtFluidSG,         lblFluidSG.Text, 0.0, Double.NaN);
			_validator.AddValidation(txtTubingPressure,  lblTubingPressure.Text, 0.0, Double.NaN);
			_validator.AddValidation(txtCasingPressure,  lblCasingPressure.Text, 0.0, Double.NaN);
			// The reservoir and pump intake pressure boxes take their names from the radio buttons
			// rbResPress and rbPip rather than from labels.
			_validator.AddValidation(txtReservoirPressure, rbResPress.Text, 0.0, Double.NaN);
			_validator.AddValidation(txtDampingFactor, lblDampingFactor.Text, 0.0, Double.NaN);
			// Efficiencies are entered as percentages, so both fields accept 0.0 to 100.0.
			_validator.AddValidation(txtUnitEfficiency, lblUnitEfficiency.Text, 0.0, 100.0);
			_validator.AddValidation(txtPumpEfficiency, lblPumpEfficiency.Text, 0.0, 100.0);
			_validator.AddValidation(txtPumpIntakePressure, rbPip.Text, 0.0, Double.NaN);
        }
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose (disposing true), while
			// base.Dispose runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
            base.Dispose(disposing);
		}
    }
}
