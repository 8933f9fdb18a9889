// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the design-time editors named in the appearance classes' Editor attributes. They add
// nothing to the default editor.
using System.Drawing.Design;

namespace Infragistics.UltraChart.Resources.Editor
{
	public class OpacityEditor : UITypeEditor
	{
	}

	public class LineThicknessEditor : UITypeEditor
	{
	}

	public class ShadowControlEditor : UITypeEditor
	{
	}

	public class LineStyleEditor : UITypeEditor
	{
	}

	public class HatchEditor : UITypeEditor
	{
	}

	public class GradientEditor : UITypeEditor
	{
	}
}
