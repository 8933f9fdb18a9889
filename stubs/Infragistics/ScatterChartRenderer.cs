// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// a small renderer that draws the chart control as a scatter chart, and the series it reads
// from the bound table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Data.Series
{
	/// <summary>
	/// One series of a scatter chart: the points of the rows that share a group-by value.
	/// </summary>
	internal class XYSeries
	{
		public readonly List<double> X = new List<double>();
		public readonly List<double> Y = new List<double>();

		/// <summary>
		/// Splits the table's rows into series by the group-by column (one series when it is not
		/// used), in the order each value first appears. A row whose X or Y is null or not a
		/// finite number is left out.
		/// </summary>
		public static List<XYSeries> FromTable(DataTable table, ScatterChartAppearance scatter)
		{
			List<XYSeries> list = new List<XYSeries>();
			if (table == null)
				return list;

			int columns = table.Columns.Count;
			bool grouped = scatter.UseGroupByColumn;
			if (scatter.ColumnX >= columns || scatter.ColumnY >= columns
				|| (grouped && scatter.GroupByColumn >= columns))
				return list;

			Dictionary<object, XYSeries> byKey = new Dictionary<object, XYSeries>();
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState == DataRowState.Deleted
					|| row.IsNull(scatter.ColumnX) || row.IsNull(scatter.ColumnY))
					continue;

				double x = Convert.ToDouble(row[scatter.ColumnX], CultureInfo.InvariantCulture);
				double y = Convert.ToDouble(row[scatter.ColumnY], CultureInfo.InvariantCulture);
				if (double.IsNaN(x) || double.IsInfinity(x) || double.IsNaN(y) || double.IsInfinity(y))
					continue;

				object key = grouped ? row[scatter.GroupByColumn] : DBNull.Value;
				XYSeries series;
				if (!byKey.TryGetValue(key, out series))
				{
					series = new XYSeries();
					byKey.Add(key, series);
					list.Add(series);
				}
				series.X.Add(x);
				series.Y.Add(y);
			}
			return list;
		}
	}
}

namespace Infragistics.UltraChart.Core.Graphics
{
	using ChartControl = Infragistics.Win.UltraWinChart.UltraChart;
	using Graphics = System.Drawing.Graphics;

	/// <summary>
	/// Draws a chart control as a scatter chart: background, border, titles, axes scaled to the
	/// data with grid lines and tick labels, and one line (or row of points) per series.
	/// </summary>
	internal static class ScatterChartRenderer
	{
		/// <summary>Pixels between the border and the chart's contents.</summary>
		private const int Padding = 5;

		/// <summary>Pixels a tick mark reaches out from its axis.</summary>
		private const int TickLength = 3;

		/// <summary>Most tick marks one axis draws, whatever its tick percentage.</summary>
		private const int MaxTicks = 100;

		/// <summary>Share of a tick step by which the last tick may pass the axis' end through
		/// rounding and still be drawn.</summary>
		private const double TickTolerance = 1e-9;

		/// <summary>Radius in pixels of a point drawn when points are not joined by lines.</summary>
		private const float PointRadius = 2.5F;

		/// <summary>A label format's value token: &lt;DATA_VALUE&gt; or &lt;DATA_VALUE:format&gt;.</summary>
		private static readonly Regex DataValueToken = new Regex("<DATA_VALUE(?::([^>]*))?>");

		public static void Render(Graphics g, Rectangle bounds, ChartControl chart)
		{
			GraphicsState state = g.Save();
			using (SolidBrush back = new SolidBrush(chart.BackColor))
			{
				g.FillRectangle(back, bounds);
			}
			Rectangle area = DrawBorder(g, bounds, chart.Border);
			area.Inflate(-Padding, -Padding);
			area = DrawTitles(g, area, chart);

			List<XYSeries> series = XYSeries.FromTable(chart.Data.GetDataTable(), chart.ScatterChart);
			if (series.Count > 0)
			{
				DrawPlot(g, area, chart, series);
			}
			else
			{
				using (StringFormat format = new StringFormat())
				{
					format.Alignment = StringAlignment.Center;
					format.LineAlignment = StringAlignment.Center;
					DrawText(g, chart.EmptyChartText, chart.Font, chart.ForeColor, area, format, false);
				}
			}
			g.Restore(state);
		}

		private static Rectangle DrawBorder(Graphics g, Rectangle bounds, BorderAppearance border)
		{
			int thickness = border.Thickness;
			if (thickness <= 0)
				return bounds;

			using (Pen pen = LinePen(border.Color, thickness, border.DrawStyle))
			{
				float half = thickness / 2F;
				g.DrawRectangle(pen, bounds.X + half, bounds.Y + half,
					bounds.Width - thickness, bounds.Height - thickness);
			}
			bounds.Inflate(-thickness, -thickness);
			return bounds;
		}

		/// <summary>
		/// Draws the top, bottom and left titles along the area's sides and returns what is left.
		/// </summary>
		private static Rectangle DrawTitles(Graphics g, Rectangle area, ChartControl chart)
		{
			TitleAppearance top = chart.TitleTop;
			TitleAppearance bottom = chart.TitleBottom;
			TitleAppearance left = chart.TitleLeft;
			if (IsShown(top))
			{
				DrawTitle(g, top, new Rectangle(area.Left, area.Top, area.Width, top.Extent), false);
				area = Rectangle.FromLTRB(area.Left, area.Top + top.Extent, area.Right, area.Bottom);
			}
			if (IsShown(bottom))
			{
				DrawTitle(g, bottom, new Rectangle(area.Left, area.Bottom - bottom.Extent, area.Width, bottom.Extent), false);
				area = Rectangle.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - bottom.Extent);
			}
			if (IsShown(left))
			{
				DrawTitle(g, left, new Rectangle(area.Left, area.Top, left.Extent, area.Height), true);
				area = Rectangle.FromLTRB(area.Left + left.Extent, area.Top, area.Right, area.Bottom);
			}
			return area;
		}

		private static bool IsShown(TitleAppearance title)
		{
			return title.Visible && !string.IsNullOrEmpty(title.Text);
		}

		private static void DrawTitle(Graphics g, TitleAppearance title, Rectangle cell, bool vertical)
		{
			using (StringFormat format = new StringFormat())
			{
				format.Alignment = title.HorizontalAlign;
				format.LineAlignment = StringAlignment.Center;
				if (!title.WrapText)
					format.FormatFlags = StringFormatFlags.NoWrap;
				DrawText(g, title.Text, title.Font, DefaultConstants.D_TitleFontColor, cell, format, vertical);
			}
		}

		/// <summary>
		/// Draws the axes and the series in the area: the Y labels take Axis.Y.Extent on the left,
		/// the X labels Axis.X.Extent below, and the plot the rest.
		/// </summary>
		private static void DrawPlot(Graphics g, Rectangle area, ChartControl chart, List<XYSeries> series)
		{
			AxisAppearance xAxis = chart.Axis.X;
			AxisAppearance yAxis = chart.Axis.Y;
			Rectangle plot = Rectangle.FromLTRB(
				area.Left + (yAxis.Visible ? yAxis.Extent : 0), area.Top,
				area.Right, area.Bottom - (xAxis.Visible ? xAxis.Extent : 0));
			if (plot.Width <= 0 || plot.Height <= 0)
				return;

			bool zeroAligned = chart.Data.ZeroAligned;
			double[] xRange = Range(series.SelectMany(s => s.X), zeroAligned);
			double[] yRange = Range(series.SelectMany(s => s.Y), zeroAligned);
			DrawAxis(g, xAxis, true, plot, xRange[0], xRange[1]);
			DrawAxis(g, yAxis, false, plot, yRange[0], yRange[1]);

			ScatterChartAppearance scatter = chart.ScatterChart;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			for (int i = 0; i < series.Count; i++)
			{
				PointF[] points = new PointF[series[i].X.Count];
				for (int j = 0; j < points.Length; j++)
				{
					points[j] = new PointF(
						Position(series[i].X[j], xRange, plot.Left, plot.Width),
						Position(series[i].Y[j], yRange, plot.Bottom, -plot.Height));
				}

				Color color = SeriesColor(chart.ColorModel, i, series.Count);
				if (scatter.ConnectWithLines && points.Length > 1)
				{
					using (Pen pen = LinePen(color, scatter.LineAppearance.Thickness, scatter.LineAppearance.DrawStyle))
					{
						pen.LineJoin = LineJoin.Round;
						g.DrawLines(pen, points);
					}
				}
				else
				{
					using (SolidBrush brush = new SolidBrush(color))
					{
						foreach (PointF p in points)
							g.FillEllipse(brush, p.X - PointRadius, p.Y - PointRadius, 2 * PointRadius, 2 * PointRadius);
					}
				}
			}
		}

		/// <summary>
		/// Smallest and largest value, widened to take in zero when zero-aligned and to a width
		/// of 2 when all values are equal.
		/// </summary>
		private static double[] Range(IEnumerable<double> values, bool zeroAligned)
		{
			double min = values.Min();
			double max = values.Max();
			if (zeroAligned)
			{
				min = Math.Min(min, 0);
				max = Math.Max(max, 0);
			}
			if (max <= min)
			{
				min -= 1;
				max += 1;
			}
			return new double[] { min, max };
		}

		/// <summary>
		/// Pixel position of a value on an axis that starts at origin and runs length pixels
		/// (negative: upwards).
		/// </summary>
		private static float Position(double value, double[] range, int origin, int length)
		{
			return origin + (float)((value - range[0]) / (range[1] - range[0]) * length);
		}

		/// <summary>
		/// Draws an axis' grid lines, line, tick marks and tick labels. The X axis runs along the
		/// plot's bottom, the Y axis up its left side; a tick mark comes every
		/// TickmarkPercentage of the range, or every TickmarkInterval for the DataInterval style,
		/// starting at its low end.
		/// </summary>
		private static void DrawAxis(Graphics g, AxisAppearance axis, bool isX, Rectangle plot, double min, double max)
		{
			double[] range = new double[] { min, max };
			int origin = isX ? plot.Left : plot.Bottom;
			int length = isX ? plot.Width : -plot.Height;
			double step = axis.TickmarkStyle == AxisTickStyle.DataInterval ? axis.TickmarkInterval
				: (max - min) * axis.TickmarkPercentage / 100.0;
			int count = step > 0 ? (int)Math.Min(MaxTicks, Math.Floor((max - min) / step + TickTolerance)) : 0;
			float spacing = count > 0 ? (float)Math.Abs(length * step / (max - min)) : Math.Abs(length);

			AxisLabelAppearance labels = axis.Labels;
			bool vertical = labels.Orientation == TextOrientation.VerticalLeftFacing;
			GridlinesAppearance gridLines = axis.MajorGridLines;
			using (Pen grid = LinePen(Color.FromArgb(gridLines.AlphaLevel, gridLines.Color), 1, gridLines.DrawStyle))
			using (Pen line = LinePen(DefaultConstants.D_AxisLineColor, axis.LineThickness, LineDrawStyle.Solid))
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
			{
				// Labels sit next to the axis, centred on their tick. Vertical text runs up the
				// cell, so the string format's directions turn with it.
				format.Alignment = isX == vertical ? StringAlignment.Far : StringAlignment.Center;
				format.LineAlignment = isX == vertical ? StringAlignment.Center
					: (isX ? StringAlignment.Near : StringAlignment.Far);
				for (int i = 0; i <= count; i++)
				{
					double value = min + i * step;
					float p = Position(value, range, origin, length);
					if (isX)
						g.DrawLine(grid, p, plot.Top, p, plot.Bottom);
					else
						g.DrawLine(grid, plot.Left, p, plot.Right, p);
					if (!axis.Visible)
						continue;

					RectangleF cell;
					if (isX)
					{
						g.DrawLine(line, p, plot.Bottom, p, plot.Bottom + TickLength);
						cell = new RectangleF(p - spacing / 2, plot.Bottom + TickLength, spacing, axis.Extent - TickLength);
					}
					else
					{
						g.DrawLine(line, plot.Left - TickLength, p, plot.Left, p);
						cell = new RectangleF(plot.Left - axis.Extent, p - spacing / 2, axis.Extent - TickLength, spacing);
					}
					if (labels.Visible)
						DrawText(g, FormatLabel(labels.ItemFormatString, value), labels.Font, labels.FontColor, cell, format, vertical);
				}
				if (!axis.Visible)
					return;
				if (isX)
					g.DrawLine(line, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
				else
					g.DrawLine(line, plot.Left, plot.Top, plot.Left, plot.Bottom);
			}
		}

		/// <summary>
		/// The label format with each &lt;DATA_VALUE:format&gt; replaced by the value in that
		/// .NET number format ("N0": whole number with group separators).
		/// </summary>
		private static string FormatLabel(string format, double value)
		{
			return DataValueToken.Replace(format,
				m => value.ToString(m.Groups[1].Success ? m.Groups[1].Value : null));
		}

		/// <summary>
		/// Colour of series index of count: the colour model's blend from ColorBegin to ColorEnd,
		/// at its AlphaLevel.
		/// </summary>
		private static Color SeriesColor(ColorAppearance model, int index, int count)
		{
			float t = count > 1 ? (float)index / (count - 1) : 0F;
			Color from = model.ColorBegin;
			Color to = model.ColorEnd;
			return Color.FromArgb(model.AlphaLevel,
				Blend(from.R, to.R, t), Blend(from.G, to.G, t), Blend(from.B, to.B, t));
		}

		private static int Blend(int from, int to, float t)
		{
			return (int)Math.Round(from + (to - from) * t);
		}

		private static Pen LinePen(Color color, int width, LineDrawStyle style)
		{
			Pen pen = new Pen(color, width);
			pen.DashStyle = (DashStyle)style;
			return pen;
		}

		/// <summary>
		/// Draws text in a cell. Vertical text reads bottom to top: the format's Alignment then
		/// runs up the cell (Far is the top) and its LineAlignment across it (Far is the right).
		/// </summary>
		private static void DrawText(Graphics g, string text, Font font, Color color, RectangleF cell,
			StringFormat format, bool vertical)
		{
			using (SolidBrush brush = new SolidBrush(color))
			{
				if (!vertical)
				{
					g.DrawString(text, font, brush, cell, format);
					return;
				}
				GraphicsState state = g.Save();
				g.TranslateTransform(cell.Left, cell.Bottom);
				g.RotateTransform(-90);
				g.DrawString(text, font, brush, new RectangleF(0, 0, cell.Height, cell.Width), format);
				g.Restore(state);
			}
		}
	}
}
