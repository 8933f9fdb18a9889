using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region SplineChartAppearance

    /// <summary>
    /// An appearance object that defines how a Spline Chart is displayed.
    /// </summary>
    public class SplineChartAppearance : LineChartAppearance
	{
        /// <summary>
        /// This is the line chart appearance plus one setting, SplineTension, which must lie
        /// between 0 and 0.5.
        /// </summary>
        float splineTension = Shared.Styles.DefaultConstants.D_SplineChartSplineTension;

		#region Initialization

		public SplineChartAppearance( ) : base()
		{
		}

		public SplineChartAppearance( Infragistics.UltraChart.Shared.Util.IChartComponent component ) : base( component )
		{
		}

		#endregion Initialization

		#region Properties


		/// <summary>
		/// Sets the tension, or gradient of the line.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_213")]
        public float SplineTension
		{
			get { return splineTension; }
			set 
			{ 
				// Validation comes before the store, so an invalid value throws without changing
				// the chart.
				ValidatePropertyDouble( "SplineTension", value, 0f, 0.5f );
                this.splineTension = value;
                UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Used by the component to determine if the SplineTension value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeSplineTension( )
		{
            return this.splineTension != Shared.Styles.DefaultConstants.D_SplineChartSplineTension;
		}

		/// <summary>
		/// Resets the SplineTension value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetSplineTension( )
		{
            // This is a direct field write that skips the setter's validation and redraw.
            splineTension = Shared.Styles.DefaultConstants.D_SplineChartSplineTension;
		}

		#endregion Properties

		#region ShouldSerialize

		/// <summary>
		/// Used by the component to determine if any of the values need to be serialized.
		/// </summary>
		/// <returns>A boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public new bool ShouldSerialize()
		{
			// Because this uses new, a caller holding a LineChartAppearance reference gets the
			// base check without the tension.
			return  base.ShouldSerialize() || this.ShouldSerializeSplineTension();
		}

		#endregion ShouldSerialize
	}
	#endregion SplineChartAppearance
}
