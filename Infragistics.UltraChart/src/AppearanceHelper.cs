using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region ScrollScaleAppearance

    /// <summary>
    /// Appearance class that contains properties that detrmine the appearance of the scroll bars and scale.
    /// </summary>
	public class ScrollScaleAppearance : AppearanceHelper 
	{
        /// <summary>
        /// These defaults are repeated as literals in the checks below. Scroll defaults to 0 and
        /// Scale to 1.
        /// </summary>
        System.Drawing.Color sbOutline = System.Drawing.Color.Black;
		int sbWidth = 15;
		int sbHeight = 10;
        bool sbVisible = false;
		double _Scroll = .0;
		double _Scale = 1.0;

		public ScrollScaleAppearance()
               : base()
		{
		}
		
		public ScrollScaleAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
		}
		
		/// <summary>
		/// Sets the width (in pixels) of the scroll bar.
		/// </summary>
		[LocalizedDescription("SR_241")]
		[NotifyParentProperty(true)]
        public int Width
		{
			get
			{
				return this.sbWidth;
			}
			set
			{
				this.sbWidth = value;
				// Width, Height and Visible notify the parent property instead of calling
				// UpdateAll. They have no ShouldSerialize methods here.
				this.UpdateParentProperty( );
			}
		}

		/// <summary>
		/// Sets the height (in pixels) of the scroll bar.
		/// </summary>
		[LocalizedDescription("SR_242")]
		[NotifyParentProperty(true)]
        public int Height
		{
			get
			{
				return this.sbHeight;
			}
			set
			{
				this.sbHeight = value;
				this.UpdateParentProperty( );
			}
		}

		/// <summary>
		/// Indicates whether the scroll bars are visible.
		/// </summary>
		[LocalizedDescription("SR_243")]
		[NotifyParentProperty(true)]
        public bool Visible
		{
			get
			{
				return this.sbVisible;
			}
			set
			{
				this.sbVisible = value;
				this.UpdateParentProperty( );
			}
		}

		/// <summary>
		/// Sets the relative scroll position of the display.
		/// </summary>
		[LocalizedDescription("SR_262")]
        public virtual double Scroll
		{
			get
			{
				return this._Scroll;
			}
			set
			{
			  // Scroll is limited to the range 0.0 to 1.0. A value outside it throws before the
			  // field changes, so no notification is sent.
			  ValidatePropertyDouble("Scroll", value, 0.0, 1.0);
			  this._Scroll = value;
			  this.UpdateParentProperty( );
			}
		}

        /// <summary>
        /// Used by the component to determine if the Scroll value needs serialized.
        /// </summary>
        /// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeScroll( )
		{
            // The scroll position is saved only when it is above zero, which matches the default
            // of 0.
            return this._Scroll > 0;
		}

		/// <summary>
		/// Resets the Scroll value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected void ResetScroll( )
		{
            // This goes through the setter, so 0 is validated and the parent is notified.
            this.Scroll = 0;
		}

		/// <summary>
        /// Sets the depth of the scale to display.
		/// </summary>
		[LocalizedDescription("SR_263")]
        public virtual double Scale
		{
			get
			{
				return this._Scale;
			}
			set
			{
				// Scale is also limited to 0.0 to 1.0. A value of 1 presumably means no zoom,
				// given the default, and smaller values are saved.
				ValidatePropertyDouble( "Scale", value, 0.0, 1.0);
				this._Scale = value;
				this.UpdateParentProperty( );
			}
		}

        /// <summary>
        /// Used by the component to determine if the Scale value needs serialized.
        /// </summary>
        /// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeScale( )
		{
            // Any scale below 1.0 counts as changed, for example 0.5.
            return this._Scale < 1.0;
		}
		/// <summary>
		/// Resets the Scale value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected void ResetScale( )
		{
            this.Scale = 1d;
		}
	}

	#endregion ScrollScaleAppearance

	#region SkinAppearance

	/// <summary>
	/// Appearance class that contains properties that determine how a skin image is painted
	/// </summary>
    public class SkinAppearance : ChartAppearance
	{
		/// <summary>
		/// _PaintElement is the obsolete array form. _PEs is the collection that is actually
		/// exposed and serialized.
		/// </summary>
		bool	_ApplyRowWise;
		PaintElement[]	_PaintElement;
		PaintElementCollection _PEs;

		#region Constructor
	
		public SkinAppearance( ) : base()
		{
			// Both constructors set the same three defaults, and ShouldSerializeApplyRowWise and
			// ResetApplyRowWise assume the value true.
			_ApplyRowWise = true;
			_PaintElement = new PaintElement[0];
			_PEs = new PaintElementCollection();
		}

		public SkinAppearance(Infragistics.UltraChart.Shared.Util.IChartComponent component) : base(component)
		{
			_ApplyRowWise = true;
			_PaintElement = new PaintElement[0];
			_PEs = new PaintElementCollection();
			// Only the component constructor binds the collection to a component.
			_PEs.Component = component;
		}

		#endregion Constructor

        #region ApplyRowWise
        /// <summary>
        /// When true, a new instance of the image is created for each row/column drawn
        /// </summary>
		[LocalizedDescription("SR_268")]
		public bool ApplyRowWise 
		{
			get
			{
				return _ApplyRowWise;
			}
			set
			{
				_ApplyRowWise = value;
				this.UpdateAll( false, true );
			}
		}

		/// <summary>
		/// Used by the component to determine if the ApplyRowWise value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeApplyRowWise( )
		{
			bool bDefault = true;
			return this._ApplyRowWise != bDefault;
		}

		/// <summary>
		/// Resets the ApplyRowWise value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetApplyRowWise( )
		{
			this._ApplyRowWise = true;
		}
		#endregion ApplyRowWise

		#region ToString
		/// <summary>
		/// Returns a displayable form for VS designer
		/// </summary>
		/// <returns></returns>
		public override string ToString( )
		{
			// The check is made on the array, but the count reported comes from the collection, so
			// an empty collection gives "0 - element(s)".
			if( _PaintElement != null )
				return this._PEs.Count + " - element(s)";

			return "none";
		}
		#endregion ToString

        #region PEs
        [ NotifyParentProperty( true ) ]
		[ Editor(typeof(System.ComponentModel.Design.CollectionEditor),typeof(System.Drawing.Design.UITypeEditor)) ]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[ LocalizedDescription("SR_269") ]
		[ PersistenceMode( PersistenceMode.InnerProperty ) ]
		public PaintElementCollection PEs
		{
			get
			{
				return this._PEs;
			}
		}

		/// <summary>
		/// Used by the component to determine if the PaintElement value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializePEs( )
		{
			// The collection is saved only when it holds at least one element.
			return this._PEs != null && this._PEs.Count > 0;
		}

		/// <summary>
		/// Resets the PaintElement value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetPEs( )
		{
			// This clears the collection in place, so the PEs instance itself is never replaced.
			this._PEs.Clear( );
		}

		public PaintElementCollection GetElements()
		{
			return this._PEs;
		}
		#endregion PEs
		
		#region PaintElement 
        /// <summary>
		/// Array of custom-defined graphic elements to display in the chart area.
		/// </summary>
		[ Browsable(false)]
		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ LocalizedDescription("SR_269") ]
		[ Obsolete( "PaintElement [the array] is obsolete.  Please use PEs [the collection] instead.")]
		public PaintElement[] PaintElement
		{
			get
			{
				return this._PaintElement;
			}
			set
			{
				// Setting the array rebuilds the collection from it: the old elements are cleared
				// first, then each array element is added in order.
				this._PaintElement = value;
				this._PEs.Clear();

				// A null or empty array leaves the collection empty. A null array still counts as
				// "none" in ToString.
				if( value != null && value.Length > 0 )
				{
					foreach( PaintElement Element in value )
					{
						this._PEs.Add( Element );
					}
				}

				this.UpdateAll( false, true );
			}
		}

		/// <summary>
		/// Used by the component to determine if the PaintElement value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializePaintElement( )
		{
			return this._PaintElement != null && this._PaintElement.Length > 0;
		}

		/// <summary>
		/// Resets the PaintElement value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetPaintElement( )
		{
			// This resets only the array. Elements already copied into PEs remain.
			this._PaintElement =  new PaintElement[0];
		}
        #endregion PaintElement
		
		#region ShouldSerialize

        /// <summary>
        /// Used by the component to determine if any of the changed values need to be serialized.
        /// </summary>
        /// <returns>A boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
            // The obsolete array and the collection are checked separately, so either one can
            // cause the object to be saved.
            return this.ShouldSerializeApplyRowWise() ||
                this.ShouldSerializePaintElement() ||
                this.ShouldSerializePEs();
		}

		#endregion ShouldSerialize
	}
	#endregion SkinAppearance

    #region SplineAppearance

    /// <summary>
    /// Appearance class that contains properties that detrmine the appearance of the spline.
    /// </summary>
	public class SplineAppearance : AppearanceHelper 
	{
		private int lineThickness = Shared.Styles.DefaultConstants.D_LineChartLineThickness;
		private Infragistics.UltraChart.Shared.Styles.LineDrawStyle drawStyle = Shared.Styles.DefaultConstants.D_LineChartDrawStyle;
		private float splineTension = Shared.Styles.DefaultConstants.D_SplineChartSplineTension;
		
		public SplineAppearance()
		{
            // The parameterless constructors leave component null. Only the one-argument form
            // binds a component.
            component = null;
		}

        public SplineAppearance(Infragistics.UltraChart.Shared.Util.IChartComponent chartComponent)
		{
            component = chartComponent;
		}

        /// <summary>
        /// This is the constructor used by ScatterChartAppearance, registering this object under a
        /// parent property. The margins argument is not used here.
        /// </summary>
        internal SplineAppearance(ChartAppearance parent,
												 string property,
												 Shared.Styles.Margins margins)
            : base(parent, property)
		{
            component = null;
		}
		
		/// <summary>
        /// Sets the thickness of the spline in pixels.
		/// </summary>
        [LocalizedDescription("SR_0")]
        [NotifyParentProperty(true)]
		public int Thickness
		{
			get
			{
				return this.lineThickness;
			}
			set
			{
				// Thickness must lie between 0 and D_LineLineThicknessMax. A value outside that
				// range throws before the field changes.
				ValidatePropertyInt("Thickness", value, 0, Shared.Styles.DefaultConstants.D_LineLineThicknessMax);
				this.lineThickness = value;
                // Spline setters call UpdateAll(true, true) and then notify the parent property,
                // so a nested edit also reaches the owning appearance.
                UpdateAll(true, true);
                UpdateParentProperty();
			}
		}

		/// <summary>
		/// Used by the component to determine if the Thickness value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeThickness( )
		{
			return  this.lineThickness != Shared.Styles.DefaultConstants.D_LineChartLineThickness;
		}

		/// <summary>
		/// Resets the Thickness value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetThickness( )
		{
			// This goes through the setter, so a reset validates, redraws and notifies the parent.
			this.Thickness = Shared.Styles.DefaultConstants.D_LineChartLineThickness;
		}

		/// <summary>
        /// Sets the style in which the spline is drawn.
		/// </summary>
		[LocalizedDescription("SR_3")]
		[NotifyParentProperty(true)]
        public Infragistics.UltraChart.Shared.Styles.LineDrawStyle DrawStyle
		{
			get
			{
				return this.drawStyle;
			}
			set
			{
				this.drawStyle = value;
                UpdateAll(true, true);
                UpdateParentProperty();
			}
		}

        /// <summary>
        /// Used by the component to determine if the DrawStyle value needs serialized.
        /// </summary>
        /// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		protected bool ShouldSerializeDrawStyle( )
		{
            return this.drawStyle != Shared.Styles.DefaultConstants.D_LineChartDrawStyle;
		}

		/// <summary>
		/// Resets the DrawStyle value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetDrawStyle( )
		{
            DrawStyle = Shared.Styles.DefaultConstants.D_LineChartDrawStyle;
		}

		/// <summary>
        /// Sets the tension, or gradient of the spline.
		/// </summary>
		[LocalizedDescription("SR_213")]
		[NotifyParentProperty(true)]
        public float SplineTension
		{
			get
			{
				return this.splineTension;
			}
			set
			{
                // Tension is limited to the range 0.0 to 0.5, for example 0.3 is accepted and 0.6
                // throws.
                ValidatePropertyDouble("SplineTension", value, 0.0, 0.5);
				this.splineTension = value;
                UpdateAll(true, true);
                UpdateParentProperty();
			}
		}

        /// <summary>
        /// Used by the component to determine if the SplineTension value needs serialized.
        /// </summary>
        /// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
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
            // This writes the field directly, so no update or parent notification follows.
            this.splineTension = Shared.Styles.DefaultConstants.D_SplineChartSplineTension;
		}

		#region ShouldSerialize

		/// <summary>
		/// Used by the component to determine if any of the values need to be serialized.
		/// </summary>
		/// <returns>A boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
            return  this.ShouldSerializeDrawStyle() ||
                this.ShouldSerializeThickness() ||
                this.ShouldSerializeSplineTension();
		}

		#endregion ShouldSerialize
	}
	#endregion SplineAppearance
}
