using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region StackAppearance

	/// <summary>
	/// An appearance object that defines how a stacked chart is displayed.
	/// </summary>
	public class StackAppearance : ChartTypeAppearance
	{
		#region Fields

		/// <summary>
		/// Value containing the StackStyle.
		/// </summary>
		Infragistics.UltraChart.Shared.Styles.StackStyle stackStyle = Shared.Styles.DefaultConstants.D_StackStyle;
		
		#endregion Fields

		#region Initialization

		public StackAppearance( ) : base( )
		{
		}

		public StackAppearance( Infragistics.UltraChart.Shared.Util.IChartComponent component ) : base( component )
		{
		}

		#endregion Initialization

		#region Properties


		/// <summary>
		/// Contains the Stacking style to use for each category.
		/// </summary>
		[NotifyParentProperty(true)]
		[PersistenceMode( PersistenceMode.Attribute)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]		
        public Infragistics.UltraChart.Shared.Styles.StackStyle StackStyle
		{
			// The style is stored as given, with no range check, and the chart is then redrawn.
			get { return this.stackStyle; }
			set 
			{ 
				this.stackStyle = value; 
				this.UpdateAll( false, true);
			}
		}

		/// <summary>
		/// Used by the component to determine if the StackStyle value is to be serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStackStyle( )
		{
            // Only a non-default style is saved.
            return this.stackStyle != Shared.Styles.DefaultConstants.D_StackStyle;
		}

		/// <summary>
		/// Resets the StackStyle value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStackStyle( )
		{
            // This writes the field directly, so resetting the style does not redraw the chart.
            this.stackStyle = Shared.Styles.DefaultConstants.D_StackStyle;
		}

		#endregion Properties

		#region ShouldSerialize

		/// <summary>
		/// Used by the component to determine if any of the custom values need to be serialized.
		/// </summary>
		/// <returns>A boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// StackStyle is the only setting this appearance serializes.
			return  this.ShouldSerializeStackStyle();
		}

		#endregion ShouldSerialize
	}

	#endregion StackAppearance

}
