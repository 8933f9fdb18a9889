using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region SplineAreaChartAppearance

    /// <summary>
    /// An appearance object that defines how a Spline Area Chart is displayed.
    /// </summary>
    public class SplineAreaChartAppearance : AreaChartAppearance
	{
        /// <summary>
        /// This uses the same default and the same 0 to 0.5 range as the spline chart and spline
        /// line tension.
        /// </summary>
        float splineTension = Shared.Styles.DefaultConstants.D_SplineChartSplineTension;

		#region Initialization

		public SplineAreaChartAppearance( ) : base()
		{
		}

		public SplineAreaChartAppearance( Infragistics.UltraChart.Shared.Util.IChartComponent component ) : base( component )
		{
		}

		#endregion Initialization

		#region Properties


		/// <summary>
		/// Sets the tension, or gradient of the line.
		/// </summary>
		[LocalizedDescription("SR_213")]
        [NotifyParentProperty(true)]
        public float SplineTension
		{
			get { return splineTension; }
			set 
			{ 
				// The range is checked before the assignment, so an invalid tension leaves the old
				// value in place and throws.
				ValidatePropertyDouble( "SplineTension", value, 0f, 0.5f);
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
            // This assigns the field directly, so the reset does not go through UpdateAll.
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
			// This hides the base method with new rather than overriding it, so the tension is
			// included only when the call is made through this type.
			return  base.ShouldSerialize() || this.ShouldSerializeSplineTension();
		}

		#endregion ShouldSerialize
	}
	#endregion SplineAreaChartAppearance
}
