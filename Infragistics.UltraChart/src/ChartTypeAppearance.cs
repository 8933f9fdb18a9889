using System;
using System.ComponentModel;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{

	#region ScatterChartAppearance

	/// <summary>
	/// An appearance object that determines how a ScatterChart is displayed.
	/// </summary>
    public class ScatterChartAppearance : ChartTypeAppearance
	{
		#region Fields

        /// <summary>
        /// The scatter fields start from the shared default constants, and each ShouldSerialize
        /// method compares against that same constant. Change both together, or the designer will
        /// save default values or drop values that were changed.
        /// </summary>
        Infragistics.UltraChart.Shared.Styles.SymbolIcon icon = Shared.Styles.DefaultConstants.D_ScatterChartSymbolIcon;
        Infragistics.UltraChart.Shared.Styles.SymbolIconSize iconSize = Shared.Styles.DefaultConstants.D_ScatterChartSymbolIconSize;
        char character = Shared.Styles.DefaultConstants.D_ScatterChartSymbol;
		System.Drawing.Font characterFont = Shared.Styles.DefaultConstants.D_ScatterChartSymbolFont;
		bool useGroupByColumn = Shared.Styles.DefaultConstants.D_ScatterChartUseGroupByColumn;
		int groupByColumnNumber = Shared.Styles.DefaultConstants.D_ScatterChartGroupByColumn;
		Infragistics.UltraChart.Shared.Styles.NullHandling nullHandling = Shared.Styles.DefaultConstants.D_NullHandler;
		/// <summary>
		/// ColumnX and ColumnY are public fields. Writing them directly skips the range check and
		/// the redraw that the ColumnX and ColumnY setters perform.
		/// </summary>
		public int columnXVar = Shared.Styles.DefaultConstants.D_ScatterChartColumnX;
		public int columnYVar = Shared.Styles.DefaultConstants.D_ScatterChartColumnY;
		/// <summary>
		/// This is assigned in both constructors. ShouldSerialize() dereferences it, so it must not
		/// be left null.
		/// </summary>
		SplineAppearance splineAppearance = null;
		/// <summary>
		/// This is hard-coded to false. ShouldSerializeConnectWithLines treats any true value as a
		/// value to be saved.
		/// </summary>
		bool connectWithLines = false;

		#endregion Fields
		
		#region Initialization
		
		/// <summary>
		/// This is created at construction and replaced only by ResetChartText. Each new collection
		/// must have its cApp pointed back at this appearance.
		/// </summary>
		ChartTextCollection chartTextAppearance = new ChartTextCollection();
		
		/// <summary>
		/// This is the parameterless constructor used when there is no chart component. The spline
		/// appearance gets no parent, so its changes are not reported up through a parent property.
		/// </summary>
		public ScatterChartAppearance()
		{
			// This links the text collection back to its owning appearance before any text items
			// are added.
			this.chartTextAppearance.cApp = this;
			this.splineAppearance = new SplineAppearance();
		}
		
		/// <summary>
		/// This is the component-bound constructor. The spline appearance is registered under the
		/// "LineAppearance" property name so that its changes are reported up under that property.
		/// </summary>
		public ScatterChartAppearance( Infragistics.UltraChart.Shared.Util.IChartComponent component)
			: base( component )
		{
			this.chartTextAppearance.cApp = this;
			// The property name string must match the LineAppearance property below, because the
			// setter re-registers the same name.
			this.splineAppearance = new SplineAppearance( this, "LineAppearance", Infragistics.UltraChart.Shared.Styles.DefaultConstants.D_LegendMargins );
		}

		#endregion Initialization
		
		#region Properties

		/// <summary>
		/// Determines how a value of null is handled.
		/// </summary>
		[LocalizedDescription("SR_212")]
		[NotifyParentProperty(true)]
		public Infragistics.UltraChart.Shared.Styles.NullHandling NullHandling
		{
			get { return this.nullHandling; }
			// Every setter in this class follows the same order: store the value first, then call
			// UpdateAll(false, true), so the redraw reads the new value.
			set{ this.nullHandling = value; UpdateAll( false, true ); }
		}

		/// <summary>
        /// Used by the component to determine if the NullHandling value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNullHandling( )
		{
            // This returns true only when the value differs from D_NullHandler, so an unchanged
            // setting is not written out.
            return this.nullHandling != Shared.Styles.DefaultConstants.D_NullHandler;
		}

		/// <summary>
        /// Resets the NullHandling value to its default.
		/// </summary>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetNullHandling( )
		{
            // This writes the field directly, so resetting does not go through the setter's
            // UpdateAll call.
            this.nullHandling = Shared.Styles.DefaultConstants.D_NullHandler;
		}

        /// <summary>
        /// Sets whether to connect adjacent data points with a line.
        /// </summary>
        [LocalizedDescription("SR_127")]
        [NotifyParentProperty(true)]
        public bool ConnectWithLines
        {
            get {
                return this.connectWithLines;
            }
            set {
              this.connectWithLines = value;
              UpdateAll(false, true);				
            }
        }

		/// <summary>
        /// Used by the component to determine if the ConnectWithLines property needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeConnectWithLines()
		{
			// Any true value is serialized and false is not, so this check assumes false is the
			// default.
			return this.connectWithLines;
		}

		/// <summary>
        /// Resets the ConnectWithLines property to its default.
		/// </summary>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetConnectWithLines()
		{
			this.connectWithLines = Shared.Styles.DefaultConstants.D_ScatterChartConnectWithLines;
		}

		/// <summary>
        /// Sets the icon to display for each data point.
		/// </summary>
		[LocalizedDescription("SR_127")]
        [NotifyParentProperty(true)]
        public Infragistics.UltraChart.Shared.Styles.SymbolIcon Icon
		{
			get 
			{
				return icon;
			}
			set 
			{
              icon = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the Icon value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeIcon( )
		{
            // The icon is saved only when it differs from the scatter default symbol icon.
            return !(icon == Shared.Styles.DefaultConstants.D_ScatterChartSymbolIcon);
		}

		/// <summary>
        /// Resets the Icon value to its default.
		/// </summary>
		[EditorBrowsableAttribute( EditorBrowsableState.Never )]
		public void ResetIcon( )
		{
			// This goes through the Icon setter, so a reset also triggers a redraw.
			Icon = Shared.Styles.DefaultConstants.D_ScatterChartSymbolIcon;
		}

		/// <summary>
        /// Sets the size of the icon that represents the data point.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_128")]
        public Infragistics.UltraChart.Shared.Styles.SymbolIconSize IconSize
		{
			get 
			{
				return iconSize;
			}
			set 
			{
              iconSize = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the IconSize value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeIconSize( )
		{
            return !(iconSize == Shared.Styles.DefaultConstants.D_ScatterChartSymbolIconSize);
		}

		/// <summary>
        /// Resets the IconSize value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetIconSize( )
		{
            IconSize = Shared.Styles.DefaultConstants.D_ScatterChartSymbolIconSize;
		}

		/// <summary>
        /// Sets the character that is used for the data point display.
		/// </summary>
		[LocalizedDescription("SR_129")]
        [NotifyParentProperty(true)]
		public char Character
		{
			get 
			{
				return character;
			}
			set 
			{
              character = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the Character value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCharacter( )
		{
            // The character is compared by value against the default symbol; any other character
            // is saved.
            return !(character == Shared.Styles.DefaultConstants.D_ScatterChartSymbol);
		}

		/// <summary>
        /// Resets the Character value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCharacter( )
		{
			Character = Shared.Styles.DefaultConstants.D_ScatterChartSymbol;
		}

		/// <summary>
        /// Sets the font that is used with the Character for the data point display.
		/// </summary>
		[LocalizedDescription("SR_130")]
        [NotifyParentProperty(true)]
        public System.Drawing.Font CharacterFont
		{
			get 
			{
				return characterFont;
			}
			set 
			{
              characterFont = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the CharacterFont value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeCharacterFont( )
		{
			// This calls Equals on the current font, so it throws if CharacterFont has been set to
			// null.
			return !this.characterFont.Equals( Shared.Styles.DefaultConstants.D_ScatterChartSymbolFont ) ;
		}

		/// <summary>
        /// Resets the CharacterFont value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetCharacterFont( )
		{
			// The default font instance is assigned by reference, so after a reset this object
			// shares the font object held in DefaultConstants.
			CharacterFont = Shared.Styles.DefaultConstants.D_ScatterChartSymbolFont;
		}

		/// <summary>
        /// Indicates whether to use the GroupByColumn property.
		/// </summary>
		[LocalizedDescription("SR_131")]
        [NotifyParentProperty(true)]
        public bool UseGroupByColumn
		{
			get 
			{
				return useGroupByColumn;
			}
			set 
			{
              useGroupByColumn = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the UseGroupByColumn value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeUseGroupByColumn( )
		{
            // The flag is saved only when it differs from the default. GroupByColumn keeps its own
            // value whether or not this flag is set.
            return !(useGroupByColumn == Shared.Styles.DefaultConstants.D_ScatterChartUseGroupByColumn);
		}

		/// <summary>
        /// Resets the UseGroupByColumn value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetUseGroupByColumn( )
		{
            UseGroupByColumn = Shared.Styles.DefaultConstants.D_ScatterChartUseGroupByColumn;
		}

		/// <summary>
        /// Sets the number of the column that is used for group by.
		/// </summary>
		[LocalizedDescription("SR_132")]
        [NotifyParentProperty(true)]
        public int GroupByColumn
		{
			get 
			{
				return groupByColumnNumber;
			}
			set 
			{
              // The range check runs before the assignment, so an index outside 0 to
              // D_ColumnIndexMax leaves the old value in place. The same holds for ColumnX and
              // ColumnY.
              ValidatePropertyInt( "GroupByColumn", value, 0, Shared.Styles.DefaultConstants.D_ColumnIndexMax);
              groupByColumnNumber = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the GroupByColumn value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeGroupByColumn( )
		{
            return !(groupByColumnNumber == Shared.Styles.DefaultConstants.D_ScatterChartGroupByColumn);
		}

		/// <summary>
        /// Resets the GroupByColumn value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetGroupByColumn( )
		{
            // This goes through the setter, so the default value must itself lie within the
            // validated range.
            GroupByColumn = Shared.Styles.DefaultConstants.D_ScatterChartGroupByColumn;
		}

		/// <summary>
        /// Sets the column index of the data in the DataSource that is displayed on the x-axis.
		/// </summary>
		[LocalizedDescription("SR_40")]
        [NotifyParentProperty(true)]
        public int ColumnX
		{
			get 
			{
				return columnXVar;
			}
			set 
			{
              ValidatePropertyInt( "ColumnX", value, 0, Shared.Styles.DefaultConstants.D_ColumnIndexMax);
              columnXVar = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the ColumnX value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnX( )
		{
            // This reads through the property getter rather than the field. The result is the same
            // because the getter returns columnXVar unchanged.
            return !(ColumnX == Shared.Styles.DefaultConstants.D_ScatterChartColumnX);
		}

		/// <summary>
        /// Resets the ColumnX value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnX( )
		{
            ColumnX = Shared.Styles.DefaultConstants.D_ScatterChartColumnX;
		}

		/// <summary>
        /// Sets the column index of the data in the DataSource that is displayed on the y-axis.
		/// </summary>
		[LocalizedDescription("SR_41")]
        [NotifyParentProperty(true)]
        public int ColumnY
		{
			get 
			{
				return columnYVar;
			}
			set 
			{
              ValidatePropertyInt( "ColumnY", value, 0, Shared.Styles.DefaultConstants.D_ColumnIndexMax);
              columnYVar = value;
              UpdateAll(false, true);				
			}
		}

		/// <summary>
        /// Used by the component to determine if the ColumnY value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnY( )
		{
            return !(ColumnY == Shared.Styles.DefaultConstants.D_ScatterChartColumnY);
		}

		/// <summary>
        /// Resets the ColumnY value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnY( )
		{
            ColumnY = Shared.Styles.DefaultConstants.D_ScatterChartColumnY;
		}

		/// <summary>
		/// Sets the appearance for the line that connects the points of the spline chart.
		/// </summary>
		[LocalizedDescription("SR_92")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public SplineAppearance LineAppearance
		{
			get 
			{
				return this.splineAppearance;
			}
			// The new spline appearance is re-parented to this object under "LineAppearance", so
			// its later edits notify this appearance. A null value throws at SetParentAppearance.
			set 
			{
              this.splineAppearance = value;
              // Re-parenting must happen before UpdateAll, so that the redraw sees the replaced
              // object already attached.
              this.splineAppearance.SetParentAppearance( this );
              this.splineAppearance.SetParentProperty( "LineAppearance" );
              UpdateAll(false, true);				
			}
		}
		
		/// <summary>
		///  Sets the ChartTextCollection object that defines text elements to display on a chart.
		/// </summary>
		[LocalizedDescription("SR_283")]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ChartTextCollection ChartText
		{
			// There is no setter. The designer fills the existing collection in place, which is
			// why DesignerSerializationVisibility is set to Content.
			get
			{
				return this.chartTextAppearance;
			}
		}

		/// <summary>
		/// Used by the component to determine if the ChartText property is serialized.
		/// </summary>
		/// <returns>A boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartText()
		{
			// A collection with at least one text item is saved; an empty one is not.
			if ( this.chartTextAppearance.Count > 0 )
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Resets the ChartText property to its default.
		/// </summary>
		[ EditorBrowsableAttribute( EditorBrowsableState.Never ) ]
		public void ResetChartText( )
		{
			// Resetting creates a new collection, so any references held to the old collection no
			// longer affect this chart.
			this.chartTextAppearance = new ChartTextCollection();
			this.chartTextAppearance.cApp = this;
			UpdateAll( false, true );
		}

		#endregion Properties

		/// <summary>
		/// Used by the component to determine if any of the values need to be serialized.
		/// </summary>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{

			// The checks are combined with short-circuit OR, so evaluation stops at the first
			// changed setting.
			return  this.ShouldSerializeCharacter() ||
				    this.ShouldSerializeCharacterFont() ||
				    this.ShouldSerializeColumnX() ||
				    this.ShouldSerializeColumnY() ||
				    this.ShouldSerializeConnectWithLines() ||
				    this.ShouldSerializeGroupByColumn() ||
				    this.ShouldSerializeIcon() ||
				    this.ShouldSerializeIconSize() ||
				    this.ShouldSerializeUseGroupByColumn() ||
				    this.ShouldSerializeNullHandling() ||
				    this.splineAppearance.ShouldSerialize() ||
			        this.ShouldSerializeChartText();
		}

	}
	#endregion ScatterChartAppearance

	#region ScatterLineAppearance

	/// <summary>
	/// An appearance object that defines how a Scatter/Line Chart is displayed.
	/// </summary>
	public class ScatterLineAppearance : ChartTypeAppearance
	{
		#region Fields

		/// <summary>
		/// All four parts are created in the component constructor. The setters replace a null
		/// value with a new instance, so none of them is ever null afterwards.
		/// </summary>
		ScatterChartAppearance scatterAppearance = null;
		LineChartAppearance lineAppearance = null;
		Data.DataAppearance dataAppearanceScatter = null;
        Data.DataAppearance dataAppearanceLine = null;
		
		#endregion Fields

		#region Initialization

		/// <summary>
		/// This chains to the component constructor with null, so the parts are built without a
		/// chart component.
		/// </summary>
		public ScatterLineAppearance( ) : this( null )
		{
		}

		public ScatterLineAppearance( Infragistics.UltraChart.Shared.Util.IChartComponent component) : base( component )
		{
			this.scatterAppearance = new ScatterChartAppearance( component );
			this.lineAppearance = new LineChartAppearance( component );
			this.dataAppearanceScatter = new Data.DataAppearance( component );
			this.dataAppearanceLine = new Data.DataAppearance( component );
		}

		#endregion Initialization

		#region Properties

		/// <summary>
		/// Sets the properties of the lines.
		/// </summary>
		[LocalizedDescription("SR_16")]
		[LocalizedCategory("SR_1")]
		[NotifyParentProperty(true)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public LineChartAppearance Line
		{
			get { return this.lineAppearance; }
			set 
			{
				// Null is replaced with a fresh default, which lets ShouldSerializeLine and
				// ResetLine dereference the field without a check.
				if ( value == null )
				{
					value = new LineChartAppearance( this.component );
				}

				this.lineAppearance = value; 
				// The assigned object may have been built for another component, so it is rebound
				// to this chart's component.
				this.lineAppearance.SetComponent( this.component );
              UpdateAll(false, true);				
			}
		}

		/// <summary>
		/// Used by the component to determine if the Line value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLine( )
		{
		   return this.lineAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Line value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLine( )
		{
            // Reset works property by property on the existing object instead of replacing it, so
            // any references held to it stay valid.
            this.lineAppearance.ResetDrawStyle();
            this.lineAppearance.ResetEndStyle();
            this.lineAppearance.ResetMidPointAnchors();
            this.lineAppearance.ResetNullHandling();
            this.lineAppearance.ResetStartStyle();
            this.lineAppearance.ResetThickness();
		}

		/// <summary>
		/// Sets the properties of the scatters.
		/// </summary>
		[LocalizedDescription("SR_16")]
		[LocalizedCategory("SR_1")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public ScatterChartAppearance Scatter
		{
			get { return this.scatterAppearance; }
			set 
			{ 
				// Same null-replacement rule as Line: the scatter part always holds an instance.
				if ( value == null )
				{
					value = new ScatterChartAppearance( this.component );
				}
				this.scatterAppearance = value; 
				this.scatterAppearance.SetComponent( this.component );
              UpdateAll(false, true);				
			}
		}

		/// <summary>
		/// Used by the component to determine if the Scatter value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeScatter( )
		{
		   return this.scatterAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the Scatter value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetScatter( )
		{
            // NullHandling and LineAppearance are not among the properties reset here.
            this.scatterAppearance.ResetCharacter();
            this.scatterAppearance.ResetCharacterFont();
            this.scatterAppearance.ResetColumnX();
            this.scatterAppearance.ResetColumnY();
            this.scatterAppearance.ResetConnectWithLines();
            this.scatterAppearance.ResetGroupByColumn();
            this.scatterAppearance.ResetIcon();
            this.scatterAppearance.ResetIconSize();
            this.scatterAppearance.ResetUseGroupByColumn();
		}


		/// <summary>
		/// Determines the data values that are used for the scatter chart.
		/// </summary>
		[LocalizedDescription("SR_13")]
		[LocalizedCategory("SR_1")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Data.DataAppearance ScatterData
		{
			get { return this.dataAppearanceScatter; }
			set 
			{ 	
				if ( value == null )
				{
					value = new Data.DataAppearance( this.component );
				}
				this.dataAppearanceScatter = value; 
				this.dataAppearanceScatter.SetComponent( this.component );
				// The data appearance is marked dirty so that the new data settings are picked up
				// on the next update.
				this.dataAppearanceScatter.SetDirty( true );
				this.UpdateAll( false, true );				
			}
		}

        /// <summary>
        /// Used by the component to determine if the ScatterData value needs serialized.
        /// </summary>
        /// <returns>Returns a boolean value, the default is false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeScatterData( )
		{
           return this.dataAppearanceScatter.ShouldSerialize();
		}

		/// <summary>
		/// Resets the ScatterData value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetScatterData( )
		{
			// Assigning null goes through the setter, which substitutes a new default
			// DataAppearance bound to this component and marks it dirty.
			this.ScatterData = null;
		}

		/// <summary>
		/// Determines the data values that are used for the line chart.
		/// </summary>
		[LocalizedDescription("SR_13")]
		[LocalizedCategory("SR_1")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public Data.DataAppearance LineData
		{
			get { return this.dataAppearanceLine; }
			set 
			{
				if ( value == null )
				{
					value = new Data.DataAppearance( this.component );
				}
				this.dataAppearanceLine = value; 
				this.dataAppearanceLine.SetComponent( this.component );
			    this.dataAppearanceLine.SetDirty( true );
                UpdateAll(false, true);				
			}
		}
		/// <summary>
        /// Used by the component to determine if the LineData value needs serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineData( )
		{
           return this.dataAppearanceLine.ShouldSerialize();
		}

		/// <summary>
		/// Resets the LineData value to its default.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineData( )
		{
		   // This works the same way as ResetScatterData: the setter turns null into a fresh,
		   // dirty default.
		   this.LineData = null;
		}

		#endregion Properties

		#region ShouldSerialize

		/// <summary>
		/// Method that the Windows Designer framework will call to determine if the ScatterLineAppearance object should be serialized.
		/// </summary>
		/// <returns>Returns a boolean value, the default is false.</returns>
		[ EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
		    // The whole object is saved if any of its four parts reports a change.
		    return this.scatterAppearance.ShouldSerialize() ||
               this.lineAppearance.ShouldSerialize() ||
               this.dataAppearanceScatter.ShouldSerialize() ||
               this.dataAppearanceLine.ShouldSerialize();
		}
		
		#endregion ShouldSerialize
	}
	#endregion ScatterLineAppearance

}
