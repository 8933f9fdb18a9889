using System;
using System.Data;
using System.Windows.Forms; 
using System.Drawing.Design;
using System.ComponentModel;
using System.Collections;

using Infragistics.UltraChart.Data;


namespace Infragistics.UltraChart.Resources.Appearance 
{
	/// <summary>
	/// Data source and filter settings for an UltraChart instance.
	/// </summary>
	public partial class DataAppearance : ChartAppearance
	{
		/// <summary>
		/// The general object for data binding in .NET
		/// </summary>
		public CurrencyManager cm;

		private object dataSource = null;

		private DataTable dataTable = null;

		// FILTER SETTINGS

		/// <summary>
		/// The indices of the columns excluded from the chart data.
		/// </summary>
		public ArrayList excludedColumns = new ArrayList();

		private bool useRowLabelsColumn = false;

		private int rowLabelsColumn = DefaultConstants.D_DataRowLabelsColumn;

		private bool swapRowsAndColumns = false;

		private string[] rowLabels = null;

		private string[] columnLabels = null;

		// Data Binding Support		

		private BindingManagerBase bindingManager = null;

		private DataColumnChangeEventHandler columnChangeEvent;

		private DataRowChangeEventHandler rowChangeEvent;


		/// <summary>
		/// The relation name given after the table name in the data member.
		/// </summary>
		public string relationName = null;

		/// <summary>
		/// Zero-align the data for bound data sources.
		/// </summary>
		private bool zeroAlign = false;

		/// <summary>
		/// The DataTable to which the DataSource is bound.
		/// </summary>
		private string dataMember = string.Empty;

		/// <summary>
		/// Use the specified minimum and maximum values.
		/// </summary>
		private bool useMinMax = false;

		/// <summary>
		/// The minimum value.
		/// </summary>
		private double minValue = double.MinValue;
        
		/// <summary>
		/// The maximum value.
		/// </summary>
		private double maxValue = double.MaxValue;

		private bool dataBindCalled = false;

		/// <summary>
		/// Creates a new instance of the DataAppearance class.
		/// </summary>
		public DataAppearance()
		{
		}

		/// <summary>
		/// Creates a new instance of the DataAppearance class.
		/// </summary>
		/// <param name="component">Creates a new instance of the DataAppearance class with specified IChartComponet associated.</param>
		public DataAppearance(IChartComponent component) : base(component)
		{
			columnChangeEvent = new DataColumnChangeEventHandler(OnDataTableColumnChanged);
			rowChangeEvent = new DataRowChangeEventHandler(OnDataTableRowChanged);
		}

		/// <summary>
		/// Bound data sources may be populated during a data-bind or the
		/// design phase.  This method determines if this appearance has already
		/// retrieved its data from the data source.
		/// </summary>
		/// <returns>True if the data from this appearance has been retrieved.</returns>
		[EditorBrowsable(EditorBrowsableState.Never),
		Browsable(false)]
		public bool GetDataBindCalled() 
		{
			return dataBindCalled;
		}

		/// <summary>
		/// Sets the flag of databind method is called.
		/// </summary>
		/// <param name="flag">true if databind method is called; otherwise false.</param>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public void SetDataBindCalled(bool flag) 
		{
			dataBindCalled = flag;
		}



		/// <summary>
		/// Sets the data source of the UltraChart control.
		/// </summary>
		/// <remarks>
		/// <p class="body">UltraChart supports direct data binding capabilities to the data sources. The UltraChart data model supports IList interface, Data table or an array. You can databind at design time as well as run time.</p>
		/// <p class="body"><b>DataSource</b> may be set to an ArrayList instance, a System.Data.DataTable, DataView, or System.Data.DataSet. The property defaults to null.</p>
		/// <p class="body"><b>DataMember</b> is used to specify which data list to bind to when it is bound to a DataSet (a table name). If DataMember is not specified, the data set is bound directly.</p>
		/// <p class="body">Setting the data source will not immediately bind the data to the control. To bind the data call the <b>DataBind</b> method. The data source must be set before the DataBind method is called, of course.</p>
		/// <p class="body">The UltraChart control can bind to any object that supports IEnumerable. This interface is supported by DataViews and DataTables, as well as other objects such as ArrayList, Array and Hashtable.</p>
		/// </remarks>
		/// <br></br>
		/// <seealso cref="DataBind"/>
		/// <seealso cref="DataMember"/>
		[LocalizedDescription("SR_71"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		LocalizedCategory("SR_32"),
		NotifyParentProperty(true),
		Bindable(true)]
		public object DataSource 
		{
			get 
			{
				return dataSource;
			}
			set 
			{
				// If the underlying DataSource didn't change, then stop now... 
				if (dataSource != null && dataSource.Equals(value))
					return;

				// remove this appearance as a listener for the old data source
				// being disposed
				if (dataSource != null && dataSource is IComponent)
					((IComponent)dataSource).Disposed -= new EventHandler(DataSource_Disposed);

				dataSource = value;

				// add this appearance as a listener to the new data source
				// being disposed
				if (dataSource is IComponent)
					((IComponent)dataSource).Disposed += new EventHandler(DataSource_Disposed);

				// If the user clears the data source then reset... 
				if (value == null)
					SetDataBindCalled(false);

				AutoBind();

				SetDirty(true);
				// refresh the appearance
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of DataSource object should be serialized.
		/// </summary>
		/// <returns>true if this instance of DataSource object should be serialized; otherwise, false.</returns>
		protected bool ShouldSerializeDataSource ()
		{
			return false;
		}

		/// <summary>
		/// Resets the value of the DataSource to null.
		/// </summary>
		public void ResetDataSource() 
		{
			DataSource = null;
		}

		/// <summary>
		/// Rebinds the chart to the current data source and data member. Handlers on the old list
		/// are removed before the binding manager is replaced, so a list never carries two
		/// BindingListChanged subscriptions. This runs only when the component is a UserControl and
		/// is not in design mode; in every other case the data is read only when DataBind is
		/// called.
		/// </summary>
		private void AutoBind() 
		{
			// this section of code cannot be run in a viewer...
			// as UserControl is only availible in designer
			if (!(component is UserControl))
				return;

			// skip this during design mode
			if (component.IsDesignMode())
				return;

			// remove existing event handlers from the current bindingmanagerbase
			cm = bindingManager as CurrencyManager;

			// The old binding manager is still in bindingManager at this point, so this detaches
			// from the list that was bound before the change.
			if (cm is CurrencyManager && cm.List is IBindingList) 
			{
				IBindingList list = (IBindingList)cm.List;
				if (list != null) 
				{
					list.ListChanged -= new ListChangedEventHandler( BindingListChanged );
				}
			}
			if (cm != null) 
			{
				cm.CurrentChanged -= new EventHandler( CurrentChanged );
				cm.ItemChanged -= new ItemChangedEventHandler(ItemChanged);
				cm.PositionChanged -= new EventHandler( PositionChanged );
			}

			// Based on the DataSource and the DataMember establish a DataSource
			if (DataSource != null 
				&& DataSource is DataSet 
				&& ((UserControl)component).BindingContext != null)
				bindingManager = ((UserControl)component).BindingContext[DataSource, DataMember];

			// Chained to the DataSet branch with else, so a DataSet keeps its currency manager
			// and any other source gets none.
			else if (DataSource != null 
				&& DataSource is DataTable 
				&& ((UserControl)component).BindingContext != null) 
			{
				bindingManager = ((UserControl)component).BindingContext[DataSource];
			}
			else
				bindingManager = null;

			// A null cm here sends a DataSet or other IListSource to the fallback branches below,
			// which listen for ListChanged directly.
			cm = bindingManager as CurrencyManager;

			// If the bindingContext for this Component Exists and the ListType of the bindingManager is IBindingList...
			if (cm is CurrencyManager && cm.List is IBindingList ) 
			{
				IBindingList list = (IBindingList)cm.List;
				if (list != null) 
				{
					// add a new listchangedeventhandler to this IBindingList bindingmanager...
					list.ListChanged += new ListChangedEventHandler( BindingListChanged );
				}

			} 


			// CurrentChanged, ItemChanged and PositionChanged were removed from the old manager
			// above, so setting the source or member again on the same manager keeps one of each.
			if (cm != null) 
			{
				// when the current row changes we need to refresh the appearance
				cm.CurrentChanged += new EventHandler( CurrentChanged );

				// when the data for the current row changes we need to refresh the appearance
				cm.ItemChanged += new ItemChangedEventHandler(ItemChanged);

				//when the Position within the CurrencyManager changes we need to refresh
				cm.PositionChanged += new EventHandler( PositionChanged );
			}
			else if (DataSource != null && DataSource.GetType().Name.IndexOf("UltraDataSource") >= 0)
			{
				// When the data for this component is an UltraDataSource get its Rows property
				System.Reflection.PropertyInfo piRows = DataSource.GetType().GetProperty("Rows");

				// Then try and retrieve the ListChanged event handler...
				System.Reflection.EventInfo ev = piRows.PropertyType.GetEvent("ListChanged");
				
				// If the event is availible then register our own event handler...
				ev.AddEventHandler(piRows.GetValue(DataSource, null), new ListChangedEventHandler(BindingListChanged));
			}
			// A DataSet implements the IListSource interface
			else if (DataSource is IListSource )
			{
				// GetList on a DataSet returns its list of tables, not rows. Changes to row data
				// then reach the chart through the DataTable handlers added in
				// InitializeAppearance, not through this list.
				IBindingList list = ((IListSource)DataSource).GetList() as IBindingList;
				if (list != null )
				{
					list.ListChanged += new ListChangedEventHandler(BindingListChanged);
				}
			}
		}

		/// <summary>
		/// All currency manager and list events lead to the same step: mark the data dirty and
		/// redraw everything. The first argument is true here, unlike the property setters, which
		/// pass false.
		/// </summary>
		private void CurrentChanged(object sender, EventArgs e) 
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		private void PositionChanged(object sender, EventArgs e) 
		{
			SetDirty(true);
			UpdateAll(true, true);
		}


		private void ItemChanged(object sender, ItemChangedEventArgs e) 
		{
			SetDirty(true);
			UpdateAll(true, true);
		}

		private void BindingListChanged(object sender,ListChangedEventArgs e) 
		{
			SetDirty(true);
			UpdateAll(true, true);
		}


		// IComponent Disposed event handler - Ensures the disposed data source is not kept.
		// Used in the case where the data source is a component that is disposed while
		// it is still bound to this appearance.
		private void DataSource_Disposed(object sender, EventArgs e) 
		{
			// Setting the data member to null is important for a special case.
			// If the data source is a grid, the grids data member 
			// might be holding Layout as it may be single member mode.  If we 
			// set the data member to null, we prevent a 'property Layout must be in the range' error
			// when reset is called.
			DataMember = null;

			// DataMember must be cleared before DataSource. Both setters call AutoBind, and
			// clearing the source first would rebind with a stale member.
			DataSource = null;

			SetDataBindCalled(false);
		}

		/// <summary>
		/// Gets or sets a value indicating whether the first label column of the underlying data source will be ignored.
		/// </summary>
		[LocalizedCategory("SR_32"),
		NotifyParentProperty(true),
		LocalizedDescription("SR_72")]
		public bool UseRowLabelsColumn
		{
			get
			{ 
				return useRowLabelsColumn;
			}
			set
			{
				useRowLabelsColumn = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the user has set this property to a non-default value.
		/// </summary>
		/// <returns>true to serialize; otherwise, false.</returns>
		protected bool ShouldSerializeUseRowLabelsColumn ()
		{
			return UseRowLabelsColumn != DefaultConstants.D_DataUseRowLabels;
		}
		
		/// <summary>
		/// Resets the UseRowLabelsColumn property to its default value.
		/// </summary>
		public void ResetUseRowLabelsColumn()
		{
			UseRowLabelsColumn = DefaultConstants.D_DataUseRowLabels;
		}

		/// <summary>
		/// Gets or sets the column index of the underlying data source that holds the row labels.
		/// </summary>
		[LocalizedDescription("SR_73"),
		LocalizedCategory("SR_32"),
		NotifyParentProperty(true)]
		public int RowLabelsColumn 
		{
			get
			{ 
				return rowLabelsColumn;
			}
			set
			{
				rowLabelsColumn = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of RowLabelsColumn should be serialized.
		/// </summary>
		/// <returns>true if this instance of RowLabelsColumn should be serialized; otherwise, false.</returns>
		protected bool ShouldSerializeRowLabelsColumn ()
		{
			return RowLabelsColumn != DefaultConstants.D_DataRowLabelsColumn;
		}

		/// <summary>
		/// Resets the RowLabelsColumn property to its default value.
		/// </summary>
		public void ResetRowLabelsColumn()
		{
			RowLabelsColumn = DefaultConstants.D_DataRowLabelsColumn;
		}

        /// <summary>
        /// The maximum value when using a bound data source.
        /// </summary>
		/// <remarks>
		/// <p class="body">No data point will exceed this value. This value should be less than 1e300.</p>
		/// </remarks>
		[LocalizedDescription("SR_214"),
		LocalizedCategory("SR_32"),
		NotifyParentProperty(true)]
		public double MaxValue 
		{
			get
			{ 
				// No check keeps MinValue at or below MaxValue. Either can be set on its own.
				return maxValue;
			}
			set
			{ 
				maxValue = value;
				SetDirty(true);
				UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of MaxValue should be serialized.
		/// </summary>
		/// <returns>true if this instance of MaxValue should be serialized; otherwise, false.</returns>
		protected bool ShouldSerializeMaxValue ()
		{
			// double.MaxValue is the "no limit" default. Reset writes the field directly, so it
			// does not mark the data dirty or redraw.
			return maxValue != double.MaxValue;
		}

		/// <summary>
		/// Resets the MaxValue property to its default value.
		/// </summary>
		public void ResetMaxValue()
		{
			maxValue = double.MaxValue;
		}

        /// <summary>
        /// The minimum value when using a bound data source.
        /// </summary>
		/// <remarks>
		/// <p class="body">No data point will be less than this value. This value should be greater than 1e-300.</p>
		/// </remarks>
		[LocalizedDescription("SR_215"),
		LocalizedCategory("SR_32"),
		NotifyParentProperty(true)]
		public double MinValue
		{
			get
			{ 
				return minValue;
			}
			set
			{ 
				minValue = value;
				SetDirty(true);
				UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Determines whether this instance of MinValue should be serialized.
		/// </summary>
		/// <returns>true if this instance of MinValue should be serialized; otherwise, false.</returns>
		protected bool ShouldSerializeMinValue ()
		{
			// double.MinValue is the "no limit" default, matching the field initializer. Reset
			// writes the field directly without redrawing.
			return minValue != double.MinValue;
		}

		/// <summary>
		/// Resets the MinValue property to its default value.
		/// </summary>
		public void ResetMinValue()
		{
			minValue = double.MinValue;
		}
        
        /// <summary>
        /// Enables the use of specified min/max values when bound to a data source.
        /// </summary>
        /// <remarks>
        ///  <p class="body">You need to also set the MinValue and MaxValue properties.</p>
        /// </remarks>
        [LocalizedCategory("SR_32"),
		LocalizedDescription("SR_216"),
		NotifyParentProperty(true)]
		public bool UseMinMax 
		{
			get
			{ 
				return useMinMax;
			}
			set
			{ 
				useMinMax = value;
				SetDirty(true);
				UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Resets the UseMinMax property to its default value.
		/// </summary>
		public void ResetUseMinMax()
		{
			UseMinMax = false;
		}


		/// <summary>
		/// Sets the row labels of the chart.
		/// </summary>
		/// <param name="labelStrings">An array of strings containing the labels.</param>
		public void SetRowLabels(string[] labelStrings)
		{
			rowLabels = labelStrings;
			SetDirty(true);
			UpdateAll(false, true);
		}

		/// <summary>
		/// Returns the string array that specifies the row labels.
		/// </summary>
		/// <returns>An array of strings that specify the row labels.</returns>
		public string[] GetRowLabels()
		{
			return rowLabels;
		}
		

		/// <summary>
		/// Sets the column labels of the chart.
		/// </summary>
		/// <param name="labelStrings">An array of strings containing the labels.</param>
		public void SetColumnLabels(string[] labelStrings)
		{
			columnLabels = labelStrings;
			SetDirty(true);
			UpdateAll(false, true);
		}

		/// <summary>
		/// Returns the string array that specifies the column labels.
		/// </summary>
		/// <returns>An array of strings that specify the column labels.</returns>
		public string[] GetColumnLabels()
		{
			return columnLabels;
		}

		/// <summary>
		/// Sets or resets inclusion of a data-table column.
		/// </summary>
		/// <param name="dataColumn">The column to include or exclude</param>
		/// <param name="include">true will include the column</param>
		public void IncludeColumn(DataColumn dataColumn, bool include)
		{
			// Column objects are turned into an index in the resolved table, and the index
			// overload does the actual work. If the column is not found, the overload is not
			// called and the chart is not refreshed.
			int i;

			if (dataColumn == null)
				return;

			if (!include) 
			{
				if (dataTable == null)
					dataTable = GetTable(DataSource);
				if (dataTable == null)
					return;

				// find the index of the column object and call
				// ColumnIncludeExclude to actually do the work
				for (i = 0; i < dataTable.Columns.Count; i ++) 
				{
					if (dataTable.Columns[i] == dataColumn) 
					{
						IncludeColumn(i, false);
						break;
					}
				}
			}
			else 
			{
				bool columnFound = false;

				if (dataTable == null)
					dataTable = GetTable(DataSource);
				if (dataTable == null)
					return;

				// when including the column, you need to make sure the column
				// you are about to include is actually in the data table.
				// Other wise, when the data table is set and that column isn't
				// there, ChartDataFilter will throw an exception.

				for (i = 0; i < dataTable.Columns.Count; i++) 
				{
					if (dataTable.Columns[i] == dataColumn) 
					{
						columnFound = true;
						break;
					}
				}

				// When the loop ends without a match, i equals Columns.Count. The flag keeps that
				// out-of-range index from being passed on.
				if (columnFound) 
				{
					IncludeColumn(i, include);
				}
			}
		}

		/// <summary>
		/// Sets or resets inclusion of a data-table column.
		/// </summary>
		/// <param name="dataColumnName">The name of the column to include or exclude</param>
		/// <param name="include">true to include the column</param>
		public void IncludeColumn(string dataColumnName, bool include)
		{
			int i;

			if (dataColumnName == null)
				return;

			if (!include) 
			{
				if ( dataTable == null )
					dataTable = GetTable(DataSource);
				if ( dataTable == null )
					return;

				// find the index of the column object and call
				// ColumnIncludeExclude to actually do the work
				for (i = 0; i < dataTable.Columns.Count; i++) 
				{
					if ( dataTable.Columns[i].ColumnName.Equals(dataColumnName) ) 
					{
						IncludeColumn(i, false);
						break;
					}
				}
			}
			else 
			{
				bool columnFound = false;

				if ( dataTable == null )
					dataTable = GetTable(DataSource);
				if ( dataTable == null )
					return;

				// when including the column, you need to make sure the column
				// you are about to include is actually in the data table.
				// Other wise, when the data table is set and that column isn't
				// there, ChartDataFilter will throw an exception.

				for ( i = 0; i < dataTable.Columns.Count; i++ ) 
				{
					if ( dataTable.Columns[i].ColumnName.Equals(dataColumnName) ) 
					{
						columnFound = true;
						break;
					}
				}

				if (columnFound) 
				{
					IncludeColumn(i, include);
				}
			}
		}

		/// <summary>
		/// This sets or resets inclusion of a column.
		/// </summary>
		/// <param name="columnNum">The record to include or exclude.</param>
		/// <param name="include">true will include the column</param>
		public void IncludeColumn(int columnNum, bool include)
		{
			// if they only want to include the column,
			// remove it from the arraylist and get out of here
			if (!include) 
			{
				// An index is stored only once, so a single include always removes it.
				if (!excludedColumns.Contains(columnNum))
					excludedColumns.Add(columnNum);
			} 
			else 
			{
				// The ArrayList holds boxed ints. Contains and Remove compare by value, so a newly
				// boxed columnNum still matches.
				if (excludedColumns.Contains(columnNum))
					excludedColumns.Remove(columnNum);
			}
			SetDirty(true);
			UpdateAll(false, true);
		}

		/// <summary>
		/// Determines whether the specified column is excluded.
		/// </summary>
		/// <param name="columnNum">The number of the column.</param>
		/// <returns>true if the specified column is excluded.</returns>
		public bool IsColumnExcluded(int columnNum)
		{
			return excludedColumns.Contains(columnNum);
		}

		/// <summary>
		/// Reset the current data filter to exclude or include all columns.  
		/// </summary>
		/// <remarks>
		///		<p class="body">This will reset all Exclusion/Inclusion data filters.</p> 
		///</remarks>
		public void ResetDataFilter()
		{
			// This resets swapping, exclusions and manual labels. The row label column and min/max
			// limits are kept.
			swapRowsAndColumns = DefaultConstants.D_DataSwapRowsAndColumns;
			excludedColumns.Clear();
			rowLabels = null;
			columnLabels = null;
			SetDirty(true);
			UpdateAll(true, true);
		}


		/// <summary>
		/// Switch the rows and columns.
		/// </summary>
		[LocalizedDescription("SR_74"),
		LocalizedCategory("SR_32"),
		NotifyParentProperty(true)]
		public bool SwapRowsAndColumns
		{
			get
			{ 
				return swapRowsAndColumns;
			}
			set
			{ 
				swapRowsAndColumns = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the user has set this property to a non-default value.
		/// </summary>
		/// <returns>true to serialize; otherwise, false.</returns>
		protected bool ShouldSerializeSwapRowsAndColumns ()
		{
			return SwapRowsAndColumns != DefaultConstants.D_DataSwapRowsAndColumns;
		}
	
		/// <summary>
		/// Resets the SwapRowsAndColumns property to its default value.
		/// </summary>
		public void ResetSwapRowsAndColumns()
		{
			SwapRowsAndColumns = DefaultConstants.D_DataSwapRowsAndColumns;
		}

		/// <summary>
		/// Gets or sets a value indicating whether to shift the chart data Z-axis (0, 0, 1).<br></br>
		/// </summary>
		[LocalizedCategory("SR_32"),
		NotifyParentProperty(true),
		LocalizedDescription("SR_75")]
		public bool ZeroAligned 
		{
			get
			{ 
				return zeroAlign;
			}
			set
			{
				zeroAlign = value;
				SetDirty(true);
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the user has set this property to a non-default value.
		/// </summary>
		/// <returns>true to serialize; otherwise, false.</returns>
		protected bool ShouldSerializeZeroAligned ()
		{
			return zeroAlign != DefaultConstants.D_DataZeroAligned;
		}

		/// <summary>
		/// Resets the ZeroAligned property to its default value.
		/// </summary>
		public void ResetZeroAligned()
		{
			ZeroAligned = DefaultConstants.D_DataZeroAligned;
		}
	

		/// <summary>
		/// Resets the chart data back to its default demo data.
		/// </summary>
		public void ResetDemoData()
		{
			component.ResetDemoData();
			SetDirty(true);
			UpdateAll(false, true);
		}


		/// <summary>
		/// Binds a data source to the chart at run time.
		/// </summary>
		public void DataBind()
		{
			// DataBindMe tells the component to read the data again on the next update.
			// DataBindCalled is set only after UpdateAll has run.
			if (component != null)
				component.DataBindMe = true;

			SetDirty(true);
			UpdateAll(false, true);
			SetDataBindCalled(true);
		}

		/// <summary>
		/// Resolves the DataTable behind a DataTable, a DataView or a DataSet. Any other source,
		/// such as an ArrayList, yields null, and column filtering by name or object then does
		/// nothing. For a DataSet, the table named by DataMember is used first, then the first
		/// table. A DataSet with no tables yields null.
		/// </summary>
		private DataTable GetTable(object obj)
		{
			DataTable data = null;

			if (obj is DataTable) 
			{
				data = (DataTable)obj;
			}
			else if (obj is DataView) 
			{
				data = ((DataView)obj).Table;
			}
			else if (obj is DataSet) 
			{
				DataSet set = (DataSet)obj;
				if (set.Tables[DataMember] != null)
					data = set.Tables[DataMember];
				else if (set.Tables.Count > 0)
					data = set.Tables[0];
			}

			return data;
		}

		/// <summary>
		/// Re-initializes chart data appearance to previous settings.
		/// </summary>
		/// <param name ="data">Chart data object that implements IChartData.</param>
		public void InitializeAppearance(IChartData data)
		{
			int i;

			if (data == null)
				return;

			// The default, D_DataRowLabelsColumn, means no row label column was chosen. In that case
			// UseRowLabelsColumn is not applied either.
			if (rowLabelsColumn != DefaultConstants.D_DataRowLabelsColumn)
			{
				data.SetUseRowLabels(useRowLabelsColumn);
				data.SetRowLabelsColumn(rowLabelsColumn);
			}

			// A data object that is not a filter cannot take exclusions or labels. The table
			// handlers below are then left unchanged as well.
			if (!(data is IChartDataFilter))
				return;

			IChartDataFilter filterData = (IChartDataFilter)data;

			// Copy the excluded/included columns
			for (i = 0; i < excludedColumns.Count; i++) 
				filterData.IncludeColumn((int)excludedColumns[i], false);

			// If there were manually entered labels, set those as well
			if (data is ChartDataFilter) 
			{
				ChartDataFilter cdf = (ChartDataFilter) data;

				if (rowLabels != null)
					cdf.SetRowLabels(rowLabels);
				if (columnLabels != null)
					cdf.SetColumnLabels(columnLabels);
			}

			// Determine and save our current data table
			DataTable newDataTable = GetTable(DataSource);

			// Handlers are removed from the cached table before they are added to the new one,
			// even when it is the same table: IncludeColumn may have cached it without handlers,
			// and adding them twice would make every edit call DataBind twice.
			if (dataTable != null) 
			{
				// remove any event handlers from the current data table
				dataTable.ColumnChanged -= columnChangeEvent;
				dataTable.RowChanged -= rowChangeEvent;

				// add event handlers to the newly initialized data table
				if (newDataTable != null) 
				{
					newDataTable.ColumnChanged += columnChangeEvent;
					newDataTable.RowChanged += rowChangeEvent;
				}
			} 
			else 
			{
				// add event handlers to the newly initialized data table
				if (newDataTable != null) 
				{
					newDataTable.ColumnChanged += columnChangeEvent;
					newDataTable.RowChanged += rowChangeEvent;
				}
			}

			// The table is stored even when it is null, so a later call attaches handlers again
			// once a table can be resolved.
			dataTable = newDataTable;
		}

		/// <summary>
		/// Event handler for when the data table has changed.
		/// </summary>
		protected void OnDataTableColumnChanged(object sender, DataColumnChangeEventArgs args) 
		{
			// Any cell or row edit in the bound table triggers a full DataBind. That sets
			// DataBindMe and redraws.
			DataBind();
		}

		/// <summary>
		/// Event handler for when the data table has changed.
		/// </summary>
		protected void OnDataTableRowChanged(object sender, DataRowChangeEventArgs args) 
		{
			DataBind();			
		}

		/// <summary>
		/// This method should not be used directly.  It is used by the 
		/// serialization of the ChartAppearance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// ShouldSerializeDataSource always returns false, so it never makes this true on its
			// own. The DataSource is never written out; the designer must set it again.
			return (ShouldSerializeDataSource() 
				|| ShouldSerializeRowLabelsColumn() 
				|| ShouldSerializeSwapRowsAndColumns()
				|| ShouldSerializeUseRowLabelsColumn()
				|| ShouldSerializeZeroAligned()
				|| ShouldSerializeMinValue()
				|| ShouldSerializeMaxValue()
				|| ShouldSerializeUseMinMax()
				|| ShouldSerializeDataMember());
		}

		/// <summary>
		/// Returns this object as a string.
		/// </summary>
		/// <returns>A string describing this object.</returns>
		public override string ToString() 
		{
			if (dataSource == null)
				return SR.GetString("SR_18");
			return dataSource.ToString();
		}
		
		/// <summary>
		/// Gets or sets the data member of the data source instance.
		/// </summary>
		[LocalizedDescription("SR_76"),
		NotifyParentProperty(true),
		Bindable(true),
		LocalizedCategory("SR_32")]
		public string DataMember 
		{
			get 
			{
				return dataMember;
			}
			set 
			{
				// If the user clears the data member then reset... 
				if (value == null)
					SetDataBindCalled(false);

				// this is so we can get the actual table name parameter out of the string
				// when we try to get the rows.  SomeTable.relation
				if (value != null)
				{
					// A member like "Table.Relation" is split at the first dot. Only the part
					// before it is kept as dataMember, and the second part becomes relationName.
					// For "Orders.Items", dataMember is "Orders" and relationName is "Items". Any
					// segments after the second are dropped.
					string[] relationArray = value.Split(new char[]{'.'});
					dataMember = relationArray[0];
					// With no relation part, relationName is cleared.
					if(relationArray.Length > 1 && 
						relationArray[1] != null && 
						relationArray[1] != string.Empty &&
						relationArray[1] != "")
					{
						relationName = relationArray[1];
					}
					else
						relationName = string.Empty;
				}
				else
					dataMember = relationName = string.Empty;

				SetDirty(true);
				// AutoBind reads DataMember, so it must run after dataMember has been updated.
				AutoBind();
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines whether the DataMember property has been set to a non-default value.
		/// </summary>
		/// <returns>true to serialize; otherwise, false.</returns>
		protected bool ShouldSerializeDataMember ()
		{
			return (dataMember != string.Empty);
		}

		/// <summary>
		/// Resets the value of the DataMember property to its default value.
		/// </summary>
		public void ResetDataMember() 
		{
			DataMember = string.Empty;
		}
	}
}
