/*
 * Runs the main window of a sucker-rod pumping calculator: it starts the application, moves values
 * between the form's controls and the _inputs, _settings and _options fields, hands those fields
 * to the QRod engine, and shows, prints, saves and loads the results. Data leaves the controls
 * through AssignInputs and AssignSettings and comes back to them through SetInputValues and
 * InitializeSettings, so any step that replaces the fields (opening a file, a language switch)
 * must end with those two. Calculate is the one path to the engine and is reached from the button
 * and from both rate spin controls. Save writes inputs, settings and options in that order, and
 * ReadInQrdFile must read them back in the same order.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Tallevo.Windows.Forms;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;  //for serialization API
using System.Drawing.Printing;		//for printing UI design time support
using TallevoData;
using QRodEngine;

using System.Threading;
using System.Globalization;

namespace Tallevo.QRod
{
	public partial class MainForm : Tallevo.Windows.Forms.Form
	{
		#region class constructors, destructors
		/// <summary>
		/// Application entry point.
		/// </summary>
		/// <param name="args">file path to qrd file</param>
		/// <returns>void</returns>
		[STAThread]
		private static void Main(string[] args)
		{
			// The UI culture is set before any form or dialog is created, so every resource string
			// afterwards comes in the preferred language; a null preference keeps the system
			// culture.
			CultureInfo oCulture = QRodRegistry.GetInstance().PreferredUICultureInfo;
			if(oCulture != null) Thread.CurrentThread.CurrentUICulture = oCulture;
			
			try
			{
				// On the first run of a day the About dialog is shown in license mode, and
				// cancelling it ends the program without opening the main form.
				if(QRodRegistry.GetInstance().IsFirstRunOfDay())
				{
					AboutDialog dlgAbout = new AboutDialog();

					dlgAbout.IsLicenseMode = true;
					
                    DialogResult dlg = dlgAbout.ShowDialog();
					if(dlg != System.Windows.Forms.DialogResult.Cancel)
					{
						// The run is recorded in both branches before the message loop starts, so
						// IsFirstRunOfDay is false for the rest of the day.
						QRodRegistry.GetInstance().UpdateRun();

                        Application.Run(new MainForm(args));
					}
				}
				else
				{
					QRodRegistry.GetInstance().UpdateRun();
	
                    Application.Run(new MainForm(args));
				}
			}
			catch(Exception ex)
			{
				// With a debugger attached the exception goes on to the debugger; otherwise it is
				// shown to the user in an error dialog and the program ends.
				if(System.Diagnostics.Debugger.IsAttached) throw ex;

				ErrorDialog dlgError = new ErrorDialog();
				dlgError.OperationName = "perform your analysis";
				dlgError.Exception = ex;
				dlgError.ShowDialog();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			// Each radio-button handler is called once by hand, so enabled and visible states
			// match the designer's initial checks before the user clicks anything.
			base.OnLoad(e);

			//Find out the radiobutton initializations
			//on load, and call their respective event handlers
			rbResPress_CheckedChanged(this, EventArgs.Empty);
			rbStrokeRate_CheckedChanged(this, EventArgs.Empty);
			rbSteelRods_CheckedChanged(this, EventArgs.Empty);
			
			//set up pup down menu selections for all inputs
			InitializeInputs();

			//initialize the settings dialogbox but does not show
			InitializeSettings(_settings);

			// if we opened from a file (passed file name in, now open it).
			if(QRodOpenFromFilePath != "") 
			{
				// try to read in the qrd file
				try
				{
					// A file passed on the command line is loaded after the default values are in
					// place, so a file that fails to read leaves the defaults on screen.
					using (Stream stream = File.OpenRead(QRodOpenFromFilePath))
					{
						ReadInQrdFile(stream);
					}

					// The settings controls are filled again here because ReadInQrdFile replaces
					// _settings with the object read from the file.
					InitializeSettings(_settings);
					SetInputValues();
				}
					// if it's not a qrd file then report it
				catch
				{
					MessageBox.Show(  this, QRodEngineResourceManager.GetInstance().GetString("FileOpenError"), "",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1);
				}
				// in either case, we want to clear the command line filename
				QRodOpenFromFilePath = "";
			}
		}
		#endregion

		#region MenuItem Implementation
		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			AboutDialog dlg = new AboutDialog();
			dlg.ShowDialog(this);
		}

		/// <summary>
		/// Pump-intake-pressure mode needs only the intake pressure; reservoir mode needs reservoir
		/// pressure and productivity index, so the unused boxes are disabled.
		/// </summary>
		private void rbResPress_CheckedChanged(object sender, System.EventArgs e)
		{
			//disable enable related controls
			if (rbPip.Checked) 
			{
				txtReservoirPressure.Enabled = false;
				txtProductivityIndex.Enabled = false;
				txtPumpIntakePressure.Enabled = true;
			}
			else if(rbResPress.Checked) 
			{
				txtReservoirPressure.Enabled = true;
				txtProductivityIndex.Enabled = true;
				txtPumpIntakePressure.Enabled = false;
			}
		}

		/// <summary>
		/// Exactly one of the two rates is typed; the other is computed by Calculate and written
		/// back into its disabled box.
		/// </summary>
		private void rbStrokeRate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbStrokeRate.Checked) 
			{
				txtStrokeRate.Enabled = true;
				txtTargetRate.Enabled = false;
			}
			else if (rbTargetRate.Checked) 
			{
				txtStrokeRate.Enabled = false;
				txtTargetRate.Enabled = true;
			}
		}

		/// <summary>
		/// Steel rods and fiberglass-with-steel rods use separate input panels, and only the panel
		/// for the checked rod type is visible.
		/// </summary>
		private void rbSteelRods_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbSteelRods.Checked) 
			{
				panelSteel.Visible = true;
				panelFiberglass.Visible = false;
			}
			else if (rbFGlassSteelRods.Checked) 
			{
				panelSteel.Visible = false;
				panelFiberglass.Visible = true;
			}
		}

		private void mnuSettings_Click(object sender, System.EventArgs e)
		{
			SettingsForm dlgSettings = new SettingsForm();
			// The dialog works on new objects built from the current options and settings, so
			// Cancel leaves the form's values as they were.
			dlgSettings.Options = new Options(this.Options);
			dlgSettings.DefaultSettings = new QRodSettings(_settings);
			DialogResult result = dlgSettings.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				this.Options = dlgSettings.Options;
				// The spin-control increments follow the new options at once, and the new default
				// settings are stored in the registry for later runs.
				txtTargetRate.Increment = this.Options.TargetRateIncrement;
				txtStrokeRate.Increment = this.Options.SPMIncrement;
				QRodRegistry.GetInstance().DefaultSettings = dlgSettings.DefaultSettings;
				_settings = dlgSettings.DefaultSettings;
			}
		}

		private void mnuExit_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion


		#region form controls event handlers
		/// <summary>
		/// On Button Event
		/// </summary>
		/// <param name="sender">btnCalculate</param>
		/// <param name="e"></param>
		private void btnCalculate_Click(object sender, EventArgs e)
		{
			// The finally block puts the cursor back even when Calculate throws an exception it
			// does not catch itself.
			Cursor = Cursors.WaitCursor;
			try
			{
				Calculate();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void Calculate()
		{
			//QRodEngine Software
			QRodEngine.QRod objQRodEngine = new QRodEngine.QRod();

			//catch exceptions
			try
			{
				// Inputs and settings are read from the controls first; a box that does not parse
				// throws FormatException, which the catch below turns into the on-screen error
				// text.
				AssignInputs();
				AssignSettings();
					
				//call QRodEngine to fill outputs
				_outputs = objQRodEngine.Calculate(ref _inputs, _settings);

				// _inputs is passed by ref, so in target-rate mode the engine writes the computed
				// stroke rate back into _inputs.StrokeRate. With a rate under 10 the stroke rate
				// gets three decimals, e.g. BPD 8.4 shows a stroke rate like 5.123 rather than
				// 5.12.
				if(_inputs.CalcSPMFromTargetRate)
				{
					//add a decimal if rate < 10
					string strFormat = "N2";
					if (_outputs.BPD < 10) 
					{
						strFormat = "N3";
					}
					txtStrokeRate.Text = _inputs.StrokeRate.ToString(strFormat);
				}
				else
				{
					//add 2 decimal if rate < 10
					string strFormat = "N0";
					// In stroke-rate mode the computed rate is shown instead: 245.6 shows as 246,
					// while 8.456 shows as 8.46.
					if (_outputs.BPD < 10) 
					{
						strFormat = "N2";
					}
					txtTargetRate.Text = _outputs.BPD.ToString(strFormat);
				}

				//show graphs
				qrodGraphs.ShowGraphs(_settings, _outputs, _inputs);

				AssignOutputs();

				//this is to fix up displays
				InitializeSettings(_settings);

				// The error label, picture boxes and graphs swap places, and printing a report is
				// only enabled while a result is on screen, since the report reads its values from
				// the output labels.
				lblError.Visible = false;
				picAd.Visible  = false;
				picWatermark.Visible = false;
				qrodGraphs.Visible = true;
			    mnuPrintReport.Enabled = true;
			} 
			catch (Exception exCritical) when (exCritical is QRodCriticalException || exCritical is FormatException)
			{
				//catch and show error messages, also of an input that is not a number
				lblError.Text = exCritical.Message;
				// Only engine-critical and number-format errors are caught here; the graphs are
				// hidden and printing disabled so no stale result can be printed.
				lblError.Visible = true;
				qrodGraphs.Visible = false;
				mnuPrintReport.Enabled = false;
			}
		}
		
		private void AssignInputs()
		{
			_inputs.Title = txtTitle.Text;
			_inputs.AnchoredTubing= chkAnchoredTubing.Checked;
			// Double.Parse uses the current culture, matching the numbers written into the combo
			// boxes under that same culture.
			_inputs.Depth= Double.Parse(cmbPumpDepth.Text);
			_inputs.FiberglassPercent= Double.Parse(cmbFglassPercent.Text);
			_inputs.FiberglassSizeIndex= cmbFglassSize.SelectedIndex;
			_inputs.PumpDiameter= Double.Parse(cmbPumpDiameter.Text);
			// SelectedValue is the tubing row's Key column (set as ValueMember in
			// InitializeInputs); the same row supplies outside and inside diameters.
			int tKey = (int) cmbTubingSize.SelectedValue;
			_inputs.TubingKey = tKey;
			_inputs.TubingOD = Data.QRodDataSet.Tubing.FindByKey(tKey).TubingOD;
			_inputs.TubingID = Data.QRodDataSet.Tubing.FindByKey(tKey).TubingID; 
			_inputs.RodGrade=  cmbRodGrade.Text;
			_inputs.RodNumber= Int32.Parse(cmbRodNumber.Text);
			_inputs.RodType= rbFGlassSteelRods.Checked ? RodType.FiberglassAndSteel : RodType.Steel;
			_inputs.SteelSizeIndex= cmbSteelSize.SelectedIndex;
			_inputs.StrokeLength = Double.Parse(cmbStrokeLen.Text);
			_inputs.StrokeRate = Convert.ToDouble(txtStrokeRate.Value);
			_inputs.TargetRate = Convert.ToDouble(txtTargetRate.Value);
			// Parsing ignores case, so unit text typed in another case still matches the enum
			// name.
			_inputs.UnitType = (UnitType) Enum.Parse(typeof(UnitType), cmbUnitType.Text, true);
			_inputs.CalcSPMFromTargetRate = rbTargetRate.Checked;
		}

		private void AssignSettings()
		{
			_settings.PressureType = rbPip.Checked ? PressureType.PumpInletPressure : PressureType.PIResPressure;
			_settings.CasingPressure = Double.Parse(txtCasingPressure.Text);
			_settings.DampingFactor= Double.Parse(txtDampingFactor.Text);
			_settings.ProductivityIndex = Double.Parse(txtProductivityIndex.Text);
			// Efficiencies are typed as percentages and kept as fractions: 85 becomes 0.85, and
			// InitializeSettings multiplies by 100 to show it again.
			_settings.PumpEfficiency = Double.Parse(txtPumpEfficiency.Text)/100.0;			
			_settings.PumpInletPressure = Double.Parse(txtPumpIntakePressure.Text);
			_settings.ReservoirPressure= Double.Parse(txtReservoirPressure.Text);
			_settings.SinkerWeight= Double.Parse(txtSinkerBarWeight.Text);
			_settings.FluidSpGrav= Double.Parse(txtFluidSG.Text);
			_settings.TubingPressure= Double.Parse(txtTubingPressure.Text);
			_settings.UnitEfficiency= Double.Parse(txtUnitEfficiency.Text)/100.0;
			// The numeric-method values come from _options, not from any control, so _options must
			// be set before a calculation.
			_settings.MinElements = _options.MinNumElements;
			_settings.NTimeSteps = _options.NumTimeSteps;
			_settings.dXMax = _options.DXMaximum;
			_settings.SPMIncrement= Convert.ToDouble(_options.SPMIncrement);
		}

		private void InitializeInputs()
		{
			// Combo boxes fed through InitializeComboBox hold formatted strings and are read back
			// by parsing their Text, while rod number, grade and tubing use data sources.
			cmbUnitType.DataSource = Enum.GetNames(typeof(UnitType));
			
			//Set Pump depth combo box datasource
			InitializeComboBox(QRodEngine.QRodData.Depths(), cmbPumpDepth, "N0");

			//Set stroke length combo box datasource
			InitializeComboBox(QRodEngine.QRodData.StrokeLengths(), cmbStrokeLen, "N0");

			//Set Pump Diameter combo box datasource
			InitializeComboBox(QRodEngine.QRodData.PumpDiameters(), cmbPumpDiameter, "N3");

			//fiberglass sizes, 
			InitializeComboBox(QRodEngine.QRodData.FiberGlassSizes(), cmbFglassSize, "N3");

			//steel rods
			InitializeComboBox(QRodEngine.QRodData.SteelRodSizes(), cmbSteelSize, "N3");

			//percentage data sourcesize
			InitializeComboBox(QRodEngine.QRodData.FiberGlassPercents(), cmbFglassPercent, "N0");

			//rod numbers and grade
			cmbRodNumber.DataSource = QRodEngine.QRodData.RodNumbers();
			cmbRodGrade.DataSource = QRodEngine.QRodData.RodGrades();

			//init tubing sizes
			cmbTubingSize.DataSource = Data.QRodDataSet.Tubing;
			// The tubing box shows the Display column but reports the Key column as SelectedValue,
			// which is what AssignInputs and SetInputValues use.
			cmbTubingSize.DisplayMember = "Display";
			cmbTubingSize.ValueMember = "Key";

			//initialize the user to defaults - all strings
			txtTitle.Text = QRodEngineResourceManager.GetInstance().GetString("MyTestTitle");
			// Defaults are written as text in the same formats as the list items, so they match an
			// entry where one exists.
			cmbUnitType.Text = "CWConv";
			cmbPumpDepth.Text = DisplayHelper.DoubleToFormattedString(5000.0,"N0");
			cmbStrokeLen.Text = DisplayHelper.DoubleToFormattedString(100.0,"N0");
			cmbPumpDiameter.Text =  DisplayHelper.DoubleToFormattedString(1.5,"N3");
			cmbFglassSize.Text=  DisplayHelper.DoubleToFormattedString(1.0,"N3");
			cmbFglassPercent.Text =  DisplayHelper.DoubleToFormattedString(40.0,"N0");
			cmbRodNumber.Text = "76";
			cmbRodGrade.Text = "D";
			cmbTubingSize.SelectedValue = 25;
			// Setting index 0 picks the first steel size and requires that list to be non-empty.
			cmbSteelSize.SelectedIndex = 0;

		}

		/// <summary>
		/// set combo boxes to data indicated in data source array
		/// </summary>
		/// <param name="daDataSource"></param>
		/// <param name="cmbBox"></param>
		/// <param name="strFormat"></param>
		private static void InitializeComboBox(double[] daDataSource, ComboBox cmbBox, string strFormat)
		{
			// Clearing first lets this run again, as after a language switch or File New, without
			// duplicating entries. Example: 1.5 with "N3" is added as 1.500.
			cmbBox.Items.Clear();
			foreach (double dVal in daDataSource) 
			{
				string strValue = DisplayHelper.DoubleToFormattedString(dVal, strFormat);
				cmbBox.Items.Add(strValue);
			}
		}

		private void SetInputValues()
		{
			string strUnit = _inputs.UnitType.ToString();
			string strDepth = _inputs.Depth.ToString("N0");
			string strStrokeLength= _inputs.StrokeLength.ToString();
			string strPumpDiameter= _inputs.PumpDiameter.ToString("N3");
			string strRodNumber= _inputs.RodNumber.ToString();
			string strRodGrade= _inputs.RodGrade.ToString();
			string strFglassPercent= _inputs.FiberglassPercent.ToString();
			string strStrokeRate= _inputs.StrokeRate.ToString("N2");
			string strTargetRate= _inputs.TargetRate.ToString("N0");

			txtTitle.Text=_inputs.Title;
			cmbUnitType.Text= strUnit;
			cmbPumpDepth.Text = strDepth;
			cmbStrokeLen.Text = strStrokeLength;
			cmbPumpDiameter.Text= strPumpDiameter;
			cmbRodNumber.Text=strRodNumber;
			cmbRodGrade.Text=strRodGrade;
			// Rod sizes are saved as list positions, so a saved index selects whatever size now
			// stands at that position in the list.
			cmbFglassSize.SelectedIndex = _inputs.FiberglassSizeIndex;
			cmbSteelSize.SelectedIndex = _inputs.SteelSizeIndex;
			cmbFglassPercent.Text= strFglassPercent;
			cmbTubingSize.SelectedValue = _inputs.TubingKey;
			chkAnchoredTubing.Checked= _inputs.AnchoredTubing;
			// Both rod-type buttons are set from one value, and the panels are switched here
			// directly instead of through rbSteelRods_CheckedChanged.
			rbFGlassSteelRods.Checked = _inputs.RodType == RodType.FiberglassAndSteel;
			rbSteelRods.Checked= _inputs.RodType == RodType.Steel;

			if(rbSteelRods.Checked) 
			{
				panelSteel.Visible = true;
				panelFiberglass.Visible = false;
			}
			else if(rbFGlassSteelRods.Checked) 
			{
				panelSteel.Visible = false; 
				panelFiberglass.Visible = true;
			}
			// The rate mode and enabled boxes are restored the same way, mirroring
			// rbStrokeRate_CheckedChanged.
			rbTargetRate.Checked=_inputs.CalcSPMFromTargetRate;
			rbStrokeRate.Checked= !_inputs.CalcSPMFromTargetRate;

			if( rbStrokeRate.Checked) 
			{
				txtStrokeRate.Enabled = true;
				txtTargetRate.Enabled=false;
			}
			else if (rbTargetRate.Checked) 
			{
				txtStrokeRate.Enabled = false;
				txtTargetRate.Enabled=true;
			}
			// Under Mono setting these texts raises ValueChanged, which calculates from the
			// controls, so they come last, once every other input and setting is restored.
			txtStrokeRate.Text= strStrokeRate;
			txtTargetRate.Text = strTargetRate;
		}

		private void InitializeSettings(QRodSettings value)
		{
			//settings controls
			txtCasingPressure.Text = value.CasingPressure.ToString();
			txtDampingFactor.Text = value.DampingFactor.ToString();
			// The productivity index gets three decimals and the intake pressure none, e.g. 0.25
			// shows as 0.250 and 312.6 as 313.
			txtProductivityIndex.Text = value.ProductivityIndex.ToString("F3");

			txtPumpEfficiency.Text = (value.PumpEfficiency*100.0).ToString();

			txtPumpIntakePressure.Text = value.PumpInletPressure.ToString("F0"); 
			txtReservoirPressure.Text = value.ReservoirPressure.ToString();
			txtSinkerBarWeight.Text = value.SinkerWeight.ToString();
			txtFluidSG.Text = value.FluidSpGrav.ToString();
			txtTubingPressure.Text = value.TubingPressure.ToString();

			txtUnitEfficiency.Text =  (value.UnitEfficiency*100.0).ToString();

			// Both pressure buttons are set from the one PressureType value; the enabled state is
			// then set here, as in rbResPress_CheckedChanged.
			rbPip.Checked = value.PressureType == PressureType.PumpInletPressure;
			rbResPress.Checked = value.PressureType== PressureType.PIResPressure;
			
			//disable enable related controls
			if (rbPip.Checked) 
			{
				txtReservoirPressure.Enabled = false;
				txtProductivityIndex.Enabled = false;
				txtPumpIntakePressure.Enabled=true;
			}
			else if(rbResPress.Checked) 
			{
				txtReservoirPressure.Enabled = true;
				txtProductivityIndex.Enabled = true;
				txtPumpIntakePressure.Enabled=false;
			}
		}

		private void AssignOutputs()
		{
			// The decimal count depends on BPD alone and is used for the full rate too, so with
			// BPD 8 a full rate of 12.3 shows as 12.30.
			string strRate = "N0";
			if (_outputs.BPD < 10) 
			{
				strRate = "N2";
			}

			// b/d
			lblFullRate.Text = _outputs.FullBPD.ToString(strRate); 
			lblRate.Text = _outputs.BPD.ToString(strRate);
	
			String sPumpEff = QRodEngineResourceManager.GetInstance().GetString("RateWithPumpEfficiencyOutput");
			// The resource string is a composite format that receives the pump efficiency as a
			// fraction.
			lblPumpEff.Text = String.Format(sPumpEff, _settings.PumpEfficiency);

			lblRodTaper.Text = _outputs.RodTaper;

			lblRodLoading.Text = String.Format("{0:N1}", _outputs.Loading);
			// A loading over 100 is drawn in red; the print report makes the same test for its own
			// colour.
			if(_outputs.Loading > 100.0)
			{
				lblRodLoading.ForeColor = Color.Red;
			}
			else
			{
				lblRodLoading.ForeColor = SystemColors.WindowText;
			}

			// Three ratings are joined with dashes, e.g. 640, 305 and 144 become 640-305-144.
			lblUnitSize.Text = String.Format("{0:N0}-{1:N0}-{2:N0}", 
				_outputs.TorqRat, _outputs.BeamRat, _outputs.Strokelen);

			// small motor sizes get 3 digits after the decimal
			if(_outputs.MinHP < 1.0)
			{
				// A motor size of 0.75 shows as 0.750, while 12.34 shows as 12.3; the polished rod
				// power below follows the same rule.
				lblMotorSize.Text = _outputs.MinHP.ToString("N3");
			}
			else
			{
				lblMotorSize.Text = _outputs.MinHP.ToString("N1");
			}

			// small polished rod power gets 3 digits after the decimal
			if(_outputs.PolishedRodPower < 1.0)
			{
				lblPolishedRodPower.Text = _outputs.PolishedRodPower.ToString("N3");
			}
			else
			{
				lblPolishedRodPower.Text = _outputs.PolishedRodPower.ToString("N1");
			}

			//round to whole number
			lblTVLoad.Text =  Math.Round(_outputs.TVLoad).ToString("N0");

			//round to whole number
			lblSVLoad.Text =  Math.Round(_outputs.BouyWtRod).ToString("N0");
			
			// Accumulator pressure applies only to air-balanced units; for others the label is
			// emptied and its panel hidden.
			if (_inputs.UnitType == UnitType.AirBal)
			{
				lblAccumulatorPressure.Text = _outputs.AccumulatorPressure.ToString("N1");
				panelAccPress.Visible = true;
			} 
			else
			{
				lblAccumulatorPressure.Text = "";
				panelAccPress.Visible=false;
			}

			// fiberglass outputs
			if(_inputs.RodType == RodType.FiberglassAndSteel)
			{
				// Fiberglass values are filled only for fiberglass-with-steel rods and emptied
				// otherwise, so no earlier run's values remain in the hidden panel.
				lblMaxFGLoad.Text = _outputs.MaxFiberGlassLoad.ToString("N0");
				lblMinFGLoad.Text = _outputs.MinFiberGlassLoad.ToString("N0");
				lblMaxFGStress.Text = _outputs.MaxFiberGlassStress.ToString("N0");
				lblMinFGStress.Text = _outputs.MinFiberGlassStress.ToString("N0");
				lblFGLoad.Text = _outputs.FiberGlassLoad.ToString("N1");
				panelFiberGlassOutputs.Visible = true;
			}
			else
			{
				lblMaxFGLoad.Text = "";
				lblMinFGLoad.Text = "";
				lblMaxFGStress.Text = "";
				lblMinFGStress.Text = "";
				lblFGLoad.Text = "";
				panelFiberGlassOutputs.Visible = false;
			}
		}

		private void txtStrokeRate_ValueChanged(object sender, System.EventArgs e)
		{//if text box is changed, calculate again
			// Every change of either rate spin control runs a full calculation, without the wait
			// cursor that the button shows.
			Calculate();
		}

		private void txtTargetRate_ValueChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}
		#endregion


		#region Menu Items				
		private void MainForm_Load(object sender, System.EventArgs e)	{}

		private void mnuPrintReport_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The report is built in the current UI culture and takes its values from the
				// output labels, so it shows the last successful calculation.
				Report report = new Report(Thread.CurrentThread.CurrentUICulture);

				report.SetValue("lblTitle", txtTitle.Text);

				report.SetValue("lblFullRate", lblFullRate.Text);
				report.SetValue("lblRate", lblRate.Text);
				report.SetValue("lblRodTaper", lblRodTaper.Text);
				if (_outputs.Loading > 100.0) 
				{
					report.SetValue("lblRodLoadingColor", "red");
				} 
				else 
				{
					report.SetValue("lblRodLoadingColor", "black");
				}

				report.SetValue("lblRodLoading", lblRodLoading.Text);

				report.SetValue("lblUnitSize", lblUnitSize.Text);
				report.SetValue("lblMotorSize", lblMotorSize.Text);
				report.SetValue("lblTVLoad", lblTVLoad.Text);
				report.SetValue("lblSVLoad", lblSVLoad.Text);
				report.SetValue("lblPRP", lblPolishedRodPower.Text);
				
				//hydraulic
				if (_inputs.UnitType == UnitType.AirBal) 
				{
					report.SetValue("lblAccPress", lblAccumulatorPressure.Text);
				} 
				else 
				{
					// Sections that do not apply are hidden instead of filled, matching the panels
					// AssignOutputs hides on screen.
					report.HideSection("AccumulatorPressure");
				}

				//fiberglass
				if (_inputs.RodType == RodType.FiberglassAndSteel) 
				{
					report.SetValue("lblMaxFGLoad", lblMaxFGLoad.Text);
					report.SetValue("lblMinFGLoad", lblMinFGLoad.Text);
					report.SetValue("lblMaxFGStress", lblMaxFGStress.Text);
					report.SetValue("lblMinFGStress", lblMinFGStress.Text);
					report.SetValue("lblFGLoad", lblFGLoad.Text);
				} 
				else 
				{
					report.HideSection("FiberGlassOutputs");
				}

				report.SetValue("lblUnitEff", txtUnitEfficiency.Text);
				report.SetValue("lblUnit", cmbUnitType.Text);
				report.SetValue("lblDepth", cmbPumpDepth.Text);

				report.SetValue("lblTargetRate", txtTargetRate.Text);
				report.SetValue("lblStrokeRate", txtStrokeRate.Text);

				report.SetValue("lblStrokeLength", cmbStrokeLen.Text);
				report.SetValue("lblPumpDiameter", cmbPumpDiameter.Text);
				report.SetValue("lblTubingSize", cmbTubingSize.Text);
				report.SetValue("lblAnchoredTubing", chkAnchoredTubing.Checked ? QRodEngineResourceManager.GetInstance().GetString("Yes") : QRodEngineResourceManager.GetInstance().GetString("No"));
				report.SetValue("lblRodType", rbSteelRods.Checked ? rbSteelRods.Text : rbFGlassSteelRods.Text);

				//fiberglass
				if (rbFGlassSteelRods.Checked) 
				{ 
					report.SetValue("lblFGlassSize", cmbFglassSize.Text);
					report.SetValue("lblSteelSize", cmbSteelSize.Text);
					report.SetValue("lblFGPercent", cmbFglassPercent.Text);
					report.HideSection("SteelRods");
				}

				//steel
				if (rbSteelRods.Checked) 
				{ 
					report.SetValue("lblRodNumber", cmbRodNumber.Text);
					report.SetValue("lblRodGrade", cmbRodGrade.Text);
					report.HideSection("FiberGlassRods");
				}

				// The version field is taken from the form's caption.
				report.SetValue("lblVersion", Text);
				report.SetValue("lblSinkerWeight", txtSinkerBarWeight.Text);
				report.SetValue("lblSpecGravity", txtFluidSG.Text);
				report.SetValue("lblTubingPress", txtTubingPressure.Text);
				report.SetValue("lblCasingPress", txtCasingPressure.Text);
				report.SetValue("lblDampingFactor", txtDampingFactor.Text);
				report.SetValue("lblPumpEff", txtPumpEfficiency.Text);
				report.SetValue("lblPIP", txtPumpIntakePressure.Text);
				// The intake pressure note is only printed in reservoir-pressure mode, where the
				// intake pressure box was not typed.
				report.SetValue("lblPipNote", rbResPress.Checked ? QRodEngineResourceManager.GetInstance().GetString("PIPNote") : "");

				//reservoir pressure
				if (rbResPress.Checked) 
				{
					report.SetValue("lblResPress", txtReservoirPressure.Text);
					report.SetValue("lblProdIndex", txtProductivityIndex.Text);
				} 
				else 
				{
					report.HideSection("ResPressure");
				}

				// The graphs add their own data to the report before it is printed.
				qrodGraphs.SetReportData(ref report);

				report.FinalizeAndPrint();
			}
				//catch and show error messages
			catch (Exception exc) 
			{
				ErrorDialog dlgError = new ErrorDialog();
				dlgError.OperationName = "print your report";
				dlgError.Exception = exc;
				dlgError.ShowDialog(this);
			}
		}

		/// <summary>
		/// The preview draws the document's pages through its PrintPage handler, so the graphs
		/// printed are the ones currently shown.
		/// </summary>
		private void mnuPrintPlots_Click(object sender, System.EventArgs e)
		{
			//set the document name from the title
			_document.DocumentName = txtTitle.Text;

			//do show preview
			_printPreviewDialog.ShowDialog(this);
		}

		private void OnDocumentPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			Rectangle oMargin = e.MarginBounds;
			Graphics g = e.Graphics;
				
			//get spacing in inch
			int nSpacing = (int) (oMargin.Height / 22.5);
			int nHeightEach = (int) ((oMargin.Height -  nSpacing*2)/3.0);
			
			//to make sure rectangles do not overlap, make 3 rectangles 
			//to bound each graph
			Rectangle rec1 = new Rectangle(oMargin.Left, oMargin.Top, oMargin.Width, nHeightEach);
			Rectangle rec2 = new Rectangle(oMargin.Left, 
				rec1.Bottom + nSpacing,   
				oMargin.Width, nHeightEach);
			Rectangle rec3 = new Rectangle(oMargin.Left, 
				rec2.Bottom + nSpacing, 
				oMargin.Width, nHeightEach);
		
			//the graphics objects calculate themselves not to exceed a rectangle
			qrodGraphs.PrintGraph(QRodGraphs.GraphImage.PumpCards, ref g, rec1);
			qrodGraphs.PrintGraph(QRodGraphs.GraphImage.PumpVelocity, ref g, rec2);
			qrodGraphs.PrintGraph(QRodGraphs.GraphImage.Torque, ref g, rec3);

			//printing from this document is for one page only
			e.HasMorePages = false;
		}

		private void mnuPageSetup_Click(object sender, System.EventArgs e)
		{
			_pageSetupDialog.ShowDialog(this);
		}	

		private void mnuLanguage_Click(object sender, System.EventArgs e)
		{
			LanguageSetting langSetting = new LanguageSetting();
			langSetting.ShowDialog(this);
			// The controls are rebuilt from InitializeComponent in the new language, which loses
			// every typed value, so the values are first read into _inputs and _settings.
			if(langSetting.LanguageChanged)
			{
				// When a box does not parse, the values read before it keep their new contents and
				// the rest keep those already in the fields.
				try
				{
					AssignInputs();
					AssignSettings();
				}
				catch (FormatException)
				{
					// an input that is not a number keeps the value read last
				}
				// the old controls are disposed, so no error icon still blinking on them outlives them
				Control[] oldControls = new Control[this.Controls.Count];
				this.Controls.CopyTo(oldControls, 0);
				this.Controls.Clear();
				foreach (Control oldControl in oldControls)
					oldControl.Dispose();
				// The window position is kept across the rebuild, and validations are set up again
				// because they were attached to the old controls.
				Point p = this.Location;
				InitializeComponent();
				SetupValidations();
				this.Location = p;
				// The new controls are filled in the same order as at load: lists and defaults
				// first, then settings and inputs from the fields.
				InitializeInputs();
				InitializeSettings(_settings);
				SetInputValues();
			}
		}
		
		private void mnuQRodHelp_Click(object sender, System.EventArgs e)
		{
			// The help file is expected beside the executable; the shell opens it with the program
			// registered for its type.
			string strFile = Application.StartupPath + "\\QRod.chm";

			ProcessStartInfo startInfo = new ProcessStartInfo(strFile);
			startInfo.WorkingDirectory = Application.StartupPath;
			startInfo.UseShellExecute = true;
			startInfo.ErrorDialog = true;

			try 
			{
				Process.Start(startInfo);
			}
			catch(System.ComponentModel.Win32Exception ex)
			{
				ErrorDialog dlgError = new ErrorDialog();
				dlgError.OperationName = "show the help file";
				dlgError.Exception = ex;
				dlgError.ShowDialog(this);
			}
		}

		private void mnuNew_Click(object sender, System.EventArgs e)
		{
			// Controls, options and settings go back to their defaults; _inputs is left alone, and
			// the next calculation reads the controls anew.
			InitializeInputs();

			_options.ApplyDefaults();

			_settings.ApplyDefaultValues();

			InitializeSettings(_settings);
		}

		private void mnuOpen_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = QRodEngineResourceManager.GetInstance().GetString("FileFilter");
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				//open file stream, and read in until no more
				try
				{
					// ReadInQrdFile replaces the three fields; the controls are refreshed from
					// them only when all three reads succeed.
					using (Stream stream = dlg.OpenFile())
					{
						ReadInQrdFile(stream);
					}

					InitializeSettings(_settings);
					SetInputValues();
				}
					//if this fails, get out, do not update window
				catch 
				{
					MessageBox.Show(  this, QRodEngineResourceManager.GetInstance().GetString("FileOpenError"), "",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1);
				}		
			}
		}

		private void mnuSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = QRodEngineResourceManager.GetInstance().GetString("FileFilter");
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				//save to binary file
				BinaryFormatter fmt = new BinaryFormatter();
				try
				{
					// an input that is not a number fails the save before the file is made
					AssignInputs();
					AssignSettings();
					using (Stream stream = dlg.OpenFile())
					{
						// The three objects are written one after another into one stream, in the
						// order ReadInQrdFile reads them.
						fmt.Serialize(stream, _inputs);
						fmt.Serialize(stream, _settings);
						fmt.Serialize(stream, _options);
					}
				}
					//if operation fails, do nothing
				catch
				{
					MessageBox.Show( this,
						QRodEngineResourceManager.GetInstance().GetString("FileSaveError"), "",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1);
				}	
			}
		}
		#endregion

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{		
		}

		private void label8_Click(object sender, System.EventArgs e)
		{		
		}

		private void MainForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string filename;
			// The drag effect is set only for an acceptable file; otherwise it stays at None and
			// the drop is refused.
			bool allow = GetFilename(out filename, e);
			if (allow)
				e.Effect = DragDropEffects.All;
		}

		private void MainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string filename;
			bool allow = GetFilename(out filename, e);
			if (allow)
			{
				// The user dragged a .qrd file (hopefully) onto our control

				// try to  read the qrd file
				try
				{
					// A dropped file is loaded the same way as one opened from the menu.
					using (Stream stream = File.OpenRead(filename))
					{
						ReadInQrdFile(stream);
					}

					InitializeSettings(_settings);
					SetInputValues();
				}
				catch
				{
					// if it's not a qrd file then report it
					MessageBox.Show(  this, QRodEngineResourceManager.GetInstance().GetString("FileOpenError"), "",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning,
						MessageBoxDefaultButton.Button1);
				}
			}
		}

		protected bool GetFilename(out String filename, DragEventArgs e)
		{
			bool ret = false;
			filename = String.Empty;

			// Only copy drags carrying exactly one name under the "FileName" format are accepted;
			// several files are refused. Example: Well.QRD has the extension .qrd after ToLower,
			// so it is accepted.
			if((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)
			{
				Array data = e.Data.GetData("FileName") as System.Array;
				if (data != null)
				{
					if ((data.Length == 1) && (data.GetValue(0) is String))
					{
						filename = ((string[])data)[0];
						string ext = Path.GetExtension(filename).ToLower();
						if (ext == ".qrd")
						{
							ret = true;
						}
					}
				}
			}
			return ret;
		}

		protected void ReadInQrdFile(Stream stream)
		{
			//read input start
			BinaryFormatter binFormat = new BinaryFormatter();
			// The binder limits which types the stream may create; the reads must follow the order
			// mnuSave_Click writes.
			binFormat.Binder = new QrdFileBinder();
			_inputs = (QRodInputs) binFormat.Deserialize(stream);

			//read settings
			_settings = (QRodSettings) binFormat.Deserialize(stream);

			//read options
			_options = (Options) binFormat.Deserialize(stream);
		}

		/// <summary>
		/// A qrd file may name only the types that Save writes into it; any other type is refused
		/// before it is created.
		/// </summary>
		private sealed class QrdFileBinder : SerializationBinder
		{
			/// <summary>
			/// Holds the three saved types and the enum types their fields use; any other type
			/// named in the stream makes the read fail.
			/// </summary>
			private static readonly Type[] QrdTypes = { typeof(QRodInputs), typeof(QRodSettings), typeof(Options),
				typeof(UnitType), typeof(RodType), typeof(PressureType) };

			public override Type BindToType(string assemblyName, string typeName)
			{
				// Only the full type name is compared and the assembly name is ignored, so a type
				// is found whatever assembly name the stream records.
				foreach (Type type in QrdTypes)
				{
					if (type.FullName == typeName)
						return type;
				}
				// The exception ends the read, and the callers show it as a file-open error.
				throw new SerializationException(typeName);
			}
		}
	}
}
