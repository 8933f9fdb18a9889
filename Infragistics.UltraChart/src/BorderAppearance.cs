using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI;

using Infragistics.UltraChart.Shared.Styles;

using Infragistics.UltraChart.Resources.Editor;

namespace Infragistics.UltraChart.Resources.Appearance
{

	/// <summary>
	/// Stores the appearance ( attributes ) that are associated with a chart's Border and Borders. 
	/// </summary>
	/// <remarks> This class saves all of the attributes that are related to the appearance of a chart's border. It holds the Color, Thickness and DrawStyle of the border. The draw style determines if the border is solid or dotted etc, as enumerated in LineDrawStyle. This class also holds the corner radius of the border so that it may be drawn with rounded corners and the Raised property that determines whether a 3D effect will be applied when drawing the border.</remarks>
	[Serializable()]

	public class BorderAppearance : ChartAppearance
	{
	
		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public BorderAppearance() : base() {}

		/// <summary>
		///  Constuctor that sets the appearance Parent
		/// </summary>
		/// <param name="component"> The component parent the is setting this appearance</param>
		public BorderAppearance(IChartComponent component) : base(component) {}

		#endregion Constructors
		
		#region Properties

		#region Color
		/// <summary>
		/// Gets or sets the color of a chart's border.
		/// </summary>
		/// <remarks>
		/// <p class="body">To set the line width of the border, use the <b>Thickness</b> property. To set the draw style of the line, use the <b>LineStyle</b> property.</p>
		/// </remarks>
		[LocalizedDescription("SR_33"), NotifyParentProperty(true)]
		public Color Color
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				// A colour change refreshes the chart with the first flag false, while Thickness,
				// CornerRadius and Raised pass true.
				this.borderColor = value;
				UpdateAll( false , true );
			}
		}

		/// <summary>
		/// Determines if the Color needs to be serialized
		/// </summary>
		protected bool ShouldSerializeColor()
		{
			// The property getter is used for the comparison; Color equality also compares the
			// colour's name state, not only its ARGB value.
			return Color != DefaultConstants.D_BorderColor;
		}

		/// <summary>
		/// Resets the Color to its inital setting
		/// </summary>
		public void ResetColor()
		{
			// Assigning through the property also refreshes the chart.
			Color = DefaultConstants.D_BorderColor;
		}

		#endregion Color

		#region Thickness

		/// <summary>
		/// Gets or sets the line width of the border.
		/// </summary>
		/// <remarks>
		/// <p class="body">The relationship between thickness and the actual width of the line (in pixels) is determined by the graphics engine. To change the color of the border, use the <b>Color</b> property. To change the draw style of the line, use the <b>LineStyle</b> property.</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_38"), Editor(typeof(LineThicknessEditor), typeof(UITypeEditor))]
		public int Thickness
		{
			get
			{
				return this.borderThickness;
			}
			set
			{
				// The thickness must be between 0 and the line-thickness maximum; the field is
				// written only after validation passes.
				this.ValidatePropertyInt("Thickness", value, 0, DefaultConstants.D_LineLineThicknessMax );
				this.borderThickness = value;
				// Thickness passes true as the first flag, as the other changes that alter the
				// border's size or shape do.
				UpdateAll( true , true );
			}
		}

		/// <summary>
		/// Determines if the Thickness needs to be serialized
		/// </summary>
		protected bool ShouldSerializeThickness()
		{
			// Only a thickness other than the border default is serialized.
			return Thickness != DefaultConstants.D_BorderThickness;
		}

		/// <summary>
		/// Resets the Thicknes to its inital setting
		/// </summary>
		public void ResetThickness()
		{
			Thickness = DefaultConstants.D_BorderThickness;
		}

		#endregion Thickness

		#region Corner Radius
		/// <summary>
		/// Gets or sets the radius of the rounded corners of a chart's border.
		/// </summary>
		/// <remarks>
		/// <p class="body">CornerRadius can range from 0 to 50. The higher the value, the more pronounced the rounded corners will be.</p>
		/// </remarks>
		[LocalizedDescription("SR_267")]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[NotifyParentProperty(true), PersistenceMode(PersistenceMode.Attribute)]
		public int CornerRadius
		{
			get
			{
				return this.cornerRadius;
			}
			set
			{
				// Unlike Thickness, this setter does no range check on the value.
				this.cornerRadius = value;
				// CornerRadius passes true as the first flag, as Thickness does.
				UpdateAll( true , true );
			}
		}

		/// <summary>
		/// Determines if the CornerRadius needs to be serialized
		/// </summary>
		protected bool ShouldSerializeCornerRadius()
		{
			// Only a radius other than the default is serialized.
			return CornerRadius != DefaultConstants.D_CornerRadius;
		}

		/// <summary>
		/// Resets the CornerRadiusto its inital setting
		/// </summary>
		public void ResetCornerRadius()
		{
			CornerRadius = DefaultConstants.D_CornerRadius;
		}

		#endregion CornerRadius

		#region Raised

		/// <summary>
		/// Gets or sets whether an embossed (raised) 3-D effect is drawn around a chart's border.
		/// </summary>
		[LocalizedDescription("SR_239"), NotifyParentProperty(true)]
		public bool Raised
		{
			get
			{
				return this.mRaised;
			}
			set
			{
				// Changing the raised look passes true as the first flag, like the thickness and
				// radius changes.
				this.mRaised = value;
				UpdateAll( true , true );
			}
		}

		/// <summary>
		/// Determines if the Raised property needs to be serialzed
		/// </summary>
		protected bool ShouldSerializeRaised()
		{
			// Only a raised setting other than the default is serialized.
			return Raised != DefaultConstants.D_BorderRaised;
		}

		/// <summary>
		/// Resets the Raised property to its initial setting
		/// </summary>
		public void ResetRaised()
		{
			Raised = DefaultConstants.D_BorderRaised;
		}
		#endregion Raised

		#region DrawStyle

		/// <summary>
		/// Gets or sets the line draw style for the border.
		/// </summary>
		/// <remarks>
		/// <p class="body">The default style is <b>Solid</b>. For a complete list of available styles, see the <b>LineDrawStyle </b>enumerator.</p> <p class="note"><b>Note:</b> The affect of the draw style is dependent upon the graphic engine.</p>
		/// </remarks>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_39"), Editor(typeof(LineStyleEditor), typeof(UITypeEditor))]
		public LineDrawStyle DrawStyle
		{
			get
			{
				// The draw style is kept on the line style object, not in a field of this class.
				return this.lineStyle.DrawStyle;
			}
			set
			{
				this.lineStyle.DrawStyle = value;
				// DrawStyle passes false as the first flag, as Color does.
				UpdateAll(false, true);
			}
		}
		/// <summary>
		/// Determines if the DrawStyle needs to be serialized
		/// </summary>
		protected bool ShouldSerializeDrawStyle()
		{
			// The comparison is against the border draw-style default, not the line style's own
			// default.
			return DrawStyle != DefaultConstants.D_BorderDrawStyle;
		}

		/// <summary>
		/// Resets the DrawStyle to its inital setting
		/// </summary>
		public void ResetDrawStyle()
		{
			// Assigning through the property also refreshes the chart.
			DrawStyle = DefaultConstants.D_BorderDrawStyle;
		}

		#endregion DrawStyle

		#endregion Properties

		#region Fields

		/// <summary>
		/// Color of the border
		/// </summary>
		private System.Drawing.Color borderColor = DefaultConstants.D_BorderColor;
		/// <summary>
		/// Thickness of the border
		/// </summary>
		private int borderThickness = DefaultConstants.D_BorderThickness;
		/// <summary>
		/// Holds the line style for the border
		/// </summary>
		private LineStyle lineStyle = new LineStyle();

		/// <summary>
		/// Holds the corner radius
		/// </summary>
		private int cornerRadius = DefaultConstants.D_CornerRadius;

		/// <summary>
		/// Specifies if the border should be drawn raised.
		/// </summary>
		private bool mRaised = DefaultConstants.D_BorderRaised;
		#endregion Fields

		#region Methods

		/// <summary>
		/// Determines if the reset is necessary
		/// </summary>
        [EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)] 
        public bool ShouldSerialize() 
		{
			// This is true if any one of the five border settings differs from its default.
			return ShouldSerializeColor() || ShouldSerializeDrawStyle() || ShouldSerializeThickness() || ShouldSerializeCornerRadius() || ShouldSerializeRaised();
		}
		
		/// <summary>
		/// Displays a string representation of the object
		/// </summary>
		/// <returns>A display representation of the object</returns>
		public override string ToString()
		{
			// A thickness of zero or less is shown as the localized string instead of colour and
			// style.
			if ( this.borderThickness <= 0 )
			{
				return SR.GetString("SR_18");
			}
			else
			{
				// This shows the colour name and the draw style, for example "Black, Solid".
				return this.borderColor.Name + ", " + this.lineStyle.DrawStyle.ToString();
			}
			
		}

		#endregion Methods
	}
}
