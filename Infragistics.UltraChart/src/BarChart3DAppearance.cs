using System;
using System.ComponentModel;

using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// BarChart3DAppearance
	/// </summary>
	/// <remarks> This class stores all the appearance ( attributes ) that are specific to the BarChart3DAppearance type of Chart.</remarks>
	/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.ChartTypeAppearance"></seealso>
	public class BarChart3DAppearance : ChartTypeAppearance
	{
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public BarChart3DAppearance() : base() {}

		/// <summary>
		///  Constuctor that sets the Appearance Parent
		/// </summary>
		/// <param name="component"> The parent of this type.</param>
		public BarChart3DAppearance(IChartComponent component) : base(component) {}

		#endregion Constructors

		#region Properties

		#region BarSpacing
		/// <summary>
		/// Gets or sets the space between column bars for Clustered Column charts. 
		/// </summary>
		/// <remarks>
		/// <p class="body">BarSpacing is the amount of blank space between each individual column bar in a chart. The amount of blank space is determined as a percentage of the column width and thus must be a value between 0 and 400.</p> <p class="note"><b>Note</b> This property applied to Gantt charts as well.</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_36")]
		public int BarSpacing
		{
			get
			{
				return this.bar_spacing;
			}
			set
			{
				// Values outside 0 to the inter-spacing maximum are rejected by the validator
				// before the field is written.
				this.ValidatePropertyInt("BarSpacing", value, 0, DefaultConstants.D_BarColumnInterSpacingMax);
				this.bar_spacing = value;
				// This refreshes the chart with the same flag pair that the other spacing and
				// null-handling setters use.
				UpdateAll( false , true );
			}

		}

		/// <summary>
		/// Determines if the BarSpacing needs to be serialized
		/// </summary>
		protected bool ShouldSerializeBarSpacing()
		{
			// BarSpacing is serialized only when it differs from the shared bar and column
			// inter-spacing default.
			return this.bar_spacing != DefaultConstants.D_BarColumnInterSpacing;
		}

		/// <summary>
		/// Resets the BarSpacing
		/// </summary>
		public void ResetBarSpacing()
		{
			// Going through the setter both validates the default and refreshes the chart.
			this.BarSpacing = DefaultConstants.D_BarColumnInterSpacing;
		}
		#endregion BarSpacing

		#region NullHandling

		/// <summary>
		/// Gets or sets how charts handle null values. 
		/// </summary>
		/// <remarks>
        /// <p class="body">A null (or DBNull) value in the series exists if a cell in the associated IDataConnector object is a null value. The choices available are Zero, DontPlot and Interpolate. Zero means that null values should be treated like zeros in a mathematical sense. DontPlot means that data associated with null values, be they data points or other features, should not be plotted at all. Interpolate applies to chart types that have axes and it means that if a null data value falls between two non-null data points, a new data point should be interpolated by finding the straight-line midpoint between these two data points. The midpoint is calculated from the IsTimeScale and IsLogScale properties of the XAxis object and the IsLogScale property of the YAxis object. (To view the effects of these properties, set any one of the values to be plotted on a log scale and observe the effect).</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_278")]
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				// No range check is done here; any NullHandling value is accepted.
				this.nullHandling = value;
				UpdateAll( false , true );
			}

		}

		/// <summary>
		/// Determines if the NullHandling property needs to be serialized
		/// </summary>
		protected bool ShouldSerializeNullHandling()
		{
			// Only a value other than the default null handler is serialized.
			return this.nullHandling != DefaultConstants.D_NullHandler;
		}

		/// <summary>
		/// Resets the NullHandling property
		/// </summary>
		public void ResetNullHandling()
		{
			// The field is written directly, so UpdateAll is not called by this reset.
			this.nullHandling = DefaultConstants.D_NullHandler;
		}
		#endregion NullHandling

		#endregion Properties

		#region Fields
		/// <summary>
		/// Sets the spacing between bars for Clustered Column charts
		/// </summary>
		private int bar_spacing = DefaultConstants.D_BarColumnInterSpacing;

		/// <summary>
		/// Holds how null values are handled
		/// </summary>
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;
		#endregion Fields

		#region Methods

		/// <summary>
		/// Determines if the reset is necessary
		/// </summary>
        [EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool ShouldSerialize()
		{
            // This is true when either spacing or null handling differs from its default.
            return ShouldSerializeBarSpacing() || ShouldSerializeNullHandling();
		}

		#endregion
	}
}
