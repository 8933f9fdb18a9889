// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the appearance base classes and the neighbours of the appearance classes in
// Infragistics.UltraChart/src.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Base of every appearance: holds the chart component and repaints it when a setting
	/// changes.
	/// </summary>
	public class ChartAppearance
	{
		/// <summary>
		/// The chart this appearance belongs to, or null.
		/// </summary>
		protected internal IChartComponent component;

		public ChartAppearance()
		{
		}

		public ChartAppearance(IChartComponent component)
		{
			this.component = component;
		}

		public void SetComponent(IChartComponent component)
		{
			this.component = component;
		}

		/// <summary>
		/// Marks the settings changed. The stand-in caches nothing: it reads every setting and
		/// the bound data on each paint.
		/// </summary>
		public void SetDirty(bool dirty)
		{
		}

		/// <summary>
		/// Repaints the chart after a setting changed.
		/// </summary>
		public void UpdateAll(bool layout, bool repaint)
		{
			if (this.component != null)
				this.component.Invalidate();
		}

		protected void ValidatePropertyInt(string name, int value, int min, int max)
		{
			if (value < min || value > max)
				throw new ArgumentOutOfRangeException(name, value,
					string.Format("{0} must lie between {1} and {2}.", name, min, max));
		}

		protected void ValidatePropertyDouble(string name, double value, double min, double max)
		{
			if (value < min || value > max)
				throw new ArgumentOutOfRangeException(name, value,
					string.Format("{0} must lie between {1} and {2}.", name, min, max));
		}
	}

	/// <summary>
	/// An appearance that is a property of another appearance and reports its changes to it.
	/// </summary>
	public class AppearanceHelper : ChartAppearance
	{
		private ChartAppearance parent;

		public AppearanceHelper()
		{
		}

		/// <summary>
		/// The property name is not kept: a change repaints the parent as a whole.
		/// </summary>
		public AppearanceHelper(ChartAppearance parent, string property)
			: base(parent == null ? null : parent.component)
		{
			this.parent = parent;
		}

		public void SetParentAppearance(ChartAppearance parent)
		{
			this.parent = parent;
		}

		public void SetParentProperty(string property)
		{
		}

		public void UpdateParentProperty()
		{
			if (this.parent != null)
				this.parent.UpdateAll(false, true);
		}
	}

	/// <summary>
	/// Base of the settings of one chart type.
	/// </summary>
	public class ChartTypeAppearance : ChartAppearance
	{
		public ChartTypeAppearance()
		{
		}

		public ChartTypeAppearance(IChartComponent component) : base(component)
		{
		}

		/// <summary>
		/// The chart-type appearances hand the component on under its utility name. The chart
		/// control implements that interface, so every component set here has it.
		/// </summary>
		protected new Infragistics.UltraChart.Shared.Util.IChartComponent component
		{
			get { return (Infragistics.UltraChart.Shared.Util.IChartComponent)base.component; }
		}
	}

	/// <summary>
	/// Settings of a line chart; the stand-in keeps them and draws only the scatter chart.
	/// </summary>
	public class LineChartAppearance : ChartTypeAppearance
	{
		public LineChartAppearance()
		{
		}

		public LineChartAppearance(IChartComponent component) : base(component)
		{
		}

		public int Thickness { get; set; } = DefaultConstants.D_LineChartLineThickness;
		public LineDrawStyle DrawStyle { get; set; } = DefaultConstants.D_LineChartDrawStyle;
		public LineCap StartStyle { get; set; } = LineCap.NoAnchor;
		public LineCap EndStyle { get; set; } = LineCap.NoAnchor;
		public bool MidPointAnchors { get; set; }
		public NullHandling NullHandling { get; set; } = DefaultConstants.D_NullHandler;

		public void ResetThickness()
		{
			this.Thickness = DefaultConstants.D_LineChartLineThickness;
		}

		public void ResetDrawStyle()
		{
			this.DrawStyle = DefaultConstants.D_LineChartDrawStyle;
		}

		public void ResetStartStyle()
		{
			this.StartStyle = LineCap.NoAnchor;
		}

		public void ResetEndStyle()
		{
			this.EndStyle = LineCap.NoAnchor;
		}

		public void ResetMidPointAnchors()
		{
			this.MidPointAnchors = false;
		}

		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return this.Thickness != DefaultConstants.D_LineChartLineThickness
				|| this.DrawStyle != DefaultConstants.D_LineChartDrawStyle
				|| this.StartStyle != LineCap.NoAnchor
				|| this.EndStyle != LineCap.NoAnchor
				|| this.MidPointAnchors
				|| this.NullHandling != DefaultConstants.D_NullHandler;
		}
	}

	/// <summary>
	/// Settings of an area chart; it has none of its own in the stand-in.
	/// </summary>
	public class AreaChartAppearance : ChartTypeAppearance
	{
		public AreaChartAppearance()
		{
		}

		public AreaChartAppearance(IChartComponent component) : base(component)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return false;
		}
	}

	/// <summary>
	/// Labels of a pie chart; the stand-in keeps no label settings of its own.
	/// </summary>
	public class PieLabelAppearance : AppearanceHelper
	{
		public PieLabelAppearance()
		{
		}

		public PieLabelAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return false;
		}
	}

	/// <summary>
	/// Text items placed on a chart. The stand-in draws none, so the collection stays empty.
	/// </summary>
	public class ChartTextCollection : CollectionBase
	{
		/// <summary>
		/// The appearance the collection belongs to.
		/// </summary>
		public ChartAppearance cApp;
	}

	/// <summary>
	/// Style of a drawn line.
	/// </summary>
	public class LineStyle
	{
		public LineDrawStyle DrawStyle { get; set; } = LineDrawStyle.Solid;
	}

	/// <summary>
	/// Default values a PaintElement starts from and resets to.
	/// </summary>
	internal class DefaultPaintElement
	{
		public DefaultPaintElement(byte fillOpacity, byte fillStopOpacity, byte strokeOpacity, int strokeWidth,
			Color stroke, bool shadow, Color fill, Color fillStopColor, WrapMode imageWrapMode,
			FillHatchStyle hatch, GradientStyle fillGradientStyle, PaintElementType elementType)
		{
			this.FillOpacity = fillOpacity;
			this.FillStopOpacity = fillStopOpacity;
			this.StrokeOpacity = strokeOpacity;
			this.StrokeWidth = strokeWidth;
			this.Stroke = stroke;
			this.Shadow = shadow;
			this.Fill = fill;
			this.FillStopColor = fillStopColor;
			this.ImageWrapMode = imageWrapMode;
			this.Hatch = hatch;
			this.FillGradientStyle = fillGradientStyle;
			this.ElementType = elementType;
		}

		public byte FillOpacity { get; }
		public byte FillStopOpacity { get; }
		public byte StrokeOpacity { get; }
		public int StrokeWidth { get; }
		public Color Stroke { get; }
		public bool Shadow { get; }
		public Color Fill { get; }
		public Color FillStopColor { get; }
		public WrapMode ImageWrapMode { get; }
		public FillHatchStyle Hatch { get; }
		public GradientStyle FillGradientStyle { get; }
		public PaintElementType ElementType { get; }
		public ImageFitStyle ImageFitStyle { get; }
	}

	/// <summary>
	/// Shows a PaintElement's settings as expandable properties in the designer.
	/// </summary>
	public class PaintElementConverter : ExpandableObjectConverter
	{
	}

	/// <summary>
	/// The part of the data appearance that src/DataAppearance.cs leaves out, and the bound
	/// table for the chart to draw.
	/// </summary>
	public partial class DataAppearance
	{
		protected bool ShouldSerializeUseMinMax()
		{
			return this.useMinMax;
		}

		/// <summary>
		/// The table behind the DataSource (a DataTable, DataView or DataSet), or null.
		/// </summary>
		internal DataTable GetDataTable()
		{
			return this.GetTable(this.DataSource);
		}
	}
}
