/*
 * Tests the chart appearance classes. Each test builds a fresh element, changes a setting, then
 * checks the element type, the serialization flags, the reset behavior, the brush produced or the
 * chart callbacks. A small chart class counts Invalidate calls and records the DataBindMe flag, so
 * repaints and rebinding can be counted without a real control. A filter class accepts the filter
 * calls and discards them.
 */
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Xunit;
using DataAppearance = Infragistics.UltraChart.Resources.Appearance.DataAppearance;

namespace QRod.Tests
{
	/// <summary>
	/// The chart's appearance classes as the designer and the chart call them: element types,
	/// what is saved and reset, brushes, and the bound data. The stand-in's enums name only their
	/// defaults, so other values are cast.
	/// </summary>
	public class ChartAppearanceTests
	{
		[Fact]
		public void ClearingHatchGradientOrImageGoesBackToSolidFill()
		{
			// One element goes through all three fill kinds in turn. Clearing each kind must also
			// undo the type that kind set, or the next check fails.
			PaintElement element = new PaintElement();
			element.Hatch = (FillHatchStyle)5;
			element.Hatch = FillHatchStyle.None;
			Assert.Equal(PaintElementType.SolidFill, element.ElementType);

			element.FillGradientStyle = GradientStyle.Horizontal;
			element.FillGradientStyle = GradientStyle.None;
			Assert.Equal(PaintElementType.SolidFill, element.ElementType);

			// The bitmap is disposed only after FillImage has been cleared, so the element never
			// holds a disposed image.
			using (Bitmap image = new Bitmap(4, 4))
			{
				element.FillImage = image;
				element.FillImage = null;
			}
			Assert.Equal(PaintElementType.SolidFill, element.ElementType);
		}

		[Fact]
		public void ShouldSerializeReportsEachChangedSetting()
		{
			// Each check sets exactly one non-default value on a fresh object, so a true result
			// can come only from that setting.
			ScatterChartAppearance scatter = new ScatterChartAppearance();
			scatter.NullHandling = (NullHandling)1;
			Assert.True(scatter.ShouldSerialize());

			PieChartAppearance pie = new PieChartAppearance();
			pie.RadiusFactor = 75;
			Assert.True(pie.ShouldSerialize());

			Assert.True(new PaintElement { FillStopOpacity = 128 }.ShouldSerialize());
			Assert.True(new PaintElement { ImageFitStyle = (ImageFitStyle)1 }.ShouldSerialize());
		}

		[Fact]
		public void ResetAllClearsImageStopOpacityAndFitStyle()
		{
			using (Bitmap image = new Bitmap(4, 4))
			{
				PaintElement element = new PaintElement(image);
				element.FillStopOpacity = 128;
				element.ImageFitStyle = (ImageFitStyle)1;

				// ResetAll must clear the image, the stop opacity and the fit style together.
				// ShouldSerialize returning false below proves that none of them is left changed.
				element.ResetAll();

				Assert.Null(element.FillImage);
				Assert.Equal(PaintElementType.SolidFill, element.ElementType);
				Assert.False(element.ShouldSerialize());
			}
		}

		[Fact]
		public void ToXmlWritesADefaultElement()
		{
			XmlElement xml = new PaintElement().ToXml(new XmlDocument());

			Assert.Equal("SolidFill", xml.GetAttribute("ElementType"));
			// XmlElement.GetAttribute returns an empty string when the attribute is absent, so
			// this passes whether FillImage is written empty or left out.
			Assert.Equal("", xml.GetAttribute("FillImage"));
		}

		[Fact]
		public void RectangleBrushesTakeTheFillOpacities()
		{
			PaintElement element = new PaintElement(Color.Red, Color.Blue);
			element.FillOpacity = 128;
			Rectangle rect = new Rectangle(0, 0, 10, 10);
			// A plain element with no gradient must give a SolidBrush, or the cast throws
			// InvalidCastException. Its alpha must equal FillOpacity, which is 128.
			using (SolidBrush brush = (SolidBrush)PaintElement.GetBrush(element, rect))
			{
				Assert.Equal(128, brush.Color.A);
			}

			// With a horizontal gradient, the start color takes FillOpacity (128) and the end
			// color takes FillStopOpacity (64).
			element.FillStopOpacity = 64;
			element.FillGradientStyle = GradientStyle.Horizontal;
			using (LinearGradientBrush brush = (LinearGradientBrush)PaintElement.GetBrush(element, rect))
			{
				Assert.Equal(128, brush.LinearColors[0].A);
				Assert.Equal(64, brush.LinearColors[1].A);
			}
		}

		[Fact]
		public void ResetLabelsStillRepaintsThePieOnLabelChanges()
		{
			Chart chart = new Chart();
			PieChartAppearance pie = new PieChartAppearance(chart);
			// The repaint count is read after the reset, so the reset's own repaints are not
			// counted. The one counted repaint shows that the new labels still reach the chart.
			pie.ResetLabels();
			int repaints = chart.Repaints;

			pie.Labels.UpdateParentProperty();

			Assert.Equal(repaints + 1, chart.Repaints);
		}

		[Fact]
		public void ColumnFiltersWorkOnDataSetsAndKeepTableEditsRebinding()
		{
			DataAppearance empty = new DataAppearance();
			// A DataSet with no tables has no columns to match by name. Excluding "Load" must not
			// throw, and column 0 stays included.
			empty.DataSource = new DataSet();
			empty.IncludeColumn("Load", false);
			Assert.False(empty.IsColumnExcluded(0));

			DataTable table = new DataTable();
			table.Columns.Add("Position", typeof(double));
			table.Columns.Add("Load", typeof(double));
			Chart chart = new Chart();
			DataAppearance data = new DataAppearance(chart);
			data.DataSource = table;
			data.IncludeColumn("Load", false);
			data.InitializeAppearance(new Filter());
			// The flag is cleared after binding, so only the row added next can set it back to
			// true.
			chart.DataBindMe = false;

			table.Rows.Add(1.0, 2.0);

			Assert.True(chart.DataBindMe);
		}

		/// <summary>
		/// A chart that counts its repaints.
		/// </summary>
		private class Chart : Infragistics.UltraChart.Shared.Util.IChartComponent
		{
			/// <summary>
			/// Counts Invalidate calls and nothing else.
			/// </summary>
			public int Repaints;

			public ChartType ChartType
			{
				get { return ChartType.ScatterChart; }
			}

			public bool DataBindMe { get; set; }

			/// <summary>
			/// Always false, so the appearance code under test takes its runtime path.
			/// </summary>
			public bool IsDesignMode()
			{
				return false;
			}

			public void ResetDemoData()
			{
			}

			public void Invalidate()
			{
				this.Repaints++;
			}
		}

		/// <summary>
		/// Chart data that takes the filter settings and keeps none of them.
		/// </summary>
		private class Filter : IChartData, IChartDataFilter
		{
			/// <summary>
			/// The filter calls are accepted and discarded.
			/// </summary>
			public void SetUseRowLabels(bool useRowLabels)
			{
			}

			public void SetRowLabelsColumn(int column)
			{
			}

			public void IncludeColumn(int column, bool include)
			{
			}
		}
	}
}
