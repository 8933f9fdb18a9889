// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the appearances the chart control holds besides those in
// Infragistics.UltraChart/src (axes, grid lines, titles, colour model, tooltips). A changed
// setting repaints the chart.
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The chart's six axes. The scatter chart draws X and Y.
	/// </summary>
	public class AxesAppearance
	{
		public AxesAppearance(IChartComponent component)
		{
			this.X = new AxisAppearance(component, AxisNumber.X_Axis);
			this.Y = new AxisAppearance(component, AxisNumber.Y_Axis);
			this.X2 = new AxisAppearance(component, AxisNumber.X2_Axis);
			this.Y2 = new AxisAppearance(component, AxisNumber.Y2_Axis);
			this.Z = new AxisAppearance(component, AxisNumber.Z_Axis);
			this.Z2 = new AxisAppearance(component, AxisNumber.Z2_Axis);
		}

		public AxisAppearance X { get; }
		public AxisAppearance Y { get; }
		public AxisAppearance X2 { get; }
		public AxisAppearance Y2 { get; }
		public AxisAppearance Z { get; }
		public AxisAppearance Z2 { get; }
	}

	/// <summary>
	/// One axis: its labels, grid lines, tick marks and the space its labels take.
	/// </summary>
	public class AxisAppearance : ChartAppearance
	{
		private int extent = DefaultConstants.D_AxisExtent;
		private int lineThickness = DefaultConstants.D_AxisLineThickness;
		private double tickmarkInterval = DefaultConstants.D_TickmarkInterval;
		private double tickmarkPercentage = DefaultConstants.D_TickmarkPercentage;
		private AxisTickStyle tickmarkStyle = DefaultConstants.D_TickmarkStyle;
		private bool visible = true;

		public AxisAppearance(IChartComponent component, AxisNumber axisNumber) : base(component)
		{
			this.Labels = new AxisLabelAppearance(this, "Labels", axisNumber);
			// The labels start from the defaults of their axis and of the chart type.
			this.Labels.Reset();
			this.ScrollScale = new ScrollScaleAppearance(this, "ScrollScale");
			this.MajorGridLines = new GridlinesAppearance(this, "MajorGridLines");
			this.MinorGridLines = new GridlinesAppearance(this, "MinorGridLines");
			this.TimeAxisStyle = new TimeAxisAppearance(this, "TimeAxisStyle");
		}

		public AxisLabelAppearance Labels { get; }
		public ScrollScaleAppearance ScrollScale { get; }
		/// <summary>Lines across the plot at each tick mark.</summary>
		public GridlinesAppearance MajorGridLines { get; }
		/// <summary>Kept only; the stand-in draws no minor grid lines.</summary>
		public GridlinesAppearance MinorGridLines { get; }
		public TimeAxisAppearance TimeAxisStyle { get; }

		/// <summary>
		/// Pixels taken by the axis labels beside the plot.
		/// </summary>
		public int Extent
		{
			get { return this.extent; }
			set { this.extent = value; this.UpdateAll(true, true); }
		}

		public int LineThickness
		{
			get { return this.lineThickness; }
			set { this.lineThickness = value; this.UpdateAll(false, true); }
		}

		/// <summary>
		/// Data distance between tick marks, used by the DataInterval tick style.
		/// </summary>
		public double TickmarkInterval
		{
			get { return this.tickmarkInterval; }
			set { this.tickmarkInterval = value; this.UpdateAll(true, true); }
		}

		/// <summary>
		/// Distance between tick marks as a percentage of the axis range.
		/// </summary>
		public double TickmarkPercentage
		{
			get { return this.tickmarkPercentage; }
			set { this.tickmarkPercentage = value; this.UpdateAll(true, true); }
		}

		public AxisTickStyle TickmarkStyle
		{
			get { return this.tickmarkStyle; }
			set { this.tickmarkStyle = value; this.UpdateAll(true, true); }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.UpdateAll(true, true); }
		}
	}

	/// <summary>
	/// Colour and style of an axis' grid lines.
	/// </summary>
	public class GridlinesAppearance : AppearanceHelper
	{
		private byte alphaLevel = DefaultConstants.D_GridLinesAlphaLevel;
		private Color color = DefaultConstants.D_GridLinesColor;
		private LineDrawStyle drawStyle = DefaultConstants.D_GridLinesDrawStyle;

		public GridlinesAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
		}

		/// <summary>
		/// Opacity of the lines, 0 to 255; it replaces the alpha of Color.
		/// </summary>
		public byte AlphaLevel
		{
			get { return this.alphaLevel; }
			set { this.alphaLevel = value; this.UpdateParentProperty(); }
		}

		public Color Color
		{
			get { return this.color; }
			set { this.color = value; this.UpdateParentProperty(); }
		}

		public LineDrawStyle DrawStyle
		{
			get { return this.drawStyle; }
			set { this.drawStyle = value; this.UpdateParentProperty(); }
		}
	}

	/// <summary>
	/// How a time axis is ruled; kept only, as the scatter chart's axes are numeric.
	/// </summary>
	public class TimeAxisAppearance : AppearanceHelper
	{
		private RulerGenre timeAxisStyle = DefaultConstants.D_TimeAxisStyle;

		public TimeAxisAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
		}

		public RulerGenre TimeAxisStyle
		{
			get { return this.timeAxisStyle; }
			set { this.timeAxisStyle = value; this.UpdateParentProperty(); }
		}
	}

	/// <summary>
	/// A title on one side of the chart. The left title reads bottom to top.
	/// </summary>
	public class TitleAppearance : ChartAppearance
	{
		private string text = string.Empty;
		private Font font = DefaultConstants.D_TitleFont;
		private StringAlignment horizontalAlign = StringAlignment.Near;
		private bool visible = true;
		private bool wrapText = DefaultConstants.D_TextWrapText;
		private int extent = DefaultConstants.D_TitleExtent;
		private bool fontSizeBestFit;

		public TitleAppearance(IChartComponent component) : base(component)
		{
		}

		public string Text
		{
			get { return this.text; }
			set { this.text = value; this.UpdateAll(false, true); }
		}

		public Font Font
		{
			get { return this.font; }
			set { this.font = value; this.UpdateAll(true, true); }
		}

		/// <summary>
		/// Where the text sits along its side of the chart.
		/// </summary>
		public StringAlignment HorizontalAlign
		{
			get { return this.horizontalAlign; }
			set { this.horizontalAlign = value; this.UpdateAll(false, true); }
		}

		public bool Visible
		{
			get { return this.visible; }
			set { this.visible = value; this.UpdateAll(true, true); }
		}

		public bool WrapText
		{
			get { return this.wrapText; }
			set { this.wrapText = value; this.UpdateAll(false, true); }
		}

		/// <summary>
		/// Pixels the title takes from the chart's side.
		/// </summary>
		public int Extent
		{
			get { return this.extent; }
			set { this.extent = value; this.UpdateAll(true, true); }
		}

		/// <summary>
		/// Kept only; the stand-in draws titles in their Font.
		/// </summary>
		public bool FontSizeBestFit
		{
			get { return this.fontSizeBestFit; }
			set { this.fontSizeBestFit = value; this.UpdateAll(false, true); }
		}
	}

	/// <summary>
	/// Series colours: CustomLinear blends from ColorBegin (first series) to ColorEnd (last).
	/// </summary>
	public class ColorAppearance : ChartAppearance
	{
		private byte alphaLevel = DefaultConstants.D_ColorAlphaLevel;
		private Color colorBegin = DefaultConstants.D_ColorBegin;
		private Color colorEnd = DefaultConstants.D_ColorEnd;
		private ColorModels modelStyle = DefaultConstants.D_ColorModel;

		public ColorAppearance(IChartComponent component) : base(component)
		{
		}

		/// <summary>
		/// Opacity of the series colours, 0 to 255.
		/// </summary>
		public byte AlphaLevel
		{
			get { return this.alphaLevel; }
			set { this.alphaLevel = value; this.UpdateAll(false, true); }
		}

		public Color ColorBegin
		{
			get { return this.colorBegin; }
			set { this.colorBegin = value; this.UpdateAll(false, true); }
		}

		public Color ColorEnd
		{
			get { return this.colorEnd; }
			set { this.colorEnd = value; this.UpdateAll(false, true); }
		}

		public ColorModels ModelStyle
		{
			get { return this.modelStyle; }
			set { this.modelStyle = value; this.UpdateAll(false, true); }
		}
	}

	/// <summary>
	/// Tooltip settings; kept only, as the stand-in shows no tooltips.
	/// </summary>
	public class TooltipsAppearance : ChartAppearance
	{
		public TooltipsAppearance(IChartComponent component) : base(component)
		{
		}

		public Color BackColor { get; set; } = DefaultConstants.D_TooltipsBackColor;
	}
}
