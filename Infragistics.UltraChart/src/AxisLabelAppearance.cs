using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance for Axis labels.
	/// </summary>
	public class AxisLabelAppearance : AppearanceHelper, System.ICloneable
	{
		/// <summary>
		/// Used when the appearance belongs to a chart; the axis number decides which per-axis
		/// defaults the reset and serialize checks compare against.
		/// </summary>
		internal AxisLabelAppearance(ChartAppearance parent, string property, AxisNumber axisNumber)
			: base(parent, property)
		{
			// The axis number must be set before any reset runs, because ResetItemFormat and the
			// alignment and orientation resets branch on it.
			this.axisNumber = axisNumber;
			// Every OrientationAngle, Flip, Font, FontColor, alignment and wrap property reads and
			// writes this one style object, so it must exist before any of them is used.
			this.labelStyle = new LabelStyle();
			// The format source supplies the chart-type and axis defaults used by ResetItemFormat
			// and ShouldSerializeItemFormatString.
			this.cafs = new ChartAxisFormatSource();
		}

		/// <summary>
		/// Parameterless form for designers and serializers; no parent and no axis number are set
		/// here, so the axis number keeps its enum default until SetAxisNumber is called.
		/// </summary>
		public AxisLabelAppearance()
			: base()
		{
			this.labelStyle = new LabelStyle();
			this.cafs = new ChartAxisFormatSource();
		}

		/// <summary>
		/// Changing the axis after creation changes which defaults later resets and serialize
		/// checks use; values already stored are not touched.
		/// </summary>
		internal void SetAxisNumber(AxisNumber axis)
		{
			this.axisNumber = axis;
		}

		#region Properties

		#region OrientationAngle
		/// <summary>
		/// Gets or sets a positive or negative angle (-360 to 360 degrees) that specifies the angle to orient the axis' data labels. 
		/// </summary>
		/// <remarks>
		/// <p class="body">For example, if a chart has 200 rotated Y-axis labels, setting the OrientationAngle to 90 degrees will cause 
		/// the chart to allocate available vertical space. When there is not enough space, the UltraChart object ignores the 
		/// rotation angle.</p>
		/// <p class="note"><b>Note</b>: Changing the orientation angle will in effect swap the labels that have been allocated to the width and height of the axis. When the orientation angle is 90 degrees, for example, the axis will be allocated space for displaying its labels that are in effect defined by the height of the chart.</p> 
		/// <p class="note"><b>Note</b>: To improve readability, the chart ignores user-defined orientation angles and sets the orientation angle to zero degrees when there isn't enough available space. This, however, is not visible to the developer because as soon as space becomes available for the labels, the orientation angle is re-applied.</p>
		/// <p class="body">Please see the <b>Axis Labels Behavior</b> section in the UltraChart Developer's Guide for more information about UltraChart's behavior in different scenarios.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[Editor(typeof(ShadowControlEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR261")]
		public int OrientationAngle
		{
			get
			{
				// The angle is stored on the shared label style as its rotation angle; this
				// property adds no range check of its own.
				return this.labelStyle.RotationAngle;
			}
			set
			{
				// The value goes to the label style first and the parent is notified after, so the
				// parent sees the new angle.
				this.labelStyle.RotationAngle = value;
				this.UpdateParentProperty();
			}
		}
		#endregion OrientationAngle

		#region Flip
		/// <summary>
		/// Gets or sets whether the label styles on the status line are drawn in reverse
		/// order or not.
		/// </summary>
		/// <remarks>
		/// <P CLASS="body">Flip reverses the order in which the Status Line labels are drawn. If Flip is set to true the fourth label is drawn first followed by the third, second, and first labels. This property is useful in controlling the visibility and clarity of the Status Line.</P>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Data.StatusLineData"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.Format"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.FormatString"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.Font"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.FontColor"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.HorizontalAlign"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.Orientation"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.VerticalAlign"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.WrapText"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.ClipText"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.FontSizeBestFit"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.Format"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle.FormatString"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[LocalizedDescription("SR260")]
		public bool Flip
		{
			get
			{
				// Flip is kept only on the label style and has no ShouldSerialize or Reset pair in
				// this class.
				return this.labelStyle.Flip;
			}
			set
			{
				this.labelStyle.Flip = value;
				this.UpdateParentProperty();
			}
		}
		#endregion Flip

		#region LabelStyle
		/// <summary>
		/// Gets the labelStyle to be used on the Axis Labels.
		/// </summary>
		/// <remarks>
		/// <p class="body"> Use this property as a shortcut to accessing the individual AxisLabelAppearance formatting properties.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.LabelStyle"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public LabelStyle LabelStyle
		{
			get
			{
				// This returns the live style object, not a copy, so changes made through it skip
				// UpdateParentProperty.
				return this.labelStyle;
			}
		}
		#endregion LabelStyle

		#region Visible
		/// <summary>
		/// Gets or sets whether the data axis labels should be displayed.
		/// </summary>
		/// <remarks>
		/// <p class="body">When displayed, the Data labels can be formatted to include the label <b>and/or</b> data value(s) associated with each data element.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[LocalizedDescription("SR_19"), NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
				this.UpdateParentProperty();
			}
		}
		/// <summary>
		/// Determines if the Visible property needs to be serialized
		/// </summary>
		protected bool ShouldSerializeVisible()
		{
			// Visible is serialized only when it differs from the axis-label default.
			return this.visible != DefaultConstants.D_AxisLabelVisible;
		}
		/// <summary>
		/// Resets Visible property to its default value.
		/// </summary>
		/// <remarks>
		/// Will reset Visible property to 
		/// its initial behavior.
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat"/>
		public void ResetVisible()
		{
			// This goes through the property setter so the parent is notified too.
			this.Visible = DefaultConstants.D_AxisLabelVisible;
		}
		#endregion Visible

		#region ItemFormat
		/// <summary>
		/// Gets or sets the format of the text to be displayed on the chart's axis labels.
		/// </summary>
		/// <remarks>
		/// <P CLASS="body">Use the ItemFormat property to select from a list of predefined formats including DataValueMask.</P>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.DataValueMask"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_20"), NotifyParentProperty(true)]
		public AxisItemLabelFormat ItemFormat
		{
			get { return this.itemFormat; }
			set
			{
				// The enum is stored first because GenerateItemFormatString reads it to rebuild
				// the string.
				this.itemFormat = value;
				// For any value other than Custom, the format string is replaced with the matching
				// preset; Custom keeps whatever string was set before.
				this.GenerateItemFormatString();
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the ItemFormat needs to be serialzed.
		/// </summary>
		protected bool ShouldSerializeItemFormat()
		{
			// ItemFormat is never written on its own, because ItemFormatString is serialized and
			// setting that string derives the enum again on load.
			return false;
		}

		/// <summary>
		/// Resets the ItemFormat to its inital setting.
		/// </summary>
		public void ResetItemFormat()
		{
			// Without a parent component there is no chart type to look up, so the format is left
			// unchanged.
			if (this.component == null) return;

			ChartType type = this.component.ChartType;

			// When the format source is present, the default depends on both the chart type and
			// this axis; otherwise one constant is used for every axis.
			if (this.cafs != null)
				this.ItemFormat = this.cafs.GetItemFormats(type, this.axisNumber);
			else
				this.ItemFormat = DefaultConstants.D_AxisLabelItemFormat;
		}
		#endregion ItemFormat

		#region ItemFormatString

		/// <summary>
		/// Gets or sets the item format string.
		/// </summary>
		/// <remarks>There are two posibile values to use primarly for some of the charts.
		/// <br/><b>{VALUE}</b> - The numeric value of the data point.
		/// <br/> <b>{LABEL}</b> - The string content of the label as-is.
		/// <br/><br/>In addition to those, additional special formatting is supported
		/// <br/><b>{<i>tag name} </i>:<i> Format </i></b> - where <i>tag name</i> is one of the following ({VALUE} or {LABEL}, as mentioned above) and <i>Format</i> is a string defining the required formatting:
		/// <br/> <b>F<i><u>n</u></i></b><i> </i>   - where n is the optional desired number of decimal places.  So for example, {VALUE: F} defines the value with two decimal positions.  On the contrary, {VALUE: F1} defines the value with one decimal position.
		/// <br/> <b>p<i><u>n</u></i></b><i> </i>   - Not unlike the above F thype, 'p' is for formatting the value as precentage of the current value (recall that p-Scale basically shows real-time changes and the actual value can be formatted with percent sign rather then relational numbers.
		/// <br/> <b>#<i><u>date-string</u></i></b> - define a date-string as defined by the DateTimeFormatInfo class.  Example: {VALUE : #MM/dd/yyyy}.  Another example for seconds: {VALUE : #hh:mm:ss ZZ}  Look at the DateTimeFormatInfo class for thorough documentation on format of such and additional possibilities.</remarks>
		[LocalizedDescription("SR_21"), NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string ItemFormatString
		{
			get
			{
				return this.itemFormatString;
			}
			set
			{
				// Both fields are cleared first, so null or empty input leaves an empty string
				// with format None.
				this.itemFormatString = string.Empty;
				this.itemFormat = AxisItemLabelFormat.None;

				if (value != string.Empty && value != null)
				{
					this.itemFormatString = value;
					// At most the first 11 characters are compared; a shorter string is compared
					// only up to its own length.
					int length = System.Math.Min(this.itemFormatString.Length, 11);
					// Any string that is a prefix of the data-value preset, within those 11
					// characters, is classed as DataValue, even if later characters differ.
					if (DefaultConstants.D_AxisLabelFormatData.StartsWith(this.itemFormatString.Substring(0, length)))
						this.itemFormat = AxisItemLabelFormat.DataValue;
					else if (value == DefaultConstants.D_AxisLabelFormatItem)
						this.itemFormat = AxisItemLabelFormat.ItemLabel;
					else if (value == DefaultConstants.D_AxisLabelFormatItemData)
						this.itemFormat = AxisItemLabelFormat.Label_and_Data;
					else
						this.itemFormat = AxisItemLabelFormat.Custom;
				}

				// The parent is notified even when the value was null or empty.
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the ItemFormatString should be visible in the property
		/// grid.
		/// </summary>
		protected bool ShouldSerializeItemFormatString()
		{
			// With no parent component the default cannot be found, so the string is always
			// serialized.
			if (this.component == null) return true;

			ChartType type = this.component.ChartType;
			// The default string is looked up by the current chart type and this axis number.
			string format = this.cafs[type, this.axisNumber];

			// The comparison is an ordinal string comparison, so a change in case or spacing
			// counts as a change.
			return this.itemFormatString != format;
		}

		/// <summary>
		/// Resets the ItemFormatString back to its default value.
		/// </summary>
		public void ResetItemFormatString()
		{
			// The string is reset through ResetItemFormat, whose setter rebuilds the string from
			// the default enum.
			this.ResetItemFormat();
		}

		#endregion ItemFormatString

		#region SeriesFormat
		/// <summary>
		/// Gets or sets the format of the series label to be displayed on the chart's axis labels.
		/// </summary>
		/// <remarks>
		/// <P CLASS="body">Use the SeriesFormbe property to select from a list of predefined formats including Custom.</P>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisSeriesLabelFormat"/>
		/// <seealso cref="Infragistics.UltraChart.Shared.Styles.AxisItemLabelFormat"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[LocalizedDescription("SR_22"), NotifyParentProperty(true)]
		public AxisSeriesLabelFormat SeriesFormat
		{
			get { return this.seriesFormat; }
			set
			{
				// The enum is stored before the string is generated from it.
				this.seriesFormat = value;
				// Only SeriesLabel and None change the string; Custom leaves the existing string
				// in place.
				this.GenerateSeriesFormatString();
				this.UpdateParentProperty();
			}
		}
		/// <summary>
		/// Determines if the SeriesFormat should be serialzed
		/// </summary>
		protected bool ShouldSerializeSeriesFormat()
		{
			// Like ItemFormat, the series enum is never written; it is derived again from
			// SeriesFormatString on load.
			return false;
		}

		/// <summary>
		/// Resets the SeriesFormat to its inital settings.
		/// </summary>
		public void ResetSeriesFormat()
		{
			// Going through the setter also regenerates the series format string.
			this.SeriesFormat = DefaultConstants.D_AxisLabelSeriesFormat;
		}
		#endregion SeriesFormats

		#region SeriesFormatString

		/// <summary>
		/// Gets or sets the series label format string.
		/// </summary>
		/// <remarks>For combos in the Area And Line & Bar versions, there are four posibile values:
		/// <br/><b>{VALUE}</b> - The numeric value of the data point.
		/// <br/><b>{INDEX}</b> - The series index (zero based).
		/// <br/><b>{SERIES}</b> - The series label.
		/// <br/><b>{PERCENT}</b> - The normalized percent of the radar value, based on series index.
		/// <br/><br/>In addition to those, additional special formatting is supported
		/// <br/><b>{<i>tag name}</i>:<i> Format </i></b> - where <i>tag name</i> is one of the following ({VALUE}, {INDEX}, {SERIES} or {PERCENT} as mentioned above) and <i>Format</i> is a string defining the required formatting:
		/// <br/> <b>F<i><u>n</u></i></b><i> </i>   - where n is the optional desired number of decimal places.  So for example, {VALUE: F} defines the value with two decimal positions.  On the contrary, {VALUE: F1} defines the value with one decimal position.
		/// <br/> <b>p<i><u>n</u></i></b><i> </i>   - Not unlike the above F thype, 'p' is for formatting the value as precentage of the current value (recall that p-Scale basically shows real-time changes and the actual value can be formatted with percent sign rather then relational numbers.
		/// <br/> <b>#<i><u>date-string</u></i></b> - define a date-string as defined by the DateTimeFormatInfo class.  Example: {VALUE : #MM/dd/yyyy}.  Another example for seconds: {VALUE : #hh:mm:ss ZZ}  Look at the DateTimeFormatInfo class for thorough documentation on format of such and additional possibilities.</remarks>
		[LocalizedDescription("SR_23"), NotifyParentProperty(true)]
		public string SeriesFormatString
		{
			get
			{
				return this.seriesFormatString;
			}
			set
			{
				// The raw value is stored as given, null included; null is neither empty nor the
				// preset, so it is classed as Custom.
				this.seriesFormatString = value;
				// An empty string means None and the exact preset means SeriesLabel; any other
				// text is Custom.
				if (value == string.Empty)
					this.seriesFormat = AxisSeriesLabelFormat.None;
				else if (value == DefaultConstants.D_AxisLabelFormatSeries)
					this.seriesFormat = AxisSeriesLabelFormat.SeriesLabel;
				else
					this.seriesFormat = AxisSeriesLabelFormat.Custom;

				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the SeriesFormbeString has been changed.
		/// </summary>
		protected bool ShouldSerializeSeriesFormatString()
		{
			// The series string is serialized whenever it is not the series-label preset, and that
			// includes the empty string.
			return this.seriesFormatString != DefaultConstants.D_AxisLabelFormatSeries;
		}

		/// <summary>
		/// Resets the SeriesFormbeString back to its inital setting.
		/// </summary>
		public void ResetSeriesFormatString()
		{
			// The string is restored through the enum reset, since that setter writes the preset
			// string.
			this.ResetSeriesFormat();
		}

		#endregion SeriesFormatString

		#region Font
		/// <summary>
		/// Gets or sets the font that should be used to display the Axis labels.
		/// </summary>
		/// <remarks>
		/// <p class="body">Changing the Font changes the size and appearance of the Axis labels in the chart.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[LocalizedDescription("SR_24"), NotifyParentProperty(true)]
		public Font Font
		{
			get
			{
				return this.labelStyle.Font;
			}
			set
			{
				// The font is stored on the label style; the parent is notified after it changes.
				this.labelStyle.Font = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the Font needs to be serialzed.
		/// </summary>
		protected bool ShouldSerializeFont()
		{
			// This compares with Equals against the default font, so an equal but separate Font
			// instance is not serialized.
			return !this.labelStyle.Font.Equals(DefaultConstants.D_AxisLabelFont);
		}

		/// <summary>
		/// Resets the Font to its inital settings.
		/// </summary>
		public void ResetFont()
		{
			this.Font = DefaultConstants.D_AxisLabelFont;
		}
		#endregion Font

		#region FontColor
		/// <summary>
		/// Gets or sets the color of the font used on the Axis labels.
		/// </summary>
		/// <remarks>
		/// <p class="body">Changing the FontColor changes the color of the Axis labels in the chart.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[LocalizedDescription("SR_25"), NotifyParentProperty(true)]
		public Color FontColor
		{
			get
			{
				return this.labelStyle.FontColor;
			}
			set
			{
				this.labelStyle.FontColor = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the FontColor needs to be serialized.
		/// </summary>
		protected bool ShouldSerializeFontColor()
		{
			// The colour is compared with the title font colour default, the same constant
			// ResetFontColor writes.
			return this.labelStyle.FontColor != DefaultConstants.D_TitleFontColor;
		}

		/// <summary>
		/// Resets the FontColor to its inital settings.
		/// </summary>
		public void ResetFontColor()
		{
			// This writes the style directly, so UpdateParentProperty is not called, unlike the
			// other resets.
			this.labelStyle.FontColor = DefaultConstants.D_TitleFontColor;
		}

		#endregion FontColor

		#region WrapText

		/// <summary>
		/// Gets or sets whether text will wrap.
		/// </summary>
		/// <remarks>This property is used primarly for the axis labels (when labels are visible), but applies to the Chart Text and Status Line as well.</remarks>
		[LocalizedDescription("SR_26"), NotifyParentProperty(true), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public bool WrapText
		{
			get
			{
				return this.labelStyle.WrapText;
			}
			set
			{
				this.labelStyle.WrapText = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the WrapText property needs to be serialzed.
		/// </summary>
		protected bool ShouldSerializeWrapText()
		{
			// WrapText is compared with the shared text-wrap default, which does not vary by axis.
			return this.labelStyle.WrapText != DefaultConstants.D_TextWrapText;
		}

		/// <summary>
		/// Resets the WrapText property to its inital settings.
		/// </summary>
		public void ResetWrapText()
		{
			this.WrapText = DefaultConstants.D_TextWrapText;
		}
		#endregion WrapText

		#region HorizontalAlign

		/// <summary>
		/// Gets or sets the text horizontal alignment.
		/// </summary>
		/// <remarks>This property is used primarly for the axis labels (when labels are visible), but applies to the Chart Text and Status Line as well.</remarks>
		[LocalizedDescription("SR_27"), NotifyParentProperty(true), EditorBrowsableAttribute(EditorBrowsableState.Never), Browsable(false)]
		public System.Drawing.StringAlignment HorizontalAlign
		{
			get
			{
				return this.labelStyle.HorizontalAlign;
			}
			set
			{
				this.labelStyle.HorizontalAlign = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the HorizontalAlign property has been changed
		/// </summary>
		protected bool ShouldSerializeHorizontalAlign()
		{
			// Each axis has its own default label style; any axis not listed here, including the X
			// axis, falls back to the X-axis defaults.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					return this.labelStyle.HorizontalAlign != DefaultConstants.D_AxisX2LabelStyle.HorizontalAlign;
				case AxisNumber.Y_Axis:
					return this.labelStyle.HorizontalAlign != DefaultConstants.D_AxisYLabelStyle.HorizontalAlign;
				case AxisNumber.Y2_Axis:
					return this.labelStyle.HorizontalAlign != DefaultConstants.D_AxisY2LabelStyle.HorizontalAlign;
				case AxisNumber.Z_Axis:
					return this.labelStyle.HorizontalAlign != DefaultConstants.D_AxisZLabelStyle.HorizontalAlign;
				default:
					return this.labelStyle.HorizontalAlign != DefaultConstants.D_AxisXLabelStyle.HorizontalAlign;
			}
		}

		/// <summary>
		/// Resets HorizaontalAlign property to its inital setting.
		/// </summary>
		public void ResetHorizontalAlign()
		{
			// The axis choice mirrors ShouldSerializeHorizontalAlign, so that after a reset that
			// check returns false.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					// The label style is written directly, so the parent is not notified by this
					// reset.
					this.labelStyle.HorizontalAlign = DefaultConstants.D_AxisX2LabelStyle.HorizontalAlign;
					break;
				case AxisNumber.Y_Axis:
					this.labelStyle.HorizontalAlign = DefaultConstants.D_AxisYLabelStyle.HorizontalAlign;
					break;
				case AxisNumber.Y2_Axis:
					this.labelStyle.HorizontalAlign = DefaultConstants.D_AxisY2LabelStyle.HorizontalAlign;
					break;
				case AxisNumber.Z_Axis:
					this.labelStyle.HorizontalAlign = DefaultConstants.D_AxisZLabelStyle.HorizontalAlign;
					break;
				default:
					this.labelStyle.HorizontalAlign = DefaultConstants.D_AxisXLabelStyle.HorizontalAlign;
					break;
			}
		}
		#endregion HorizontalAlign

		#region VerticalAlign

		/// <summary>
		/// Gets or sets the text vertical alignment.
		/// </summary>
		/// <remarks>This property is used primarly for the axis labels (when labels are visible), but applies to the Chart Text and Status Line as well.</remarks>
		[LocalizedDescription("SR_28"), NotifyParentProperty(true), EditorBrowsableAttribute(EditorBrowsableState.Never), Browsable(false)]
		public System.Drawing.StringAlignment VerticalAlign
		{
			get
			{
				return this.labelStyle.VerticalAlign;
			}
			set
			{
				this.labelStyle.VerticalAlign = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the VerticalAlign property has been changed
		/// </summary>
		protected bool ShouldSerializeVerticalAlign()
		{
			// The per-axis defaults follow the same mapping as HorizontalAlign, with the X axis as
			// the fallback.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					return this.labelStyle.VerticalAlign != DefaultConstants.D_AxisX2LabelStyle.VerticalAlign;
				case AxisNumber.Y_Axis:
					return this.labelStyle.VerticalAlign != DefaultConstants.D_AxisYLabelStyle.VerticalAlign;
				case AxisNumber.Y2_Axis:
					return this.labelStyle.VerticalAlign != DefaultConstants.D_AxisY2LabelStyle.VerticalAlign;
				case AxisNumber.Z_Axis:
					return this.labelStyle.VerticalAlign != DefaultConstants.D_AxisZLabelStyle.VerticalAlign;
				default:
					return this.labelStyle.VerticalAlign != DefaultConstants.D_AxisXLabelStyle.VerticalAlign;
			}
		}

		/// <summary>
		/// Resets VerticalAlign property to its inital setting.
		/// </summary>
		public void ResetVerticalAlign()
		{
			// This must use the same axis mapping as ShouldSerializeVerticalAlign so that a reset
			// value is not serialized.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					this.labelStyle.VerticalAlign = DefaultConstants.D_AxisX2LabelStyle.VerticalAlign;
					break;
				case AxisNumber.Y_Axis:
					this.labelStyle.VerticalAlign = DefaultConstants.D_AxisYLabelStyle.VerticalAlign;
					break;
				case AxisNumber.Y2_Axis:
					this.labelStyle.VerticalAlign = DefaultConstants.D_AxisY2LabelStyle.VerticalAlign;
					break;
				case AxisNumber.Z_Axis:
					this.labelStyle.VerticalAlign = DefaultConstants.D_AxisZLabelStyle.VerticalAlign;
					break;
				default:
					this.labelStyle.VerticalAlign = DefaultConstants.D_AxisXLabelStyle.VerticalAlign;
					break;
			}
		}
		#endregion VerticalAlign

		#region ClipText

		/// <summary>
		/// Gets or sets if text should be clipped when it is larger then the bounding rectangle.
		/// </summary>
		/// <remarks>This property is meant primarly for Chart Text and Status Line elements.</remarks>
		[LocalizedDescription("SR_29"), NotifyParentProperty(true), EditorBrowsableAttribute(EditorBrowsableState.Never), Browsable(false)]
		public bool ClipText
		{
			get
			{
				return this.labelStyle.ClipText;
			}
			set
			{
				this.labelStyle.ClipText = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This property is not used
		/// </summary>
		protected bool ShouldSerializeClipText()
		{
			// ClipText is never serialized, so its value is not kept across save and load.
			return false;
		}

		/// <summary>
		/// This property is not used
		/// </summary>
		public void ResetClipText()
		{
			//We do nothing
		}
		#endregion ClipText

		#region Orientation

		/// <summary>
		/// Gets or sets the orientation of the text.
		/// </summary>
		/// <remarks>This property is used mainly for the axis labels.</remarks>
		[LocalizedDescription("SR_30"), NotifyParentProperty(true)]
		public TextOrientation Orientation
		{
			get
			{
				return this.labelStyle.Orientation;
			}
			set
			{
				this.labelStyle.Orientation = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the Orientation property has been changed.
		/// </summary>
		protected bool ShouldSerializeOrientation()
		{
			// The per-axis orientation defaults come from the same label-style constants as
			// alignment.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					return this.labelStyle.Orientation != DefaultConstants.D_AxisX2LabelStyle.Orientation;
				case AxisNumber.Y_Axis:
					return this.labelStyle.Orientation != DefaultConstants.D_AxisYLabelStyle.Orientation;
				case AxisNumber.Y2_Axis:
					return this.labelStyle.Orientation != DefaultConstants.D_AxisY2LabelStyle.Orientation;
				case AxisNumber.Z_Axis:
					return this.labelStyle.Orientation != DefaultConstants.D_AxisZLabelStyle.Orientation;
				default:
					return this.labelStyle.Orientation != DefaultConstants.D_AxisXLabelStyle.Orientation;
			}
		}

		/// <summary>
		/// Resets the Orientation property to its inital setting.
		/// </summary>
		public void ResetOrientation()
		{
			// This uses the same axis mapping as ShouldSerializeOrientation, and it writes the
			// style without notifying the parent.
			switch (this.axisNumber)
			{
				case AxisNumber.X2_Axis:
					this.labelStyle.Orientation = DefaultConstants.D_AxisX2LabelStyle.Orientation;
					break;
				case AxisNumber.Y_Axis:
					this.labelStyle.Orientation = DefaultConstants.D_AxisYLabelStyle.Orientation;
					break;
				case AxisNumber.Y2_Axis:
					this.labelStyle.Orientation = DefaultConstants.D_AxisY2LabelStyle.Orientation;
					break;
				case AxisNumber.Z_Axis:
					this.labelStyle.Orientation = DefaultConstants.D_AxisZLabelStyle.Orientation;
					break;
				default:
					this.labelStyle.Orientation = DefaultConstants.D_AxisXLabelStyle.Orientation;
					break;
			}
		}
		#endregion Orientation

		#region FontSizeBestFit

		/// <summary>
		/// Gets or sets whether to determine font size based on available space and the Clip property before drawing the text.
		/// </summary>
		/// <remarks>
		/// <p class="body">This property only applies when the <b>Visible</b> property of the AxisLabelAppearance object is set to <b>true</b>.</p>
		/// </remarks>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance.Visible"/>
		/// <seealso cref="Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance"/>
		[LocalizedDescription("SR_31"), NotifyParentProperty(true), EditorBrowsableAttribute(EditorBrowsableState.Never), Browsable(false)]
		public bool FontSizeBestFit
		{
			get
			{
				return this.labelStyle.FontSizeBestFit;
			}
			set
			{
				this.labelStyle.FontSizeBestFit = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Determines if the FontSizeBestFit property has changed.
		/// </summary>
		protected bool ShouldSerializeFontSizeBestFit()
		{
			// FontSizeBestFit is never serialized, and its reset does nothing.
			return false;
		}

		/// <summary>
		/// Resets the FontSizeBestFit property to its inital setting.
		/// </summary>
		public void ResetFontSizeBestFit()
		{
			//Nothing is done here.
		}
		#endregion FontSizeBestFit

		#endregion Properties

		#region Methods

		/// <summary>
		/// Generates the default format string from the
		/// ItemFormat enumeration.
		/// </summary>
		protected void GenerateItemFormatString()
		{
			// Custom keeps the user's string; every other format replaces it with that format's
			// preset string.
			if (this.itemFormat != AxisItemLabelFormat.Custom)
				this.itemFormatString = ChartAxisFormatSource.FormatStringFrom(this.itemFormat);
		}

		/// <summary>
		/// Generates the default format string from the
		/// SeriesFormat enumeration.
		/// </summary>
		protected void GenerateSeriesFormatString()
		{
			// Only SeriesLabel and None map to a fixed string; Custom keeps the current string.
			switch (this.seriesFormat)
			{
				case AxisSeriesLabelFormat.SeriesLabel:
					this.seriesFormatString = DefaultConstants.D_AxisLabelFormatSeries;
					break;
				case AxisSeriesLabelFormat.None:
					this.seriesFormatString = "";
					break;
			}
		}

		/// <summary>
		/// Determines if the reset is necessary
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// The result is true if any single property differs from its default. The
			// ItemFormatString check returns true whenever there is no parent component.
			return ShouldSerializeClipText()
				|| ShouldSerializeFont()
				|| ShouldSerializeFontColor()
				|| ShouldSerializeFontSizeBestFit()
				|| ShouldSerializeHorizontalAlign()
				|| ShouldSerializeItemFormat()
				|| ShouldSerializeItemFormatString()
				|| ShouldSerializeOrientation()
				|| ShouldSerializeSeriesFormat()
				|| ShouldSerializeSeriesFormatString()
				|| ShouldSerializeVerticalAlign()
				|| ShouldSerializeVisible()
				|| ShouldSerializeWrapText()
				;
		}

		/// <summary>
		/// Resets all the properties to their default setting.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void Reset()
		{
			// ResetItemFormat and ResetItemFormatString both end in the same reset; with no parent
			// component, the item format is left as it was.
			this.ResetClipText();
			this.ResetFont();
			this.ResetFontColor();
			this.ResetFontSizeBestFit();
			this.ResetHorizontalAlign();
			this.ResetItemFormat();
			this.ResetItemFormatString();
			this.ResetOrientation();
			// The series format is reset before the series string, and both end with the
			// series-label preset string.
			this.ResetSeriesFormat();
			this.ResetSeriesFormatString();
			this.ResetVerticalAlign();
			this.ResetVisible();
			this.ResetWrapText();
		}

		/// <summary>
		/// Returns a string representation of the object.
		/// </summary>
		/// <returns>String representation of the object.</returns>
		public override string ToString()
		{
			// When the labels are hidden, a localized string is shown instead of the format
			// string.
			if (this.visible)
			{
				return this.ItemFormatString;
			}
			else
			{
				return SR.GetString("SR_18");
			}
		}

		#endregion Methods

		#region Fields

		/// <summary>
		/// Holds the axis the labels belong to
		/// </summary>
		private AxisNumber axisNumber;

		/// <summary>
		/// Holds the item label format
		/// </summary>
		private AxisItemLabelFormat itemFormat;

		/// <summary>
		/// Holds the item label format string
		/// </summary>
		private string itemFormatString = string.Empty;

		/// <summary>
		/// Holds the series label format
		/// </summary>
		private AxisSeriesLabelFormat seriesFormat;

		/// <summary>
		/// Holds the series label format string
		/// </summary>
		private string seriesFormatString = string.Empty;

		/// <summary>
		/// Holds the flag indicating whether data labels should be displayed
		/// </summary>
		private bool visible = true;

		/// <summary>
		/// An instance of the ChartAxisFormatSource - used to determine
		/// the appropriate default values for the labels based on the
		/// current chart type.
		/// </summary>
		private ChartAxisFormatSource cafs;

		/// <summary>
		/// Holds the label style
		/// </summary>
		private LabelStyle labelStyle;

		#endregion Fields

		#region ICloneable Members

		/// <summary>
		/// Gets the clone of the appearance
		/// </summary>
		public virtual object Clone()
		{
			// MemberwiseClone shares reference fields, so the label style must be replaced or the
			// clone would edit the original's style.
			AxisLabelAppearance clone = (AxisLabelAppearance)this.MemberwiseClone();

			// We have to clone of the label style in this case 
			// since we do not want the affect the one on the chart
			clone.labelStyle = this.labelStyle.Copy();

			// We need to clone the font
			clone.labelStyle.Font = this.labelStyle.Font.Clone() as Font;

			// The format source and the parent links are still shared with the original.
			return clone;
		}
		#endregion
	}
}
