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
			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				string[] english = Texts("en-US");
				string[] spanish = Texts("es-ES");
				string[] again = Texts("en-US");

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
		/// A caption of a new MainForm, the cards chart's title after a calculation, the validator's
		/// empty-field message and the engine's error for a pump wider than the tubing.
		/// </summary>
		private static string[] Texts(string culture)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			using (MainForm form = Open())
			{
				Click(form, "btnCalculate_Click");
				UltraChartEx cards = Get<UltraChartEx>(Get<QRodGraphs>(form, "qrodGraphs"), "graphCards");

				Validator validator = new Validator();
				validator.ErrorProvider = new ErrorProvider();
				TextBox box = new TextBox();
				validator.AddValidation(box, "X");
				Validate(box);

				QRodInputs inputs = new QRodInputs();
				inputs.PumpDiameter = 3;
				inputs.TubingID = 2.441;
				string engineError = Record.Exception(() => new QRodEngine.QRod().Calculate(ref inputs, new QRodSettings())).Message;

				return new[] { Text(form, "lblPumpDepth"), cards.TitleTop.Text, validator.ErrorProvider.GetError(box), engineError };
			}
		}
	}
}
