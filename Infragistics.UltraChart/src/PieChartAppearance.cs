using System;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.UltraChart.Data;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance 
{
	/// <summary>
	/// Appearance settings for pie charts as well as most other properties associated with the pie chart type.
	/// </summary>
	public class PieChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public PieChartAppearance()
		{
			// The text collection is created by its field initializer before this body runs. Its
			// back-reference must point at this appearance so that text edits reach the right
			// parent.
			chartTextAppearance.cApp = this;
			// when the labelAppearance is created, we need
			// to reassign the parent to the current instance
			// this is done in the constructor because any form
			// of the CAGO will not see this fixup method in
			// the CAGO therefore, we need to do it manually.
			labelAppearance = new PieLabelAppearance(this, "Labels");
		}
			
		/// <summary>
		/// Sets the column index of the legend item.
		/// </summary>
		public void SetDataColumnIndex(int i)
		{
			dataColumnIndex = i;
		}


		/// <summary>
		/// Creates new instance of the PieChartAppearance class and associates IChartComponet to this instance.
		/// </summary>
		/// <param name="component">An object that implements IChartPropertyChange interface.</param>
		public PieChartAppearance(IChartComponent component) : base(component)
		{
			chartTextAppearance.cApp = this;
			// when the labelAppearance is created, we need
			// to reassign the parent to the current instance
			// this is done in the constructor because any form
			// of the CAGO will not see this fixup method in
			// the CAGO therefore, we need to do it manually.
			labelAppearance = new PieLabelAppearance(this, "Labels");
		}

		/// <summary>
		/// Pie Label Appearance object.
		/// </summary>
		private PieLabelAppearance labelAppearance;

		/// <summary>
		/// Returns the pie label appearance properties.
		/// </summary>
		[TypeConverterAttribute(typeof(ExpandableObjectConverter)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		LocalizedDescription("SR_106"),
		PersistenceMode(PersistenceMode.InnerProperty)]
		public PieLabelAppearance Labels 
		{
			get 
			{
				return labelAppearance;
			}

			// The parent and property name are set again so that changes on the new label object
			// report to this appearance as "Labels". Passing null throws at SetParentAppearance.
			set
			{
				labelAppearance = value;
				labelAppearance.SetParentAppearance(this);
				labelAppearance.SetParentProperty("Labels");
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of Labels should be serialized.
		/// </summary>
		/// <returns>true if this instance of Labels should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLabels() 
		{
			return labelAppearance.ShouldSerialize();
		}
		
		/// <summary>
		/// Resets the Labels property to the default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLabels()
		{
			// The new label object is made as in the constructors and set through the Labels
			// setter, so its changes report to this appearance and the chart is redrawn.
			Labels = new PieLabelAppearance(this, "Labels");
		}   

		/// <summary>
		/// The list of explicitly broken slices.
		/// </summary>
		private ArrayList breakSlices = new ArrayList();

		/// <summary>
		/// The column of data to use when plotting the slices.
		/// </summary>
		private int dataColumnIndex = DefaultConstants.D_PieChartDataColIndex;

		// GENERAL

		/// <summary>
		/// Gets or sets the column of the data source that holds the values of the pie chart.
		/// </summary>
		[NotifyParentProperty(true),
		LocalizedDescription("SR_107")]
		public int ColumnIndex 
		{
			get
			{ 
				return dataColumnIndex;
			}
			set
			{ 
				// -1 is accepted as the lowest value, so the index can be left unset. The upper
				// bound comes from D_ColumnIndexMax.
				ValidatePropertyInt("ColumnIndex", value, -1, DefaultConstants.D_ColumnIndexMax);
				dataColumnIndex = value;
				UpdateAll(false, true);
			}

		}

		/// <summary>
		/// Determines whether this instance of ColumnIndex should be serialized.
		/// </summary>
		/// <returns>true if this instance of ColumnIndex should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnIndex ()
		{
			return dataColumnIndex != DefaultConstants.D_PieChartDataColIndex;
		}

		/// <summary>
		/// Resets the ColumnIndex property back to its default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnIndex()
		{
			ColumnIndex = DefaultConstants.D_PieChartDataColIndex;
		}


        /// <summary>
        /// Gets or sets a value that specifies the size factor of the Pie.        
        /// </summary>
		[LocalizedDescription("SR_240"),
		NotifyParentProperty(true)]
		public int RadiusFactor 
		{
			get 
			{
				return radiusFactor;
			}
			set 
			{
				// RadiusFactor is not validated.
				radiusFactor = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of RadiusFactor should be serialized.
		/// </summary>
		/// <returns>true if this instance should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeRadiusFactor() 
		{
			return this.RadiusFactor != DefaultConstants.PieRadiusFactor;
		}
		
		/// <summary>
		/// Resets the RadiusFactor property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRadiusFactor() 
		{
			this.RadiusFactor = DefaultConstants.PieRadiusFactor;
		}
		/// <summary>
		/// Radius factor for defining the circle of the Pie.
		/// </summary>
		private int radiusFactor = DefaultConstants.PieRadiusFactor;

		/// <summary>
		/// The angle where the first pie slice starts.
		/// </summary>
		private int startAngle = DefaultConstants.D_PieChartStartAngle;
		
		/// <summary>
		/// Gets or sets the angle where the trailing edge of the first pie slice starts. 
		/// </summary>
		[LocalizedDescription("SR_108"),
		NotifyParentProperty(true)]
		public int StartAngle 
		{
			get
			{ 
				return startAngle;
			}
			set
			{ 
				// 0 and 360 are both accepted, so the same angle has two valid values.
				ValidatePropertyInt("StartAngle", value, 0, 360);
				startAngle = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of StartAngle should be serialized.
		/// </summary>
		/// <returns>true if this instance of StartAngle should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStartAngle ()
		{
			return startAngle != DefaultConstants.D_PieChartStartAngle;
		}

		/// <summary>
		/// Resets the StartAngle property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStartAngle()
		{
			StartAngle = DefaultConstants.D_PieChartStartAngle;
		}

		/// <summary>
		/// The percentage that broken slices are moved from the center of the pie.
		/// </summary>
		private int breakDistancePercentage = DefaultConstants.D_PieChartBreakDistancePercentage;

		/// <summary>
		/// Gets or sets the percentage that pie slices will be exploded from center of pie when exploding is enabled.
		/// The valid range is between 0 to 100.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never),
		NotifyParentProperty(true),
		LocalizedDescription("SR_109")]
		public int BreakDistancePercentage 
		{
			get
			{ 
				return breakDistancePercentage;
			}
			set
			{ 
				ValidatePropertyInt("BreakDistancePercentage", value, 0, 100);
				breakDistancePercentage = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of BreakDistancePercentage should be serialized.
		/// </summary>
		/// <returns>true if this instance of BreakDistancePercentage should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakDistancePercentage ()
		{
			return breakDistancePercentage != DefaultConstants.D_PieChartBreakDistancePercentage;
		}

		/// <summary>
		/// Resets the BreakDistancePercentage property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakDistancePercentage()
		{
			BreakDistancePercentage = DefaultConstants.D_PieChartBreakDistancePercentage;
		}

		/// <summary>
		/// Whether all slices are broken.
		/// </summary>
		private bool breakAllSlices = DefaultConstants.D_PieChartBreakAllSlices;

		/// <summary>
		/// Determines whether all the slices are broken/exploded.
		/// </summary>
		[NotifyParentProperty(true),
		LocalizedDescription("SR_110")]
		public bool BreakAllSlices 
		{
			get
			{ 
				return breakAllSlices;
			}
			set
			{ 
				breakAllSlices = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of BreakAllSlices should be serialized.
		/// </summary>
		/// <returns>true if this instance of BreakAllSlices should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakAllSlices ()
		{
			return breakAllSlices != DefaultConstants.D_PieChartBreakAllSlices;
		}

		/// <summary>
		/// Resets the BreakAllSlices property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakAllSlices()
		{
			BreakAllSlices = DefaultConstants.D_PieChartBreakAllSlices;
		}

		/// <summary>
		/// Whether alternating slices are broken.
		/// </summary>
		private bool breakAlternatingSlices = DefaultConstants.D_PieChartBreakAlternatingSlices;

		/// <summary>
		/// Determines whether only the slices that have keys that are alternatingly even or odd
		/// will be exploded.  That is, only the slices 1, 3, 5, ..., will be exploded (begins with slice 1).
		/// BreakOddSlices OR BreakEvenSlices
		/// </summary>
		[LocalizedDescription("SR_111"),
		NotifyParentProperty(true)]
		public bool BreakAlternatingSlices 
		{
			get
			{ 
				return breakAlternatingSlices;
			}
			set
			{ 
				breakAlternatingSlices = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of BreakAlternatingSlices should be serialized.
		/// </summary>
		/// <returns>true if this instance of BreakAlternatingSlices should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakAlternatingSlices ()
		{
			return breakAlternatingSlices != DefaultConstants.D_PieChartBreakAlternatingSlices;
		}

		/// <summary>
		/// Resets the BreakAlternatingSlices property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakAlternatingSlices()
		{
			BreakAlternatingSlices = DefaultConstants.D_PieChartBreakAlternatingSlices;
		}

		/// <summary>
		/// Whether the "Others" slice is broken.
		/// </summary>
		private bool breakOthersSlice = DefaultConstants.D_PieChartBreakOthersSlice;

		/// <summary>
		/// Determines whether the others slice is broken/exploded.
		/// "Others" refers to pseudo-slices/points that are created by collapsing
		/// the real slices that are smaller than the OthersCategoryPercent.
		/// </summary>
		[LocalizedDescription("SR_112"),
		NotifyParentProperty(true)]
		public bool BreakOthersSlice 
		{
			get
			{ 
				return breakOthersSlice;
			}
			set
			{ 
				breakOthersSlice = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of BreakOthersSlice should be serialized.
		/// </summary>
		/// <returns>true if this instance of BreakOthersSlice should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakOthersSlice ()
		{
			return breakOthersSlice != DefaultConstants.D_PieChartBreakOthersSlice;
		}

		/// <summary>
		/// Resets the BreakOthersSlice property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakOthersSlice()
		{
			BreakOthersSlice = DefaultConstants.D_PieChartBreakOthersSlice;
		}

		/// <summary>
		/// The percentage below which slices are collected into the "Others" slice.
		/// </summary>
		private double othersCategoryPercent = DefaultConstants.D_PieChartOthersCategoryPercent;

		/// <summary>
		/// The text label of the "Others" slice.
		/// </summary>
		private string othersCategoryText = DefaultConstants.D_PieChartOthersCategoryText;

		/// <summary>
		/// Defines the percentage below 100 on which to default all remaining
		/// slices to the collective slice "Others".
		///
		/// e.g. if the pie slices are X, a, b, c, d, e, f, g, h, i, j, ..., and the percent is
		/// 69.4, then the combined sum of slices a-j may be &lt; 30.6%.
		/// In that case, the "others" slice will collapse slices a-j (if not more)
		/// into one pseudo-slice shown as a final "others" slice.
		/// </summary>
		[NotifyParentProperty(true),
		LocalizedDescription("SR_113")]
		public double OthersCategoryPercent {
			get {
				return othersCategoryPercent;
			}
			set {
				// The percent is not validated and always counts for serialization through its own
				// check. A value of 0 or below never takes slices into "Others".
				othersCategoryPercent = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Defines the text label for the "Others" slice. 
		/// </summary>
		[NotifyParentProperty(true),
		LocalizedDescription("SR_288")]
		public string OthersCategoryText {
			get {
				return othersCategoryText;
			}
			set {
				othersCategoryText = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of OthersCategoryText should be serialized.
		/// </summary>
		/// <returns>true if this instance of OthersCategoryText should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeOthersCategoryText() 
		{ 
			return othersCategoryText != DefaultConstants.D_PieChartOthersCategoryText; 
		}
		
		/// <summary>
		/// Determines whether this instance of OthersCategoryPercent should be serialized.
		/// </summary>
		/// <returns>true if this instance of OthersCategoryPercent should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeOthersCategoryPercent() 
		{ 
			return othersCategoryPercent != DefaultConstants.D_PieChartOthersCategoryPercent; 
		}
		
		/// <summary>
		/// Resets the OthersCategoryPercent property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOthersCategoryPercent() 
		{ 
			OthersCategoryPercent = DefaultConstants.D_PieChartOthersCategoryPercent; 
		}
		
		/// <summary>
		/// Resets the OthersCategoryText property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOthersCategoryText() 
		{ 
			OthersCategoryText = DefaultConstants.D_PieChartOthersCategoryText; 
		}

		
		/// <summary>
		/// Specifies whether a pie slice should be broken/exploded.
		/// </summary>
		/// <param name="sliceNumber">The slice number as taken from the data.</param>
		/// <param name="breakSlice">true to break the slice.</param>
		public void BreakSlice(int sliceNumber, bool breakSlice) 
		{
			// Slice numbers are stored only once, so breaking the same slice twice leaves one
			// entry. Un-breaking a slice that is not in the list does nothing, but the chart still
			// redraws.
			if (breakSlices != null) 
			{
				if (!breakSlice) 
				{
					breakSlices.Remove(sliceNumber);
				} 
				else 
				{
					if (!breakSlices.Contains(sliceNumber))
						breakSlices.Add(sliceNumber);
				}
			}
			UpdateAll(false, true);
		}

		/// <summary>
		/// Returns the list of only the slices that are explicitly broken based on 
		/// the configuration of the appearance settings.
		/// </summary>
		/// <returns>The list of explicitly broken slices.</returns>
		public IList GetOnlyExplicitlyBrokenSlices()
		{
			// This returns the live list, not a copy. Changes made by the caller alter which
			// slices are broken, without a redraw.
			return breakSlices;
		}

		/// <summary>
		/// Resets the BreakSlice property to its default value.
		/// </summary>
		public void BreakSliceReset() 
		{
			breakSlices.Clear();
			UpdateAll(false, true);
		}


		/// <summary>
		/// The thickness of the pie.
		/// </summary>
		private int pieThickness = DefaultConstants.D_PieThickness;

		/// <summary>
		/// Gets or sets the thickness of a 3D Pie charts.
		/// </summary>
		/// <remarks>
		///  <p class="body">The valid range is between 0 to 40, inclusively.</p>
		///  <p class="body">The PieThickness Property can be used to specify the relative height of the
		///  Pie Slices when the Data Values are represented in a 3-D Pie Chart.
		///  Thickness can range from 0 (no height) to 40 reletively high.</p>
		/// </remarks>
		[LocalizedDescription("SR_114"),
		NotifyParentProperty(true)]
		public int PieThickness 
		{
			get
			{ 
				return pieThickness;
			}
			set
			{
				// The range 0 to 40 is inclusive at both ends.
				ValidatePropertyInt("PieThickness", value, 0, 40);
				pieThickness = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of PieThickness should be serialized.
		/// </summary>
		/// <returns>true if this instance of PieThickness should be serialized; otherwise, false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializePieThickness ()
		{
			return pieThickness != DefaultConstants.D_PieThickness;
		}
		
		/// <summary>
		/// Resets the PieThickness property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPieThickness()
		{
			PieThickness = DefaultConstants.D_PieThickness;
		}

		/// <summary>
		/// The collection of text appearances of the chart.
		/// </summary>
		private ChartTextCollection chartTextAppearance = new ChartTextCollection();

		/// <summary>
		/// Gets or sets the collection of text appearances of the chart.
		/// </summary>
		/// <remarks>
		/// <p class="body"><b>ChartTextCollection</b> is used to customize the text to display at a particular location of the chart, can choose the location and alignment properties for each text to display. The alignment of chart text along X, Y or both axes is determined by the <b>Alignment</b> property. Possible values include <em>TopLeft</em>, <em>TopCenter</em>, <em>TopRight</em>, <em>Left</em>, <em>Center</em>, <em>Right</em>, <em>BottomLeft</em>, <em>BottomCenter</em> and <em>BottomRight</em>.</p>
		/// </remarks>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		LocalizedDescription("SR_283"),
		PersistenceMode(PersistenceMode.InnerProperty)]
		public ChartTextCollection ChartText 
		{ 
			get 
			{ 
				return chartTextAppearance; 
			} 
		}

		/// <summary>
		/// Gets whether this instance of ChartText should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartText() 
		{
			if ( chartTextAppearance.Count > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Resets the ChartText property value to the default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartText() 
		{
			// A new collection needs the back-reference again, just as in the constructors.
			// Otherwise its text edits would not reach this appearance.
			chartTextAppearance = new ChartTextCollection();
			chartTextAppearance.cApp = this;
			UpdateAll(false, true);
		}

		/// <summary>
		/// This method should not be used directly.  It is used by the 
		/// serialization of the ChartAppearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool ShouldSerialize()
		{
			return (ShouldSerializeBreakAllSlices() 
				|| ShouldSerializeBreakAlternatingSlices()
				|| ShouldSerializeBreakDistancePercentage()
				|| ShouldSerializeBreakOthersSlice()
				|| ShouldSerializeColumnIndex()
				|| ShouldSerializeLabels()
				|| ShouldSerializeOthersCategoryPercent()
				|| ShouldSerializeOthersCategoryText()
				|| ShouldSerializePieThickness()
				|| ShouldSerializeRadiusFactor()
				|| ShouldSerializeStartAngle()
				|| ShouldSerializeChartText());
		}
	}
}
