/*
 * Drives MainForm through its private handlers and named controls, reached through the Ui helpers,
 * then checks the rules of Validator, QRodRegistry and the tubing data directly. Every test starts
 * from a cleared registry key, so default settings, the last-run value and the language come from
 * code defaults unless a test writes them first. Modal dialogs are driven through WhileOpen: it
 * runs an action that opens a dialog and passes the open dialog to a callback, and every callback
 * here closes it. Saved designs round-trip through a temporary .qrd file that holds inputs,
 * settings and options serialized one after another in that order.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using QRodEngine;
using Tallevo.QRod;
using TallevoData;
using Xunit;
using static QRod.Tests.Ui;

namespace QRod.Tests
{
	/// <summary>
	/// The jobs of the program through MainForm as Main runs it, then the rules of its helpers. Each
	/// test starts from an empty registry key.
	/// </summary>
	[Collection("WinForms")]
	public class MainFormTests
	{
		// Output labels every calculation fills.
		private static readonly string[] Outputs = { "lblFullRate", "lblRate", "lblRodTaper", "lblRodLoading", "lblUnitSize", "lblMotorSize", "lblPolishedRodPower", "lblTVLoad", "lblSVLoad" };

		/// <summary>
		/// xUnit builds a new instance of the class for every test, so the registry is cleared
		/// before each test and not once for the whole class.
		/// </summary>
		public MainFormTests()
		{
			ClearRegistry();
		}

		/// <summary>
		/// Expected messages are formatted from the same resource singleton the code under test
		/// reads, so the checks hold in whatever UI culture supplies the formats.
		/// </summary>
		private static string Resource(string key)
		{
			return QRodEngineResourceManager.GetInstance().GetString(key);
		}

		/// <summary>
		/// Invokes the calculate handler by its method name, which is the same path a click on the
		/// button takes.
		/// </summary>
		private static void Calculate(MainForm form)
		{
			Click(form, "btnCalculate_Click");
		}

		/// <summary>
		/// Setting Checked raises CheckedChanged, so the form's handlers run and enable or disable
		/// the related fields exactly as a click would.
		/// </summary>
		private static void Pick(Form form, string radioButton)
		{
			Get<RadioButton>(form, radioButton).Checked = true;
		}

		/// <summary>
		/// Control.Visible is false when any parent is hidden, so this reports what the user would
		/// actually see, not only the control's own flag.
		/// </summary>
		private static bool Visible(object owner, string control)
		{
			return Get<Control>(owner, control).Visible;
		}

		#region jobs
		[Fact]
		public void LicenceDeclineCancelsTheStartAndAcceptLetsItGoOn()
		{
			// Each button gets a fresh dialog, because ShowDialog returns once the dialog is
			// closed and this using block then disposes it.
			foreach (string button in new[] { "btnDecline", "btnAccept" })
			{
				using (AboutDialog licence = new AboutDialog())
				{
					// Licence mode has to be set before ShowDialog so that the dialog opens with
					// the licence text and the Accept and Decline buttons instead of OK.
					licence.IsLicenseMode = true;
					bool shown = false;
					DialogResult result = WhileOpen<AboutDialog, DialogResult>(licence.ShowDialog, dialog =>
					{
						// Visibility is read inside the callback while the dialog is still open;
						// once it has closed, every control would report Visible as false.
						shown = Visible(dialog, "lblLicense") && Visible(dialog, "btnAccept") && !Visible(dialog, "btnOK");
						Get<Button>(dialog, button).PerformClick();
					});
					Assert.True(shown);
					// Accept must give OK and Decline must give Cancel; the rule that declining
					// cancels the start depends on this result.
					Assert.Equal(button == "btnAccept" ? DialogResult.OK : DialogResult.Cancel, result);
				}
			}
		}

		[Fact]
		public void FirstRunOfTheDayShowsTheAdvertAndALaterRunTheWatermark()
		{
			QRodRegistry registry = QRodRegistry.GetInstance();
			foreach (bool first in new[] { true, false })
			{
				if (first)
				{
					// A LastRun value of yesterday, written in the same invariant "U" form that
					// UpdateRun uses, makes the next start the first run of the day.
					SetRegistry("LastRun", DateTime.Now.AddDays(-1).ToString("U", CultureInfo.InvariantCulture));
				}
				else
				{
					// On the second pass a run is recorded for now, so the following start is a
					// later run on the same day.
					registry.UpdateRun();
				}
				// Each start is a new process: forget the answer the singleton cached.
				typeof(QRodRegistry).GetField("bChecked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(registry, false);
				// MainForm chooses between the advert and the watermark when it opens, using the
				// registry's first-run answer.
				using (MainForm form = Open())
				{
					Assert.Equal(first, Visible(form, "picAd"));
					Assert.Equal(!first, Visible(form, "picWatermark"));
					// In both cases the graphs stay hidden until a calculation has run.
					Assert.False(Visible(form, "qrodGraphs"));
				}
			}
		}

		[Fact]
		public void CalculateFillsTheOutputsAndGraphsForEveryUnitType()
		{
			using (MainForm form = Open())
			{
				// Printing needs results, so the menu item starts disabled and only a successful
				// calculation enables it.
				Assert.False(Get<MenuItem>(form, "mnuPrintReport").Enabled);
				QRodGraphs graphs = Get<QRodGraphs>(form, "qrodGraphs");
				foreach (string unit in Enum.GetNames(typeof(UnitType)))
				{
					// The enum name is typed as the combo box's text; the check on
					// _inputs.UnitType shows that this text selects that unit.
					Get<ComboBox>(form, "cmbUnitType").Text = unit;
					Calculate(form);

					Assert.Equal(unit, Get<QRodInputs>(form, "_inputs").UnitType.ToString());
					Assert.All(Outputs, label => Assert.NotEqual("", Text(form, label)));
					// After each calculation the achieved rate is copied back into the target-rate
					// box, so both show the same text.
					Assert.Equal(Text(form, "lblRate"), Text(form, "txtTargetRate"));
					Assert.True(graphs.Visible);
					Assert.False(Visible(form, "picAd") || Visible(form, "picWatermark") || Visible(form, "lblError"));
					Assert.True(Get<MenuItem>(form, "mnuPrintReport").Enabled);
					// Only the air-balanced unit fills and shows the accumulator pressure, and it
					// hides the CBM label on the graphs, matching the engine's zero counterbalance
					// moment for that unit.
					bool airBal = unit == UnitType.AirBal.ToString();
					Assert.Equal(airBal, Visible(form, "panelAccPress"));
					Assert.Equal(airBal, Text(form, "lblAccumulatorPressure") != "");
					Assert.Equal(!airBal, Visible(graphs, "lblCBM"));
					// Steel rods are the default choice, so the fiberglass outputs stay hidden for
					// every unit type.
					Assert.False(Visible(form, "panelFiberGlassOutputs"));
				}
			}
		}

		[Fact]
		public void RateArrowsRecalculateWithTheNewRate()
		{
			using (MainForm form = Open())
			{
				NumericUpDown strokeRate = Get<NumericUpDown>(form, "txtStrokeRate");
				// UpButton raises ValueChanged, and the form recalculates from it; the engine
				// inputs then hold the new stroke rate without a click on Calculate.
				strokeRate.UpButton();
				// The comparison allows six decimal places because the decimal control value is
				// compared with the double stored in the inputs.
				Assert.Equal((double)strokeRate.Value, Get<QRodInputs>(form, "_inputs").StrokeRate, 6);

				// In target-rate mode the arrows are used on the target-rate box, and its new
				// value reaches the inputs the same way.
				Pick(form, "rbTargetRate");
				NumericUpDown targetRate = Get<NumericUpDown>(form, "txtTargetRate");
				targetRate.UpButton();
				Assert.Equal((double)targetRate.Value, Get<QRodInputs>(form, "_inputs").TargetRate, 6);
			}
		}

		[Fact]
		public void FiberglassRodsShowTheFiberglassOutputs()
		{
			using (MainForm form = Open())
			{
				Pick(form, "rbFGlassSteelRods");
				Assert.True(Visible(form, "panelFiberglass"));
				Assert.False(Visible(form, "panelSteel"));
				// These list positions give the same string as the engine's fiberglass test, 60
				// percent fiberglass over steel, so the taper must read 60.0-40.0.
				Get<ComboBox>(form, "cmbFglassSize").SelectedIndex = 4;
				Get<ComboBox>(form, "cmbSteelSize").SelectedIndex = 1;
				Get<ComboBox>(form, "cmbFglassPercent").SelectedIndex = 3;
				Calculate(form);

				// Replace turns a decimal comma into a point so the check holds under cultures
				// such as es-ES.
				Assert.Equal("60.0-40.0", Text(form, "lblRodTaper").Replace(',', '.'));
				Assert.True(Visible(form, "panelFiberGlassOutputs"));
				Assert.All(new[] { "lblMaxFGLoad", "lblMinFGLoad", "lblMaxFGStress", "lblMinFGStress", "lblFGLoad" }, label => Assert.NotEqual("", Text(form, label)));

				// Going back to steel and recalculating hides the fiberglass panel and also
				// empties its labels.
				Pick(form, "rbSteelRods");
				Calculate(form);
				Assert.False(Visible(form, "panelFiberGlassOutputs"));
				Assert.Equal("", Text(form, "lblMaxFGLoad"));
			}
		}

		[Fact]
		public void TargetRateModeWritesTheStrokeRateThatReachesIt()
		{
			using (MainForm form = Open())
			{
				Pick(form, "rbTargetRate");
				// In target-rate mode the stroke-rate box is disabled, because the engine chooses
				// the stroke rate itself.
				Assert.False(Get<Control>(form, "txtStrokeRate").Enabled);
				Assert.True(Get<Control>(form, "txtTargetRate").Enabled);
				Get<Control>(form, "txtTargetRate").Text = "250";
				Calculate(form);

				QRodInputs inputs = Get<QRodInputs>(form, "_inputs");
				Assert.True(inputs.CalcSPMFromTargetRate);
				// The stroke rate moves away from 8, and the value the engine chose is written
				// back into its box.
				Assert.NotEqual(8, inputs.StrokeRate);
				Assert.Equal(inputs.StrokeRate, double.Parse(Text(form, "txtStrokeRate")), 6);
				// The achieved rate is at least the 250 target; the upper bound leaves room for
				// the step between stroke rates on the grid.
				Assert.InRange(double.Parse(Text(form, "lblRate")), 250, 300);
			}
		}

		[Fact]
		public void ReservoirPressureModeTakesTheIntakeFromTheProductivityIndex()
		{
			using (MainForm form = Open())
			{
				Calculate(form);
				// The travelling-valve load from pump-intake mode is kept so it can be compared
				// after the switch.
				string pipLoad = Text(form, "lblTVLoad");
				// Reservoir-pressure mode enables reservoir pressure and productivity index and
				// disables the intake box, because the intake is then derived from them.
				Pick(form, "rbResPress");
				Assert.True(Get<Control>(form, "txtReservoirPressure").Enabled && Get<Control>(form, "txtProductivityIndex").Enabled);
				Assert.False(Get<Control>(form, "txtPumpIntakePressure").Enabled);
				Calculate(form);

				Assert.Equal(PressureType.PIResPressure, Get<QRodSettings>(form, "_settings").PressureType);
				Assert.True(Visible(form, "qrodGraphs"));
				// The derived intake pressure changes the fluid load, so the travelling-valve load
				// text has to change too.
				Assert.NotEqual(pipLoad, Text(form, "lblTVLoad"));
			}
		}

		[Fact]
		public void RodLoadingOver100PercentIsRed()
		{
			using (MainForm form = Open())
			{
				Calculate(form);
				// With the default design, loading lies between 1 and 100 percent and the label
				// uses the ordinary window text colour.
				Assert.InRange(double.Parse(Text(form, "lblRodLoading")), 1, 100);
				Assert.Equal(SystemColors.WindowText, Get<Label>(form, "lblRodLoading").ForeColor);

				// Deep well, small grade K rods.
				Get<ComboBox>(form, "cmbPumpDepth").Text = "9000";
				Get<ComboBox>(form, "cmbRodNumber").Text = "55";
				Get<ComboBox>(form, "cmbRodGrade").Text = "K";
				Calculate(form);
				// Once loading passes 100 percent the label turns red, which is the case the
				// report's loading colour also follows.
				Assert.True(double.Parse(Text(form, "lblRodLoading")) > 100);
				Assert.Equal(Color.Red, Get<Label>(form, "lblRodLoading").ForeColor);
			}
		}

		[Fact]
		public void EngineErrorIsShownInPlaceOfTheGraphs()
		{
			using (MainForm form = Open())
			{
				Calculate(form);
				// Larger than the 2.441 in inside diameter of the 2-7/8 in tubing.
				Get<ComboBox>(form, "cmbPumpDiameter").Text = "2.5";
				// The engine throws on the oversized plunger, and the form catches the error and
				// shows its message in place of the graphs.
				Calculate(form);

				Assert.True(Visible(form, "lblError"));
				// The message is formatted with the plunger diameter and the tubing inside
				// diameter, the same two values the engine test checks.
				Assert.Equal(string.Format(Resource("PlungerTooLarge"), 2.5, 2.441), Text(form, "lblError"));
				Assert.False(Visible(form, "qrodGraphs"));
				// A failed calculation disables printing again, even though an earlier calculation
				// had enabled it.
				Assert.False(Get<MenuItem>(form, "mnuPrintReport").Enabled);

				// A plunger that fits clears the error label and shows the graphs again.
				Get<ComboBox>(form, "cmbPumpDiameter").Text = "1.5";
				Calculate(form);
				Assert.False(Visible(form, "lblError"));
				Assert.True(Visible(form, "qrodGraphs"));

				// A setting that is not a number, read when the rate arrows calculate.
				Get<Control>(form, "txtTubingPressure").Text = "abc";
				// UpButton recalculates, the unparsable tubing pressure fails during that
				// calculation, and the same error panel appears without any exception leaving the
				// handler.
				Get<NumericUpDown>(form, "txtStrokeRate").UpButton();
				Assert.True(Visible(form, "lblError"));
				Assert.False(Visible(form, "qrodGraphs"));
			}
		}

		[Fact]
		public void LeavingAnEmptyOrOutOfRangeFieldShowsItsMessage()
		{
			using (MainForm form = Open())
			{
				// errorProvider1 holds the message the form's validation sets on each control.
				ErrorProvider errors = Get<ErrorProvider>(form, "errorProvider1");
				Control gravity = Get<Control>(form, "txtFluidSG");
				// A text of only whitespace counts as empty and gets the prompt asking for a
				// value.
				gravity.Text = " ";
				// Validate reports true when the control fails validation and false when it
				// passes.
				Assert.True(Validate(gravity));
				Assert.Equal(string.Format(Resource("ValidatorValuePrompt"), Text(form, "lblFluidSG")), errors.GetError(gravity));

				Control efficiency = Get<Control>(form, "txtUnitEfficiency");
				efficiency.Text = "150";
				Assert.True(Validate(efficiency));
				// The maximum prompt is filled with the field's label text and the bound as a
				// double, 100.0 for unit efficiency.
				Assert.Equal(string.Format(Resource("ValidatorMaxPrompt"), Text(form, "lblUnitEfficiency"), 100.0), errors.GetError(efficiency));

				Control depth = Get<Control>(form, "cmbPumpDepth");
				// Pump depth is a combo box but is validated like the text boxes, with a minimum
				// of 100.
				depth.Text = "50";
				Assert.True(Validate(depth));
				Assert.Equal(string.Format(Resource("ValidatorMinPrompt"), Text(form, "lblPumpDepth"), 100.0), errors.GetError(depth));

				efficiency.Text = "95";
				// A value inside the range passes and clears the message left by the earlier
				// failure.
				Assert.False(Validate(efficiency));
				Assert.Equal("", errors.GetError(efficiency));
			}
		}

		[Fact]
		public void SettingsApplyTheIncrementsAndStoreTheDefaultsForTheNextStart()
		{
			// The three arrays line up by index: the setting's control name, the main form box it
			// fills and the value given to it.
			string[] settings = { "CasingPressure", "DampingFactor", "PumpEfficiency", "SinkerWeight", "FluidSpGrav", "TubingPressure", "UnitEfficiency" };
			string[] boxes = { "txtCasingPressure", "txtDampingFactor", "txtPumpEfficiency", "txtSinkerBarWeight", "txtFluidSG", "txtTubingPressure", "txtUnitEfficiency" };
			decimal[] values = { 60, 0.2M, 90, 500, 1.1M, 100, 85 };
			using (MainForm form = Open())
			{
				// The settings menu handler opens SettingsForm modally; the callback fills the
				// fields and presses OK, which applies them.
				WhileOpen<SettingsForm, object>(() => Call(form, "mnuSettings_Click", form, EventArgs.Empty), dialog =>
				{
					Get<NumericUpDown>(dialog, "nudSPMIncrement").Value = 0.5M;
					Get<NumericUpDown>(dialog, "nudTargetRateIncrement").Value = 20M;
					for (int i = 0; i < settings.Length; i++)
					{
						Get<NumericUpDown>(dialog, "nud" + settings[i]).Value = values[i];
					}
					Get<Button>(dialog, "btnOK").PerformClick();
				});

				// The new increments take effect at once on the two rate boxes.
				Assert.Equal(0.5M, Get<NumericUpDown>(form, "txtStrokeRate").Increment);
				Assert.Equal(20M, Get<NumericUpDown>(form, "txtTargetRate").Increment);
			}
			// A second form stands for the next start: it reads the stored defaults from the
			// registry and shows them in its boxes.
			using (MainForm next = Open())
			{
				// Each expected text is the double's ToString in the current culture, so 1.1M is
				// expected as 1.1 written with that culture's decimal separator.
				Assert.Equal(values.Select(v => ((double)v).ToString()), boxes.Select(box => Text(next, box)));
			}
		}

		[Fact]
		public void NewResetsTheInputsAndSettings()
		{
			using (MainForm form = Open())
			{
				string[] boxes = { "txtTitle", "cmbPumpDepth", "cmbStrokeLen", "cmbPumpDiameter", "cmbFglassSize", "cmbTubingSize", "txtCasingPressure", "txtPumpEfficiency" };
				// The texts are taken from the fresh form before any change, because these are the
				// values New must restore.
				string[] start = boxes.Select(box => Text(form, box)).ToArray();
				Get<Control>(form, "txtTitle").Text = "Another well";
				Get<ComboBox>(form, "cmbPumpDepth").SelectedIndex = 10;
				Get<ComboBox>(form, "cmbStrokeLen").SelectedIndex = 0;
				Get<ComboBox>(form, "cmbPumpDiameter").SelectedIndex = 0;
				Get<ComboBox>(form, "cmbFglassSize").SelectedIndex = 7;
				// SelectedValue picks the tubing row by its key rather than by its position in the
				// list.
				Get<ComboBox>(form, "cmbTubingSize").SelectedValue = 27;
				Get<Control>(form, "txtCasingPressure").Text = "99";
				Get<Control>(form, "txtPumpEfficiency").Text = "70";
				Pick(form, "rbResPress");
				// The calculation runs before New, so New has to reset state that a calculation
				// has already used.
				Calculate(form);

				Click(form, "mnuNew_Click");

				Assert.Equal(start, boxes.Select(box => Text(form, box)));
				// New also puts the pressure mode back to pump intake.
				Assert.True(Get<RadioButton>(form, "rbPip").Checked);
				// The settings go back to the values of a new QRodSettings, whatever the user had
				// entered.
				Assert.Equal(new QRodSettings().CasingPressure, Get<QRodSettings>(form, "_settings").CasingPressure);
			}
		}

		/// <summary>
		/// Writes the design as mnuSave_Click writes the file chosen in its dialog.
		/// </summary>
		private static string Save(MainForm form)
		{
			string path = Path.Combine(Path.GetTempPath(), "MainFormTests.qrd");
			// The two Assign steps run first, so the objects written carry the current control
			// values even when no calculation has run since the last edit.
			Call(form, "AssignInputs");
			Call(form, "AssignSettings");
			// Three objects go into one stream back to back, so reading has to take them in the
			// same order: inputs, settings, options.
			BinaryFormatter formatter = new BinaryFormatter();
			using (Stream stream = File.Create(path))
			{
				formatter.Serialize(stream, Get<QRodInputs>(form, "_inputs"));
				formatter.Serialize(stream, Get<QRodSettings>(form, "_settings"));
				formatter.Serialize(stream, form.Options);
			}
			return path;
		}

		[Fact]
		public void SavedDesignOpensFromTheCommandLineWithEveryInput()
		{
			string[] texts = { "txtTitle", "cmbUnitType", "cmbPumpDepth", "cmbStrokeLen", "cmbPumpDiameter", "cmbTubingSize", "cmbRodNumber", "cmbRodGrade", "cmbFglassPercent", "txtTargetRate",
				"txtCasingPressure", "txtDampingFactor", "txtPumpEfficiency", "txtFluidSG", "txtSinkerBarWeight", "txtTubingPressure", "txtUnitEfficiency",
				"txtPumpIntakePressure", "txtReservoirPressure", "txtProductivityIndex" };
			string[] indexes = { "cmbFglassSize", "cmbSteelSize", "cmbTubingSize" };
			string[] checks = { "chkAnchoredTubing", "rbFGlassSteelRods", "rbSteelRods", "rbTargetRate", "rbResPress" };
			// Captures a form as name=value strings: text for the text and combo boxes, the
			// selected index for the size lists, and the checked state for the check box and radio
			// buttons; any control that is not a CheckBox is read as a RadioButton.
			Func<MainForm, string[]> state = form => texts.Select(c => c + "=" + Text(form, c))
				.Concat(indexes.Select(c => c + "=" + Get<ComboBox>(form, c).SelectedIndex))
				.Concat(checks.Select(c => c + "=" + ((Get<Control>(form, c) as CheckBox)?.Checked ?? Get<RadioButton>(form, c).Checked))).ToArray();
			string[] saved;
			string path;
			using (MainForm form = Open())
			{
				Get<Control>(form, "txtTitle").Text = "Saved well";
				Get<ComboBox>(form, "cmbUnitType").Text = "MarkII";
				Get<ComboBox>(form, "cmbPumpDepth").SelectedIndex = 7;
				Get<ComboBox>(form, "cmbStrokeLen").SelectedIndex = 6;
				Get<ComboBox>(form, "cmbPumpDiameter").SelectedIndex = 3;
				Get<ComboBox>(form, "cmbTubingSize").SelectedValue = 26;
				// The anchored-tubing box is flipped from its starting value, so a change is saved
				// whatever the default is.
				Get<CheckBox>(form, "chkAnchoredTubing").Checked = !Get<CheckBox>(form, "chkAnchoredTubing").Checked;
				Get<ComboBox>(form, "cmbRodNumber").Text = "86";
				Get<ComboBox>(form, "cmbRodGrade").Text = "C";
				Pick(form, "rbFGlassSteelRods");
				Get<ComboBox>(form, "cmbFglassSize").SelectedIndex = 5;
				Get<ComboBox>(form, "cmbSteelSize").SelectedIndex = 3;
				Get<ComboBox>(form, "cmbFglassPercent").SelectedIndex = 4;
				Get<Control>(form, "txtCasingPressure").Text = "60";
				Get<Control>(form, "txtDampingFactor").Text = "0.2";
				Get<Control>(form, "txtPumpEfficiency").Text = "90";
				Get<Control>(form, "txtFluidSG").Text = "1.05";
				Get<Control>(form, "txtSinkerBarWeight").Text = "400";
				Get<Control>(form, "txtTubingPressure").Text = "120";
				Get<Control>(form, "txtUnitEfficiency").Text = "80";
				Get<Control>(form, "txtPumpIntakePressure").Text = "75";
				// Reservoir mode is chosen first so its fields can be filled, then target-rate
				// mode; state records every radio button, so both choices must reopen as they were
				// left.
				Pick(form, "rbResPress");
				Get<Control>(form, "txtReservoirPressure").Text = "1500";
				Get<Control>(form, "txtProductivityIndex").Text = "3.000";
				Pick(form, "rbTargetRate");
				Get<Control>(form, "txtTargetRate").Text = "150";
				// Options are not held by any control, so the SPM increment is checked on its own
				// after reopening.
				form.Options.SPMIncrement = 0.5M;
				saved = state(form);
				path = Save(form);
			}
			try
			{
				// Open with a path starts the form the way a command-line start with that file
				// does.
				using (MainForm opened = Open(path))
				{
					Assert.Equal(saved, state(opened));
					Assert.Equal(0.5M, opened.Options.SPMIncrement);
				}
			}
			finally
			{
				// The temporary file is deleted even when an assertion fails, so the next test
				// starts without it.
				File.Delete(path);
			}
		}

		[Fact]
		public void SavedStrokeRateOpensAsItWasSaved()
		{
			string path, rate;
			using (MainForm form = Open())
			{
				// Only the box text changes and no calculation runs, yet the saved file must still
				// hold 7.35.
				Get<Control>(form, "txtStrokeRate").Text = "7.35";
				rate = Text(form, "lblRate");
				path = Save(form);
			}
			try
			{
				using (MainForm opened = Open(path))
				{
					// The stroke rate reopens exactly as typed, and the rate label shows the same
					// text it showed before saving.
					Assert.Equal("7.35", Text(opened, "txtStrokeRate"));
					Assert.Equal(rate, Text(opened, "lblRate"));
				}
			}
			finally
			{
				File.Delete(path);
			}
		}

		/// <summary>
		/// A serializable type whose deserialization callback sets a static flag, showing whether
		/// an instance was ever built.
		/// </summary>
		[Serializable]
		public class NotADesign
		{
			public static bool Created;

			[OnDeserialized]
			private void Deserialized(StreamingContext context)
			{
				// Runs only when a formatter has finished building an instance, so a flag that
				// stays false means none was created.
				Created = true;
			}
		}

		[Fact]
		public void OpenRefusesAFileOfAnotherTypeBeforeCreatingIt()
		{
			using (MainForm form = Open())
			using (MemoryStream file = new MemoryStream())
			{
				// The stream holds a valid BinaryFormatter payload, only of a type that is not a
				// design.
				new BinaryFormatter().Serialize(file, new NotADesign());
				file.Position = 0;
				// ReadInQrdFile has to throw SerializationException, and Created staying false
				// shows that no NotADesign instance was built while the file was read.
				Assert.Throws<SerializationException>(() => Call(form, "ReadInQrdFile", file));
				Assert.False(NotADesign.Created);
			}
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			using (MainForm form = Open())
			{
				string product = null, version = null;
				WhileOpen<AboutDialog, object>(() => Call(form, "mnuAbout_Click", form, EventArgs.Empty), dialog =>
				{
					product = Get<Label>(dialog, "lblProduct").Text;
					// If the licence layout appeared instead, version gets a text without the
					// version number, so the check below fails.
					version = Visible(dialog, "btnOK") && !Visible(dialog, "lblLicense") ? Get<Label>(dialog, "lblVersion").Text : "licence shown";
					Get<Button>(dialog, "btnOK").PerformClick();
				});
				Assert.Equal("QRod", product);
				Assert.Contains("3.0", version);
			}
		}

		[Fact]
		public void ExitClosesTheWindow()
		{
			// The form is not in a using block because the exit handler closes it, and IsDisposed
			// confirms that it did.
			MainForm form = Open();
			Click(form, "mnuExit_Click");
			Assert.True(form.IsDisposed);
		}
		#endregion

		#region rules
		[Fact]
		public void ValidatorRegistersEachControlOnceAndReadsItsValue()
		{
			Validator validator = new Validator();
			TextBox box = new TextBox();
			// Adding a rule before an ErrorProvider is assigned throws a plain Exception;
			// Assert.Throws needs that exact type, not a subclass.
			Assert.Throws<Exception>(() => validator.AddValidation(box, "Depth", 1, 10));
			validator.ErrorProvider = new ErrorProvider();
			Assert.Throws<ArgumentNullException>(() => validator.AddValidation(null, "Depth"));
			validator.AddValidation(box, "Depth", 1, 10);
			// A second registration of the same box is ignored, so the first bounds of 1 to 10
			// still apply, as the failure of 50 shows.
			validator.AddValidation(box, "Depth", 1, 1000);

			box.Text = "50";
			Assert.True(Validate(box));
			// GetValue returns NaN for a value that fails validation and for a control that was
			// never registered.
			Assert.True(double.IsNaN(validator.GetValue(box)));
			box.Text = "5";
			Assert.False(Validate(box));
			Assert.Equal(5, validator.GetValue(box));
			Assert.True(double.IsNaN(validator.GetValue(new TextBox())));
			box.Text = "five";
			// Text that is not a number makes GetValue throw FormatException instead of returning
			// NaN.
			Assert.Throws<FormatException>(() => validator.GetValue(box));

			// Once the rule is removed, the box no longer fails validation and no longer yields a
			// value.
			validator.RemoveValidation(box);
			Assert.False(Validate(box));
			Assert.True(double.IsNaN(validator.GetValue(box)));
		}

		[Theory]
		[InlineData("", 1, 10, "ValidatorValuePrompt")]
		[InlineData("five", 1, 10, "ValidatorValuePrompt")]
		[InlineData("0", 1, 10, "ValidatorMinPrompt")]
		[InlineData("11", 1, 10, "ValidatorMaxPrompt")]
		[InlineData("7", 10, 5, "ValidatorMinMaxPrompt")]
		public void ValidatorNamesTheBoundThatFails(string text, double minimum, double maximum, string message)
		{
			Validator validator = new Validator();
			validator.ErrorProvider = new ErrorProvider();
			TextBox box = new TextBox();
			// This overload takes a ready-made ValidationEntry in place of the separate arguments.
			validator.AddValidation(new ValidationEntry(box, "Depth", minimum, maximum));
			box.Text = text;

			Assert.True(Validate(box));
			// string.Format ignores extra arguments, so passing name, bound and maximum suits
			// every prompt; with "7", a minimum of 10 and a maximum of 5, no value can pass and
			// the prompt naming both bounds is chosen.
			object bound = message == "ValidatorMaxPrompt" ? maximum : minimum;
			Assert.Equal(string.Format(Resource(message), "Depth", bound, maximum), validator.ErrorProvider.GetError(box));
		}

		/// <summary>
		/// Writes LastRun, null or any type, then asks a new registry built through its non-public
		/// constructor, so no answer cached in the singleton is used.
		/// </summary>
		private static bool FirstRunWith(object lastRun)
		{
			SetRegistry("LastRun", lastRun);
			QRodRegistry fresh = (QRodRegistry)Activator.CreateInstance(typeof(QRodRegistry), true);
			return fresh.IsFirstRunOfDay();
		}

		private static string RunAt(DateTime time)
		{
			// As UpdateRun stores a run at that local time.
			return time.ToString("U", CultureInfo.InvariantCulture);
		}

		[Fact]
		public void FirstRunOfDayIsTheFirstRunSinceAnEarlierDay()
		{
			// A missing value counts as a first run, and so do a run from yesterday, text that is
			// not a date and a number.
			Assert.True(FirstRunWith(null));
			Assert.True(FirstRunWith(RunAt(DateTime.Now.AddDays(-1))));
			// A run stored for tomorrow is not earlier than today, so it is not a first run.
			Assert.False(FirstRunWith(RunAt(DateTime.Now.AddDays(1))));
			Assert.True(FirstRunWith("not a date"));
			Assert.True(FirstRunWith(5));

			// An instance keeps its first answer after UpdateRun; only a new instance sees the run
			// that was just recorded.
			QRodRegistry registry = (QRodRegistry)Activator.CreateInstance(typeof(QRodRegistry), true);
			Assert.True(registry.IsFirstRunOfDay());
			registry.UpdateRun();
			Assert.True(registry.IsFirstRunOfDay());
			Assert.False(((QRodRegistry)Activator.CreateInstance(typeof(QRodRegistry), true)).IsFirstRunOfDay());
		}

		[Fact]
		public void RegistryKeepsTheDefaultSettingsAndLanguage()
		{
			QRodRegistry registry = QRodRegistry.GetInstance();
			Assert.Equal(@"Software\Tallevo\QRod", registry.ProductKey);
			// With no defaults stored, reading DefaultSettings throws ArgumentNullException rather
			// than returning default values.
			Assert.Throws<ArgumentNullException>(() => registry.DefaultSettings);
			// No stored language gives null.
			Assert.Null(registry.PreferredUICultureInfo);

			QRodSettings settings = new QRodSettings();
			settings.CasingPressure = 61.5;
			settings.DampingFactor = 0.15;
			settings.PumpEfficiency = 0.875;
			settings.SinkerWeight = 1200;
			settings.FluidSpGrav = 1.07;
			settings.TubingPressure = 95.5;
			settings.UnitEfficiency = 0.9;
			// The thread culture is shared with later tests, so it is restored in finally.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			try
			{
				// The values are stored culture-free: a decimal comma culture reads them back alike.
				registry.DefaultSettings = settings;
				Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
				QRodSettings read = registry.DefaultSettings;
				Assert.Equal(new[] { 61.5, 0.15, 0.875, 1200, 1.07, 95.5, 0.9 },
					new[] { read.CasingPressure, read.DampingFactor, read.PumpEfficiency, read.SinkerWeight, read.FluidSpGrav, read.TubingPressure, read.UnitEfficiency });
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}

			// The language is stored and read back by culture name.
			registry.PreferredUICultureInfo = new CultureInfo("es-ES");
			Assert.Equal("es-ES", registry.PreferredUICultureInfo.Name);
			// A stored name that is not a valid culture gives null instead of an exception.
			SetRegistry("Language", "not a culture!");
			Assert.Null(registry.PreferredUICultureInfo);
		}

		[Fact]
		public void TubingDataHasTheApiSizesAndNeedsItsFile()
		{
			QRodTubing.TubingDataTable tubing = Data.QRodDataSet.Tubing;
			// The data set's tubing rows hold the same outside diameters, in the same order, as
			// QRodData.TubingSize.
			Assert.Equal(QRodData.TubingSize(), tubing.Rows.Cast<QRodTubing.TubingRow>().Select(row => row.TubingOD));
			// Key 25 is the 2.875 in tubing with the 2.441 in inside diameter that the plunger
			// error relies on; an unknown key gives null.
			Assert.Equal(2.875, tubing.FindByKey(25).TubingOD);
			Assert.Equal(2.441, tubing.FindByKey(25).TubingID);
			Assert.Null(tubing.FindByKey(99));

			// The tubing XML is read from the application's start-up folder, and with it moved
			// away, reading the data set fails with an IOException or a subclass of it.
			string file = Path.Combine(Application.StartupPath, "QRodTubing.xml");
			File.Move(file, file + ".away");
			try
			{
				Assert.ThrowsAny<IOException>(() => Data.QRodDataSet);
			}
			finally
			{
				// The file is moved back in finally so later tests still find it.
				File.Move(file + ".away", file);
			}
		}
		#endregion
	}
}
