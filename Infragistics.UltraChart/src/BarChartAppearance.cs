using System;
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;

using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Stores all the attributes that are related to Bar charts.
	/// </summary>
	/// <remarks> This class stores the attributes for all Bar Chart types </remarks>
	/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.BarChart3DAppearance"></seealso>
	public class BarChartAppearance : BarChart3DAppearance
	{
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public BarChartAppearance() : base() 
		{
			// The chart text collection holds a back reference to this appearance; it must be set
			// in both constructors.
			this.chartTextAppearance.cApp = this;
		}

		/// <summary>
		///  Constuctor that sets the Appearance Parent
		/// </summary>
		/// <param name="component"> The component parent of this type.</param>
		public BarChartAppearance(IChartComponent component) : base(component)
		{
			// The field initializer has already created the collection, so only the back reference
			// needs setting here.
			this.chartTextAppearance.cApp = this;
		}

		#endregion Constructors

		#region Properties

		#region SeriesSpacing
		/// <summary>
		/// Gets or sets the distance between each individual column bar group (where a group is one or more bars representing all of the bar charts series that fall on the same x-axis tick mark).
		/// </summary>  
		/// <remarks>
		/// <p class="body">The amount should be indicated as a percentage of the bar chart's width and should always be a value between 0 and 400. To view the effect of changing this property on a bar chart, see the <a href='Samples_UltraChart.htm' target='_blank'>QuickSilver</a> sample <b>Bar Chart - Spacing Between Bars</b>, on the <b>UltraChart</b> tab.</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_37")]
		public int SeriesSpacing
		{
			get
			{
				return this.series_spacing;
			}
			set
			{
				// SeriesSpacing has its own upper limit, separate from the BarSpacing maximum.
				this.ValidatePropertyInt("SeriesSpacing", value, 0, DefaultConstants.D_BarColumnSeriesSpacingMax);
				this.series_spacing = value;
				UpdateAll( false , true );
			}
		}

		/// <summary>
		/// Determines if the SeriesSpacing property needs to be serialized
		/// </summary>
		protected bool ShouldSerializeSeriesSpacing()
		{
			// This is compared with the series-spacing default, not the inter-spacing default.
			return this.series_spacing != DefaultConstants.D_BarColumnSeriesSpacing;
		}

		/// <summary>
		/// Resets the SeriesSpacing property
		/// </summary>
		public void ResetSeriesSpacing()
		{
			// The setter validates the value and refreshes the chart.
			this.SeriesSpacing = DefaultConstants.D_BarColumnSeriesSpacing;
		}

		#endregion SeriesSpacing

		#region NullHandling

		/// <summary>
		/// Gets or sets how charts handle null values.
		/// </summary>
		/// <remarks>
		/// <p class="body">A null (or DBNull) value in the series exists if a cell in the associated IDataConnector object is a null value. The choices available are Zero, DontPlot and Interpolate. Zero means that null values should be treated like zeros in a mathematical sense. DontPlot means that data associated with null values, be they data points or other features, should not be plotted at all. Interpolate applies to chart types that have axes and it means that if a null data value falls between two non-null data points, a new data point should be interpolated by finding the straight-line midpoint between these two data points. The midpoint is calculated from the IsTimeScale and IsLogScale properties of the XAxis object and the IsLogScale property of the YAxis object. (To view the effects of these properties, set any one of the values to be plotted on a log scale and observe the effect).</p>
		/// </remarks>
		[LocalizedDescription("SR_278")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				// This field hides the base class's null-handling field, so the base NullHandling
				// property keeps a separate value.
				this.nullHandling = value;
				UpdateAll( false , true );
			}

		}
		/// <summary>
		/// Determines if the NullHandling property must be serialized
		/// </summary>
		protected bool ShouldSerializeNullHandling()
		{
			// Only a non-default value is serialized.
			return this.nullHandling != DefaultConstants.D_NullHandler;
		}

		/// <summary>
		/// Resets the NullHandling property
		/// </summary>
		public void ResetNullHandling()
		{
			// The field is written directly, so the chart is not refreshed by this reset.
			this.nullHandling = DefaultConstants.D_NullHandler;
		}

		#endregion NullHandling

		#region ChartText

		/// <summary>
		/// Gets or sets the appearance of Chart Text elements for a chart. 
		/// </summary>
		/// <remarks>Chart Text elements each have a PE property that determines how that element will look in the chart. For example, to set the appearance of a ChartText element named <b>A</b>, use the statement <P>MyChart.ChartTextAppearances.Items.Add(chart27.ChartTextAppearances.PE);   <P>and then configure the appearance of the element using attribute setting <b>MyChart.ChartTextAppearances.Item(“A”).Text</b>, <b>MyChart.ChartTextAppearances.Item(“A”).Chrome </b>etc.</p></remarks>
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_283"), NotifyParentProperty(true)]
		public ChartTextCollection ChartText
		{
			get
			{
				// This returns the live collection; there is no setter, and changes are made
				// through the collection itself.
				return this.chartTextAppearance;
			}
             
		}

		/// <summary>
		/// Determines if the ChartText collection is different
		/// then its default value.
		/// </summary>
		protected bool ShouldSerializeChartText()
		{
			// Any item in the collection marks ChartText for serialization; an empty collection
			// counts as the default.
			return chartTextAppearance.Count > 0;
		}

		/// <summary>
		/// Resets the ChartText collection to the empty.
		/// </summary>
		public void ResetChartText()
		{
			// A new collection replaces the old one rather than clearing it, so any reference held
			// elsewhere still sees the old items.
			this.chartTextAppearance = new ChartTextCollection();
			// The back reference must be set again on the new collection, as in the constructors.
			this.chartTextAppearance.cApp = this;
			// The chart is refreshed so the removed text is no longer drawn.
			this.UpdateAll(false, true);
		}
		#endregion ChartText

		#endregion Properties

		#region Fields

		/// <summary>
		/// The space between each series of bars or columns of bars on a Chart.
		/// </summary>
		private int series_spacing = DefaultConstants.D_BarColumnSeriesSpacing;

		/// <summary>
		/// Holds how null values are handled
		/// </summary>
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;

		/// <summary>
		/// Holds the chart text collection
		/// </summary>
		private ChartTextCollection chartTextAppearance  = new ChartTextCollection();

		#endregion Fields

		#region Methods

		/// <summary>
		/// Determines if the reset is necessary
		/// </summary>
        [EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool ShouldSerialize()
		{
			// This is true if either spacing, null handling or chart text differs from its
			// default.
			return ShouldSerializeBarSpacing() || ShouldSerializeSeriesSpacing() ||  ShouldSerializeNullHandling() || ShouldSerializeChartText();
		}

		#endregion
	}
}
