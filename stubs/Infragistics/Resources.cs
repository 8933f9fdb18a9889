// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the localized-attribute and string-table names that the appearance classes in
// Infragistics.UltraChart/src use.
using System.ComponentModel;

namespace Infragistics.Shared
{
	// PaintElement.cs imports this namespace; nothing of it is used by the chart's appearance
	// classes, so the stand-in declares it empty.
}

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// The library's string tables. They are not rebuilt here, so a key stands for its own text.
	/// </summary>
	public static class SR
	{
		public static string GetString(string key)
		{
			return key;
		}
	}

	/// <summary>
	/// Description taken from the string table by resource key, e.g. "SR_71".
	/// </summary>
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string key) : base(SR.GetString(key))
		{
		}
	}

	/// <summary>
	/// Category taken from the string table by resource key.
	/// </summary>
	public sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string key) : base(SR.GetString(key))
		{
		}
	}
}
