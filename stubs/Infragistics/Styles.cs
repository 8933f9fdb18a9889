// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the style enums, default values and label style that the appearance classes and the
// program name. Enums hold only the members that are named.
using System.Drawing;

namespace Infragistics.UltraChart.Shared.Styles
{
	public enum ChartType
	{
		ScatterChart
	}

	public enum GradientStyle
	{
		None,
		Horizontal,
		Vertical,
		ForwardDiagonal,
		BackwardDiagonal,
		HorizontalBump,
		VerticalBump,
		Circular,
		Rectangular,
		Elliptical
	}

	public enum FillHatchStyle
	{
		None
	}

	public enum PaintElementType
	{
		SolidFill,
		Gradient,
		Hatch,
		Image
	}

	/// <summary>
	/// How a paint element's image is fitted; the stand-in paints no element images.
	/// </summary>
	public enum ImageFitStyle
	{
	}

	public enum NullHandling
	{
		/// <summary>A missing value counts as zero.</summary>
		Zero
	}

	/// <summary>
	/// Values match System.Drawing.Drawing2D.DashStyle.
	/// </summary>
	public enum LineDrawStyle
	{
		Solid = 0,
		Dot = 2
	}

	public enum TextOrientation
	{
		Horizontal,
		/// <summary>Turned a quarter left: reads bottom to top.</summary>
		VerticalLeftFacing,
		/// <summary>Turned a quarter right: reads top to bottom.</summary>
		VerticalRightFacing
	}

	public enum AxisNumber
	{
		X_Axis,
		Y_Axis,
		X2_Axis,
		Y2_Axis,
		Z_Axis,
		Z2_Axis
	}

	public enum AxisItemLabelFormat
	{
		None,
		DataValue,
		ItemLabel,
		Label_and_Data,
		Custom
	}

	public enum AxisSeriesLabelFormat
	{
		None,
		SeriesLabel,
		Custom
	}

	/// <summary>
	/// How tick marks are spaced: Percentage places one every TickmarkPercentage of the range,
	/// DataInterval one every TickmarkInterval in data units.
	/// </summary>
	public enum AxisTickStyle
	{
		Percentage,
		DataInterval
	}

	public enum SymbolIcon
	{
		Circle
	}

	public enum SymbolIconSize
	{
		Medium
	}

	/// <summary>
	/// CustomLinear blends the series colours from ColorBegin to ColorEnd.
	/// </summary>
	public enum ColorModels
	{
		CustomLinear
	}

	public enum RulerGenre
	{
		Continuous
	}

	public enum StackStyle
	{
		Normal
	}

	/// <summary>
	/// Margins handed to a spline appearance; the stand-in lays out no legend, so it keeps none.
	/// </summary>
	public class Margins
	{
	}

	/// <summary>
	/// The chart as the appearance classes see it. Control.Invalidate implements Invalidate.
	/// </summary>
	public interface IChartComponent
	{
		ChartType ChartType { get; }

		/// <summary>Set by DataAppearance.DataBind: the data is to be read again.</summary>
		bool DataBindMe { get; set; }

		bool IsDesignMode();

		void ResetDemoData();

		/// <summary>Repaints the chart after a setting changed.</summary>
		void Invalidate();
	}

	/// <summary>
	/// Text settings of axis labels.
	/// </summary>
	public class LabelStyle
	{
		public Font Font { get; set; } = DefaultConstants.D_AxisLabelFont;
		public Color FontColor { get; set; } = DefaultConstants.D_TitleFontColor;
		public StringAlignment HorizontalAlign { get; set; } = StringAlignment.Near;
		public StringAlignment VerticalAlign { get; set; } = StringAlignment.Center;
		public TextOrientation Orientation { get; set; } = TextOrientation.Horizontal;
		public int RotationAngle { get; set; }
		public bool Flip { get; set; }
		public bool WrapText { get; set; } = DefaultConstants.D_TextWrapText;
		public bool ClipText { get; set; }
		public bool FontSizeBestFit { get; set; }

		public LabelStyle Copy()
		{
			return (LabelStyle)this.MemberwiseClone();
		}
	}

	/// <summary>
	/// Default label formats by chart type and axis. Every axis of the scatter chart, the one
	/// chart the stand-in draws, shows data values.
	/// </summary>
	public class ChartAxisFormatSource
	{
		public string this[ChartType type, AxisNumber axis]
		{
			get { return FormatStringFrom(this.GetItemFormats(type, axis)); }
		}

		public AxisItemLabelFormat GetItemFormats(ChartType type, AxisNumber axis)
		{
			return DefaultConstants.D_AxisLabelItemFormat;
		}

		public static string FormatStringFrom(AxisItemLabelFormat format)
		{
			switch (format)
			{
				case AxisItemLabelFormat.DataValue:
					return DefaultConstants.D_AxisLabelFormatData;
				case AxisItemLabelFormat.ItemLabel:
					return DefaultConstants.D_AxisLabelFormatItem;
				case AxisItemLabelFormat.Label_and_Data:
					return DefaultConstants.D_AxisLabelFormatItemData;
				default:
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Default values of the appearance settings. Not static, so that the data namespace can
	/// name it too (Infragistics.UltraChart.Data.DefaultConstants).
	/// </summary>
	public class DefaultConstants
	{
		protected DefaultConstants()
		{
		}

		// Text; the fonts come first because the label styles below are built from them.
		public static readonly Font D_AxisLabelFont = new Font("Microsoft Sans Serif", 7F);
		public static readonly Font D_TitleFont = new Font("Microsoft Sans Serif", 8.25F);
		public static readonly Color D_TitleFontColor = Color.Black;
		public const bool D_TextWrapText = false;

		// Axis labels. A label format names the value with <DATA_VALUE:format>.
		public const string D_AxisLabelFormatData = "<DATA_VALUE:00.##>";
		public const string D_AxisLabelFormatItem = "<ITEM_LABEL>";
		public const string D_AxisLabelFormatItemData = "<ITEM_LABEL> <DATA_VALUE:00.##>";
		public const string D_AxisLabelFormatSeries = "<SERIES_LABEL>";
		public const AxisItemLabelFormat D_AxisLabelItemFormat = AxisItemLabelFormat.DataValue;
		public const AxisSeriesLabelFormat D_AxisLabelSeriesFormat = AxisSeriesLabelFormat.SeriesLabel;
		public const bool D_AxisLabelVisible = true;
		public static readonly LabelStyle D_AxisXLabelStyle = new LabelStyle { HorizontalAlign = StringAlignment.Center, VerticalAlign = StringAlignment.Near };
		public static readonly LabelStyle D_AxisX2LabelStyle = new LabelStyle { HorizontalAlign = StringAlignment.Center, VerticalAlign = StringAlignment.Far };
		public static readonly LabelStyle D_AxisYLabelStyle = new LabelStyle { HorizontalAlign = StringAlignment.Far };
		public static readonly LabelStyle D_AxisY2LabelStyle = new LabelStyle { HorizontalAlign = StringAlignment.Near };
		public static readonly LabelStyle D_AxisZLabelStyle = new LabelStyle();

		// Border
		public static readonly Color D_BorderColor = Color.Black;
		public const int D_BorderThickness = 1;
		public const LineDrawStyle D_BorderDrawStyle = LineDrawStyle.Solid;
		public const bool D_BorderRaised = false;
		public const int D_CornerRadius = 0;

		// Lines
		public const int D_LineChartLineThickness = 1;
		public const int D_LineLineThicknessMax = 50;
		public const LineDrawStyle D_LineChartDrawStyle = LineDrawStyle.Solid;
		public const float D_SplineChartSplineTension = 0.3F;
		public static readonly Margins D_LegendMargins = new Margins();

		// Data
		public const int D_ColumnIndexMax = 1000;
		public const int D_DataRowLabelsColumn = -1;
		public const bool D_DataUseRowLabels = false;
		public const bool D_DataSwapRowsAndColumns = false;
		public const bool D_DataZeroAligned = false;
		public const NullHandling D_NullHandler = NullHandling.Zero;

		// Scatter chart
		public const int D_ScatterChartColumnX = 0;
		public const int D_ScatterChartColumnY = 1;
		public const bool D_ScatterChartConnectWithLines = false;
		public const bool D_ScatterChartUseGroupByColumn = false;
		public const int D_ScatterChartGroupByColumn = 0;
		public const char D_ScatterChartSymbol = 'X';
		public static readonly Font D_ScatterChartSymbolFont = new Font("Microsoft Sans Serif", 7F);
		public const SymbolIcon D_ScatterChartSymbolIcon = SymbolIcon.Circle;
		public const SymbolIconSize D_ScatterChartSymbolIconSize = SymbolIconSize.Medium;

		// Bar, stack and pie charts
		public const int D_BarColumnInterSpacing = 0;
		public const int D_BarColumnInterSpacingMax = 100;
		public const int D_BarColumnSeriesSpacing = 1;
		public const int D_BarColumnSeriesSpacingMax = 100;
		public const StackStyle D_StackStyle = StackStyle.Normal;
		public const int D_PieChartDataColIndex = -1;
		public const int PieRadiusFactor = 90;
		public const int D_PieChartStartAngle = 0;
		public const int D_PieChartBreakDistancePercentage = 10;
		public const bool D_PieChartBreakAllSlices = false;
		public const bool D_PieChartBreakAlternatingSlices = false;
		public const bool D_PieChartBreakOthersSlice = false;
		public const double D_PieChartOthersCategoryPercent = 3.0;
		public const string D_PieChartOthersCategoryText = "Others";
		public const int D_PieThickness = 20;

		// Chart control, axes, titles and colours
		public static readonly Color D_ChartBackColor = Color.White;
		public const string D_EmptyChartText = "No data";
		public const int D_AxisExtent = 30;
		public const int D_AxisLineThickness = 1;
		public static readonly Color D_AxisLineColor = Color.Black;
		public const double D_TickmarkPercentage = 10.0;
		public const double D_TickmarkInterval = 0.0;
		public const AxisTickStyle D_TickmarkStyle = AxisTickStyle.Percentage;
		public static readonly Color D_GridLinesColor = Color.LightGray;
		public const byte D_GridLinesAlphaLevel = 255;
		public const LineDrawStyle D_GridLinesDrawStyle = LineDrawStyle.Solid;
		public const RulerGenre D_TimeAxisStyle = RulerGenre.Continuous;
		public const int D_TitleExtent = 20;
		public const byte D_ColorAlphaLevel = 255;
		public static readonly Color D_ColorBegin = Color.DarkBlue;
		public static readonly Color D_ColorEnd = Color.LightSkyBlue;
		public const ColorModels D_ColorModel = ColorModels.CustomLinear;
		public static readonly Color D_TooltipsBackColor = Color.LightYellow;
	}
}
