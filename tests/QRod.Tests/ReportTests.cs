/*
 * Runs the report path end to end: after a calculation, the print handler fills the HTML template
 * into reportOut.html in the temp folder and writes the three chart images beside it, and the
 * print step that follows raises ErrorDialog. The theory runs in two UI cultures with opposite
 * unit, rod and pressure choices, so each optional section is kept in one run and stripped in the
 * other. The other tests draw charts on a bitmap and check pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using PrintChart;
using Tallevo.QRod;
using Xunit;
using static QRod.Tests.Ui;

namespace QRod.Tests
{
	/// <summary>
	/// Print Report through mnuPrintReport_Click, which ends at the written report on this machine,
	/// and the chart printing that Print Plots uses.
	/// </summary>
	[Collection("WinForms")]
	public class ReportTests
	{
		private static readonly string[] Images = { "graphCards.jpg", "graphPumpVelocity.jpg", "graphTorque.jpg" };

		[Theory]
		[InlineData("en-US", false, "black", "BeginSteelRods", new[] { "FiberGlassRods", "FiberGlassOutputs", "AccumulatorPressure", "ResPressure" })]
		[InlineData("es-ES", true, "red", "Resultados", new[] { "SteelRods", "CB" })]
		public void PrintReportWritesTheFilledTemplateAndTheCharts(string culture, bool airBalFiberglassReservoir, string loadingColor, string kept, string[] hidden)
		{
			// The UI culture chooses the template's language, which is why the Spanish case looks
			// for "Resultados"; it is restored in finally.
			CultureInfo previous = Thread.CurrentThread.CurrentUICulture;
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			// This class does not clear the registry per test, so it is cleared here before the
			// form reads its defaults.
			ClearRegistry();
			try
			{
				using (MainForm form = Open())
				{
					if (airBalFiberglassReservoir)
					{
						Get<ComboBox>(form, "cmbUnitType").Text = "AirBal";
						Get<RadioButton>(form, "rbFGlassSteelRods").Checked = true;
						Get<RadioButton>(form, "rbResPress").Checked = true;
						// A large pump deep down on grade K steel below the fiberglass.
						Get<ComboBox>(form, "cmbPumpDepth").Text = "9000";
						Get<ComboBox>(form, "cmbPumpDiameter").Text = "2.25";
						Get<ComboBox>(form, "cmbRodGrade").Text = "K";
					}
					Click(form, "btnCalculate_Click");
					// The images are deleted first, so the size checks below prove that this run
					// wrote them.
					foreach (string image in Images)
					{
						File.Delete(Path.Combine(Path.GetTempPath(), image));
					}

					// The shell's Print verb is refused here; the program reports it in its error dialog.
					WhileOpen<ErrorDialog, bool>(() => { Click(form, "mnuPrintReport_Click"); return true; }, dialog => dialog.Close());

					string report = File.ReadAllText(Path.Combine(Path.GetTempPath(), "reportOut.html"));
					// No "lbl" followed by a capital letter may remain, so every label placeholder
					// in the template has been replaced.
					Assert.DoesNotMatch("lbl[A-Z]", report);
					// The loading colour turns red when the heavy second design pushes loading
					// past 100 percent.
					Assert.Contains("color: " + loadingColor, report);
					Assert.Contains(Text(form, "lblRodTaper"), report);
					Assert.Contains(kept, report);
					foreach (string section in hidden)
					{
						// A stripped section leaves no Begin marker, but its End comment stays.
						Assert.DoesNotContain("Begin" + section, report);
						Assert.Contains("<!--End" + section + "-->", report);
					}
					AssertWellFormed(report);
					foreach (string image in Images)
					{
						Assert.Contains("src=\"" + image + "\"", report);
						Assert.True(new FileInfo(Path.Combine(Path.GetTempPath(), image)).Length > 0, image);
					}
				}
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = previous;
			}
		}

		/// <summary>
		/// Every element is closed in order, with nothing left open.
		/// </summary>
		private static void AssertWellFormed(string html)
		{
			Stack<string> open = new Stack<string>();
			// Comments and the DOCTYPE are removed first so their text is not read as tags;
			// Singleline lets a comment span several lines.
			string body = Regex.Replace(html, "<!--.*?-->|<!DOCTYPE[^>]*>", "", RegexOptions.Singleline);
			foreach (Match tag in Regex.Matches(body, @"<(/?)([a-zA-Z0-9]+)[^>]*>"))
			{
				string name = tag.Groups[2].Value.ToLowerInvariant();
				// meta, img and br are void elements and have no closing tag.
				if (name == "meta" || name == "img" || name == "br")
				{
					continue;
				}
				if (tag.Groups[1].Value == "")
				{
					open.Push(name);
				}
				else
				{
					// Every closing tag has to match the innermost open tag; a closing tag with
					// nothing open makes Pop throw, which also fails the test.
					Assert.Equal(name, open.Pop());
				}
			}
			Assert.Empty(open);
		}

		[Fact]
		public void PrintedChartIsNotPaintedOver()
		{
			using (MainForm form = Open())
			using (Bitmap page = new Bitmap(500, 400))
			{
				Click(form, "btnCalculate_Click");
				UltraChartEx chart = Get<UltraChartEx>(Get<QRodGraphs>(form, "qrodGraphs"), "graphCards");
				// PrintChart takes the Graphics by ref, and a variable declared in a using
				// statement cannot be passed by ref, so g is declared first and then disposed by
				// using(g).
				Graphics g = Graphics.FromImage(page);
				using (g)
				{
					g.Clear(Color.White);
					chart.PrintChart(new Rectangle(50, 50, 400, 300), ref g);
				}
				// The chart's title sits in the middle of its top edge.
				int dark = 0;
				// The scan covers the middle 200 px of the top 30 px of the chart's rectangle, and
				// more than 20 dark pixels there means the title was drawn and not covered over.
				for (int x = 150; x < 350; x++)
				{
					for (int y = 50; y < 80; y++)
					{
						Color c = page.GetPixel(x, y);
						if (c.R < 100 && c.G < 100 && c.B < 100)
						{
							dark++;
						}
					}
				}
				Assert.True(dark > 20);
				// The centre of the chart rectangle must not be yellow.
				Assert.NotEqual(Color.Yellow.ToArgb(), page.GetPixel(250, 200).ToArgb());
			}
		}

		[Fact]
		public void PrintedPageHoldsOnlyTheCharts()
		{
			using (MainForm form = Open())
			using (Bitmap page = new Bitmap(850, 1100))
			using (Graphics g = Graphics.FromImage(page))
			{
				Click(form, "btnCalculate_Click");
				g.Clear(Color.White);
				// The print-page handler is called directly with margin bounds of 650 by 900 at
				// (100, 100) on an 850 by 1100 page, with no page settings.
				Call(form, "OnDocumentPrintPage", form, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));

				// The first chart ends at 373 and the second starts at 413: nothing is drawn between.
				for (int y = 373; y < 413; y++)
				{
					for (int x = 0; x < page.Width; x++)
					{
						// Every pixel across the full width of the band between the two charts has
						// to stay white.
						Assert.Equal(Color.White.ToArgb(), page.GetPixel(x, y).ToArgb());
					}
				}
			}
		}
	}
}
