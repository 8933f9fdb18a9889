// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the chart-component interface under its utility and data names, and the data interfaces
// that DataAppearance hands its settings to.

namespace Infragistics.UltraChart.Shared.Util
{
	/// <summary>
	/// The chart component as the control and the chart-type appearances name it.
	/// </summary>
	public interface IChartComponent : Infragistics.UltraChart.Data.IChartComponent
	{
	}
}

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// The chart component as the data appearances name it.
	/// </summary>
	public interface IChartComponent : Infragistics.UltraChart.Shared.Styles.IChartComponent
	{
	}

	/// <summary>
	/// The default values under the data namespace, for the appearances that import only it.
	/// </summary>
	internal sealed class DefaultConstants : Infragistics.UltraChart.Shared.Styles.DefaultConstants
	{
	}

	/// <summary>
	/// The data settings of the scatter part of a scatter/line chart.
	/// </summary>
	public class DataAppearance : Infragistics.UltraChart.Resources.Appearance.DataAppearance
	{
		public DataAppearance(IChartComponent component) : base(component)
		{
		}
	}

	/// <summary>
	/// Chart data that takes the row-label settings.
	/// </summary>
	public interface IChartData
	{
		void SetUseRowLabels(bool useRowLabels);
		void SetRowLabelsColumn(int column);
	}

	/// <summary>
	/// Chart data whose columns can be left out.
	/// </summary>
	public interface IChartDataFilter
	{
		void IncludeColumn(int column, bool include);
	}

	/// <summary>
	/// Chart data filter that also takes labels typed in by hand. The stand-in reads the bound
	/// table directly and builds no filter of its own.
	/// </summary>
	public abstract class ChartDataFilter : IChartDataFilter
	{
		public abstract void IncludeColumn(int column, bool include);
		public abstract void SetRowLabels(string[] labels);
		public abstract void SetColumnLabels(string[] labels);
	}
}
