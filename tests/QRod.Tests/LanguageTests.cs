/*
 * Runs the program under different UI cultures and checks that the visible texts change and come
 * back. One test opens a fresh main form under each culture and reads four strings: a label, a
 * chart title, a validator message and an engine error. The other test switches the language
 * through the program's own dialog and checks that field contents survive the rebuild. Both tests
 * save the thread's UI culture and restore it afterward.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using PrintChart;
using QRodEngine;
using Tallevo.QRod;
using Xunit;
using static QRod.Tests.Ui;

namespace QRod.Tests
{
	[Collection("WinForms")]
	public class LanguageTests
	{
		[Fact]
		public void SpanishUICultureTranslatesTheProgramAndEnglishComesBack()
		{
			// Texts changes the thread's UI culture, so the original is restored in the finally
			// block.
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				string[] english = Texts("en-US");
				string[] spanish = Texts("es-ES");
				string[] again = Texts("en-US");

				// Every one of the four strings must change in Spanish. Reading English a second
				// time must give the first strings back exactly.
				for (int i = 0; i < english.Length; i++)
				{
					Assert.NotEqual(english[i], spanish[i]);
				}
				Assert.Equal(english, again);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}

		/// <summary>
		/// Opens the language dialog through the menu handler, checks the given radio button and
		/// clicks OK.
		/// </summary>
		private static void SwitchTo(MainForm form, string radioButton)
		{
			WhileOpen<LanguageSetting, object>(() => Call(form, "mnuLanguage_Click", form, EventArgs.Empty), dialog =>
			{
				Get<RadioButton>(dialog, radioButton).Checked = true;
				Get<Button>(dialog, "btnOK").PerformClick();
			});
			// The error icon of a replaced field blinks on a timer for a while.
			DateTime end = DateTime.Now.AddSeconds(1);
			while (DateTime.Now < end)
			{
				// DoEvents pumps the message queue so the timer's ticks actually run during the
				// wait.
				Application.DoEvents();
			}
		}

		[Fact]
		public void LanguageMenuRebuildsTheWindowWithFlaggedOrNonNumericFields()
		{
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			// The test starts in English, so the first label read is the English caption.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
			try
			{
				using (MainForm form = Open())
				{
					string english = Text(form, "lblPumpDepth");
					string depth = Text(form, "cmbPumpDepth");
					Control efficiency = Get<Control>(form, "txtUnitEfficiency");
					// The value 150 is above 100 percent. It must survive the window rebuild
					// exactly as typed.
					efficiency.Text = "150";
					Assert.True(Validate(efficiency));
					SwitchTo(form, "rbSpanish");
					Assert.NotEqual(english, Text(form, "lblPumpDepth"));
					Assert.Equal("150", Text(form, "txtUnitEfficiency"));

					// A depth that is not a number keeps the depth read last.
					Get<Control>(form, "cmbPumpDepth").Text = "abc";
					SwitchTo(form, "rbEnglish");
					Assert.Equal(english, Text(form, "lblPumpDepth"));
					Assert.Equal(depth, Text(form, "cmbPumpDepth"));
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
				// Clears the Language registry value that the two switches leave behind.
				SetRegistry("Language", null);
			}
		}

		/// <summary>
		/// A caption of a new MainForm, the cards chart's title after a calculation, the validator's
		/// empty-field message and the engine's error for a pump wider than the tubing.
		/// </summary>
		private static string[] Texts(string culture)
		{
			// The culture is set before the form is created, so its resources load in that
			// culture.
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			using (MainForm form = Open())
			{
				Click(form, "btnCalculate_Click");
				UltraChartEx cards = Get<UltraChartEx>(Get<QRodGraphs>(form, "qrodGraphs"), "graphCards");

				Validator validator = new Validator();
				validator.ErrorProvider = new ErrorProvider();
				TextBox box = new TextBox();
				// The box is left empty, so validating it puts the empty-field message on the
				// ErrorProvider.
				validator.AddValidation(box, "X");
				Validate(box);

				QRodInputs inputs = new QRodInputs();
				// A 3 inch pump against a 2.441 inch tubing inside diameter makes Calculate throw.
				// Record.Exception captures the exception so its localized message can be read.
				inputs.PumpDiameter = 3;
				inputs.TubingID = 2.441;
				string engineError = Record.Exception(() => new QRodEngine.QRod().Calculate(ref inputs, new QRodSettings())).Message;

				return new[] { Text(form, "lblPumpDepth"), cards.TitleTop.Text, validator.ErrorProvider.GetError(box), engineError };
			}
		}
	}
}
