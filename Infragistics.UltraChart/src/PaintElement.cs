using System;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections;
using System.Xml;
using System.ComponentModel;
using Infragistics.UltraChart.Resources.Editor;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Shared;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// PaintElement class encapsulates a default set of attributes for painting, which includes
	/// fill color(s), stroke color and thickness, gradients, and image
	/// </summary>
	[System.ComponentModel.TypeConverter(typeof(PaintElementConverter))]
	[Serializable()]
	public class PaintElement : AppearanceHelper
	{

		/// <summary>
		/// Shared default template for every element built without an explicit template; it is only
		/// read, so all such instances compare their ShouldSerialize values against the same
		/// defaults.
		/// </summary>
		private static DefaultPaintElement standardPE = new DefaultPaintElement(255, 255, 255, 1, Color.Transparent, false, Color.Transparent, Color.Transparent, WrapMode.Tile, FillHatchStyle.None, GradientStyle.None, PaintElementType.SolidFill);

		private Color    fill;
		private Color    fill_stop_color;
		private byte     fill_stop_opacity;
		private byte     fill_opacity;
		private GradientStyle fill_gradient_style;
		private Image    fill_image;
		private Color    stroke;
		private byte     stroke_opacity;
		private int      stroke_width;
		private bool     shadow;

		private FillHatchStyle       hatch;
		private PaintElementType      elementType;
		private WrapMode	   imageWrapMode;
		private ImageFitStyle imageFitStyle;

		private DefaultPaintElement defaultPE;

		/// <summary>
		/// Allows a custom Brush to be used from within appearances and is not serialized
		/// </summary>
		private Brush  _CustomBrush;





		/// <summary>
		/// Standard constructor for paint element. Parent is the ChartAppearance.
		/// </summary>
		/// <param name="parent"></param>
		internal PaintElement(ChartAppearance parent, string property):base(parent, property)
		{
			defaultPE = standardPE;
			initFields();
		}

		/// <summary>
		/// Parameterless constructor for designer. Since this class is not wired into the designer
		/// the container will not provide the values of different properties. Due to this, we must
		/// use a static instance provided with this class to set default values.
		/// </summary>
		public PaintElement()
		{
			defaultPE = standardPE;
			initFields();
		}


		/// <summary>
		/// Constructor for simple solid fill
		/// </summary>
		/// <param name="fillColor"></param>
		public PaintElement(Color fillColor)
		{
			defaultPE = standardPE;
			initFields();
			fill = fillColor;
		}


		/// <summary>
		/// Convenience constructor for gradient setting
		/// </summary>
		public PaintElement(Color fillColor, Color fillStopColor)
		{
			defaultPE = standardPE;
			initFields();
			fill = fillColor;
			fill_stop_color = fillStopColor;
		}


		/// <summary>
		/// Convenience constructor for gradient setting
		/// </summary>
		public PaintElement(Color fillColor, Color fillStopColor, GradientStyle gradientStyle)
		{
			defaultPE = standardPE;
			initFields();
			fill = fillColor;
			fill_stop_color = fillStopColor;
			fill_gradient_style = gradientStyle;
		}





		/// <summary>
		/// Convenience constructor for image setting, which sets the element type and image
		/// to correct value
		/// </summary>
		/// <param name="image"></param>
		public PaintElement(Image image)
		{
			defaultPE = standardPE;
			initFields();
			fill_image = image;
			elementType = PaintElementType.Image;
		}

		/// <summary>
		/// Convenience constructor for setting all general properties of the paint element
		/// </summary>
		public PaintElement(Color fill, Color fillStopColor, byte fillOpacity, byte fillStopOpacity, GradientStyle fillGradientStyle, PaintElementType elementType)
		{
			defaultPE = standardPE;
			initFields();
			Fill = fill;
			FillStopColor = fillStopColor;
			FillOpacity = fillOpacity;
			FillStopOpacity = fillStopOpacity;
			FillGradientStyle = fillGradientStyle;
			ElementType = elementType;	

		}

		/// <summary>
		/// This constructor, having package-level access, is used exclusively in ChartAppearance
		/// initialization.
		/// </summary>
		/// <param name="defaultPETemplate">Immutable ChartAppearance level default values</param>
		internal PaintElement(DefaultPaintElement defaultPETemplate)
		{
			defaultPE = defaultPETemplate;
			initFields();
		}


		/// <summary>
		/// We override this method such that the user can see the type of paint element whenever we use it.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return ElementType.ToString();
		}

		/// <summary>
		/// Copies every setting from the active template so that a new element serializes nothing
		/// until a value is changed; the fill image is not part of the template and stays null.
		/// </summary>
		private void initFields()
		{
			fill_stop_opacity = defaultPE.FillStopOpacity;
			fill_opacity = defaultPE.FillOpacity;
			stroke_opacity = defaultPE.StrokeOpacity;
			stroke_width = defaultPE.StrokeWidth;
			stroke = defaultPE.Stroke;
			shadow = defaultPE.Shadow;
			fill = defaultPE.Fill;
			fill_stop_color = defaultPE.FillStopColor;
			imageWrapMode = defaultPE.ImageWrapMode;
			hatch = defaultPE.Hatch;
			fill_gradient_style = defaultPE.FillGradientStyle;
			elementType = defaultPE.ElementType;
			imageFitStyle = defaultPE.ImageFitStyle;
		}












		#region Properties

		/// <summary>
		/// Defines the image fit style
		/// </summary>
		[LocalizedDescription("SR_244")]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageFitStyle ImageFitStyle
		{
			get 
			{
				return imageFitStyle;
			}

			set 
			{
				imageFitStyle = value;
				UpdateParentProperty();
			}
		}

		/// <summary>
		/// Convenience method used by the designer to determine if the property should be serialized
		/// </summary>
		/// <returns></returns>
		protected bool ShouldSerializeImageFitStyle()
		{
			return (imageFitStyle != defaultPE.ImageFitStyle);
		}

		/// <summary>
		/// Convenience method used by the designer to reset a property
		/// </summary>
		public void ResetImageFitStyle()
		{
			imageFitStyle = defaultPE.ImageFitStyle;
		}
		
		
		
		
		/// <summary>
		/// Defines the element type - FillElement, Hatch, Image, or Gradient. The value must be consistent with the
		/// various properties, and should be accessed for this instance at all times.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_221")]
		public PaintElementType ElementType
		{
			get 
			{
				return elementType;
			}

			set 
			{
				elementType = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeElementType() 
		{
			return (elementType != defaultPE.ElementType);
		}

		public void ResetElementType() 
		{
			ElementType = defaultPE.ElementType;
		}
		
		/// <summary> Assign ElementType based only on which properties apply, for safety </summary>
		private void inferElementType() 
		{
			if (fill_image != null) 
			{
				elementType = PaintElementType.Image;
			} 
			else if (fill_gradient_style != GradientStyle.None && fill_gradient_style != 0) 
			{
				elementType = PaintElementType.Gradient;
			} 
			else if (hatch != FillHatchStyle.None && hatch != 0) 
			{
				elementType = PaintElementType.Hatch;
			} 
			else 
			{
				ResetElementType();
			}
		}

		private void updateElementType(FillHatchStyle newHatch) 
		{
			if (newHatch != FillHatchStyle.None && newHatch != 0)
			{
				elementType = PaintElementType.Hatch;
			} 
			else 
			{
				inferElementType();
			}
		}

		private void updateElementType(GradientStyle newGrad) 
		{
			if (newGrad != GradientStyle.None && newGrad != 0) 
			{
				elementType = PaintElementType.Gradient;
			} 
			else 
			{
				inferElementType();
			}
		}


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		/// <summary>
		/// Defines the image wrap mode. The same enum as used in Drawing2D.
		/// </summary>
		[LocalizedDescription("SR_222")]
		public WrapMode ImageWrapMode
		{
			get 
			{
				return imageWrapMode;
			}

			set 
			{
				imageWrapMode = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeImageWrapMode() 
		{
			return (imageWrapMode != defaultPE.ImageWrapMode);
		}

		public void ResetImageWrapMode() 
		{
			ImageWrapMode = defaultPE.ImageWrapMode;
		}

		/// <summary>
		/// Defines the Hatch code to be used as specified in the FillHatchStyle.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(HatchEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_223")]
		public FillHatchStyle Hatch
		{
			get 
			{
				return hatch;
			}

			set 
			{
				// The field is stored before the type is updated, so when the value clears the
				// hatch, inference sees the new hatch and the type follows what remains.
				hatch = value;
				updateElementType(value);
				UpdateParentProperty();
			}

		}

		protected bool ShouldSerializeHatch() 
		{
			return (hatch != defaultPE.Hatch);
		}

		public void ResetHatch() 
		{
			Hatch = defaultPE.Hatch;
			updateElementType(hatch);
		}

		/// <summary>
		/// Defines the main fill color, which is the start color in a gradient fill.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_224")]
		public Color Fill
		{
			get 
			{
				return fill;
			}

			set 
			{
				fill = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFill() 
		{
			return (fill != defaultPE.Fill);
		}

		public void ResetFill() 
		{
			Fill = defaultPE.Fill;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[LocalizedDescription("SR_264")]
		public Brush CustomBrush
		{
			get
			{
				return _CustomBrush;
			}
			set
			{
				_CustomBrush = value;
			}
		}

		protected bool ShouldSerializeCustomBrush() 
		{
			return false;
		}

		/// <summary>
		/// Defines the termination color in the gradient fill.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_225")]
		public Color FillStopColor
		{
			get 
			{
				return fill_stop_color;
			}

			set 
			{
				fill_stop_color = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFillStopColor() 
		{
			return (fill_stop_color != defaultPE.FillStopColor);
		}

		public void ResetFillStopColor() 
		{
			FillStopColor = defaultPE.FillStopColor;
		}

		/// <summary> 
		/// Sets the opacity of the gradient termination color (FillStopColor). 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_226")]
		public byte FillStopOpacity
		{
			get 
			{
				return fill_stop_opacity;
			}

			set 
			{
				fill_stop_opacity = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFillStopOpacity() 
		{
			return (fill_stop_opacity != defaultPE.FillStopOpacity);
		}

		public void ResetFillStopOpacity() 
		{
			FillStopOpacity = defaultPE.FillStopOpacity;
		}

		/// <summary>
		/// Sets the opacity of the fill element. This opacity is used for both the gradient starting color (FillColor)
		/// or for the solid fill color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_227")]
		public byte FillOpacity
		{
			get 
			{
				return fill_opacity;
			}

			set 
			{
				fill_opacity = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFillOpacity() 
		{
			return (fill_opacity != defaultPE.FillOpacity);
		}

		public void ResetFillOpacity() 
		{
			FillOpacity = defaultPE.FillOpacity;
		}


		/// <summary>
		/// Sets the fill gradient style.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(GradientEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_229")]
		public GradientStyle FillGradientStyle
		{
			get 
			{
				return fill_gradient_style;
			}

			set 
			{
				// Same ordering as Hatch: clearing the gradient here runs inference after the new
				// gradient style is stored.
				fill_gradient_style = value;
				updateElementType(value);
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFillGradientStyle() 
		{
			return (fill_gradient_style != defaultPE.FillGradientStyle);
		}

		public void ResetFillGradientStyle() 
		{
			FillGradientStyle = defaultPE.FillGradientStyle;
			updateElementType(fill_gradient_style);
		}

		/// <summary>
		/// Defines the fill image (if any)
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[LocalizedDescription("SR_265")]
		public System.Drawing.Image FillImage
		{
			get 
			{
				return fill_image;
			}

			set 
			{
				// Setting an image forces the Image type; clearing it runs inference after the
				// field is nulled, so the type follows the remaining fill settings.
				fill_image = value;
				if (value != null) 
				{
					elementType = PaintElementType.Image;
				} 
				else 
				{
					inferElementType();
				}
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeFillImage() 
		{
			return fill_image != null;
		}

		public void ResetFillImage() 
		{
			FillImage = null;
		}

		/// <summary>
		/// Specifies the stroke color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_228")]
		public Color Stroke
		{
			get 
			{
				return stroke;
			}

			set 
			{
				stroke = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeStroke() 
		{
			return stroke != defaultPE.Stroke;
		}

		public void ResetStroke() 
		{
			Stroke = defaultPE.Stroke;
		}

		/// <summary> 
		/// Sets the opacity of the stroke color.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_230")]
		public byte StrokeOpacity
		{
			get 
			{
				return stroke_opacity;
			}

			set 
			{
				stroke_opacity = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeStrokeOpacity() 
		{
			return (stroke_opacity != defaultPE.StrokeOpacity);
		}

		public void ResetStrokeOpacity() 
		{
			StrokeOpacity = defaultPE.StrokeOpacity;
		}

		/// <summary> 
		/// Sets the stroke thickness.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[Editor(typeof(LineThicknessEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_231")]
		public int StrokeWidth
		{
			get 
			{
				return stroke_width;
			}

			set 
			{
				// Negative widths are ignored silently and the previous width is kept.
				if (value >= 0) 
				{
					stroke_width = value;
					UpdateParentProperty();
				}
			}
		}

		protected bool ShouldSerializeStrokeWidth() 
		{
			return stroke_width != defaultPE.StrokeWidth;
		}

		public void ResetStrokeWidth() 
		{
			StrokeWidth = defaultPE.StrokeWidth;
		}

		/// <summary>
		/// Toggles the shadow effect. Not exposed in implementation.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_266")]
		public bool Shadow
		{
			get 
			{
				return shadow;
			}

			set 
			{
				shadow = value;
				UpdateParentProperty();
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeShadow() 
		{
			return shadow != defaultPE.Shadow;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShadow() 
		{
			Shadow = defaultPE.Shadow;
		}

		#endregion

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			return ShouldSerializeElementType() || ShouldSerializeFill()|| ShouldSerializeFillGradientStyle()|| ShouldSerializeFillOpacity()||
				ShouldSerializeFillStopColor() || ShouldSerializeStrokeWidth() || ShouldSerializeStrokeOpacity() ||
				ShouldSerializeStroke() || ShouldSerializeHatch() ||
				ShouldSerializeImageWrapMode() || ShouldSerializeShadow() ||
				ShouldSerializeFillImage() || ShouldSerializeFillStopOpacity() || ShouldSerializeImageFitStyle();
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAll()
		{
			// The element type is reset first; the image, hatch and gradient resets then infer it
			// again from what remains.
			ResetElementType();
			ResetFill();
			ResetFillGradientStyle();
			ResetFillImage();
			ResetFillOpacity();
			ResetFillStopColor();
			ResetFillStopOpacity();
			ResetStrokeWidth();
			ResetStrokeOpacity();
			ResetStroke();
			ResetHatch();
			ResetImageWrapMode();
			ResetImageFitStyle();
			ResetShadow();
		}



		#region Static Methods for Painting

		/// <summary>
		/// Takes a paint element and returns a new pen with the stroke color and width
		/// of the paint element.
		/// </summary>
		/// <param name="ele"></param>
		public static Pen GetPen(PaintElement ele)
		{
			// StrokeOpacity is folded into the stroke colour's alpha; the caller owns and must
			// dispose the returned pen.
			return new Pen(Color.FromArgb(ele.stroke_opacity, ele.stroke), ele.stroke_width);
		}
      
		/// <summary>
		/// Takes a paint element and a shape (as
		/// a graphics path) and returns a brush, with the color and pattern as specified in the 
		/// paint element.
		/// </summary>
		/// <param name="ele"></param>
		/// <param name="path"></param>
		/// <returns></returns>
		public static Brush GetBrush(PaintElement ele, GraphicsPath path)
		{
			Brush brush = null;
			// Opacity is folded into the alpha channel here, so a FillOpacity of 128 on opaque red
			// gives ARGB (128,255,0,0); any alpha already in Fill is replaced.
			Color fillColor = Color.FromArgb(ele.fill_opacity,ele.fill);
			Color fillStopColor = Color.FromArgb(ele.fill_stop_opacity, ele.fill_stop_color);
			RectangleF bounds = path.GetBounds();

			// Paths narrower or shorter than two units get the shared transparent brush, because
			// the gradient brushes below throw ArgumentException on a zero-sized rectangle;
			// callers must not dispose this returned brush since it is a system-wide instance.
			if (bounds.Width < 2 || bounds.Height < 2) 
			{
				// We will use the Transparent brush here so that no exception gets thrown.  When the width and height
				// of the path get extremely small (ie. like less than 2 pixels) then the fill styles don't really come
				// into play.
				// I'm not sure what causes this to happen, but the height of the path can equal zero on occasion.  For instance
				// when you drag the Stacked Bar Chart's XLabels control off of its container and then back on sometimes the 
				// height becomes zero and then it raises an ArgumentException saying that the bounds width or height has to 
				// be greater than zero.  By returning a transparent brush we avoid getting this exception.
				return Brushes.Transparent;
			}

			double SQRT2=Math.Sqrt(2);

			// fim = fill image, if specified. giveback immediately as there is no purpose to carrying out the rest of this.
			if (ele.fill_image != null) 
			{
				return new TextureBrush(ele.fill_image);
			} 
				// ok getting funky here but if the fill style is a hatch, set the brush with the hatch and unpack the gradient.no extra colors needed though.
			else if (ele.hatch != FillHatchStyle.None) {
				// The FillHatchStyle value is shifted down by two to land on the GDI+ HatchStyle
				// value; anything at or below that offset clamps to HatchStyle 0 rather than going
				// negative.
				int style=System.Math.Max((int)ele.hatch-2,0);					// 2 places off between the enum and the hatchstyle.					
				return new HatchBrush((HatchStyle)style, fillColor, fillStopColor);
			}
				// this base else covers all other gradient cases
			else if (ele.fill_gradient_style!=GradientStyle.None) 
			{
				switch(ele.fill_gradient_style) 
				{
					case GradientStyle.BackwardDiagonal:

						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,LinearGradientMode.BackwardDiagonal);
						break;
					case GradientStyle.ForwardDiagonal:
						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,LinearGradientMode.ForwardDiagonal);
						break;
					case GradientStyle.Horizontal:
						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,LinearGradientMode.Horizontal);

						break;
					case GradientStyle.Vertical:

						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,LinearGradientMode.Vertical);
						break;
					case GradientStyle.VerticalBump:
						// The bump styles use a triangular blend peaking at the middle, so the
						// stop colour sits in the centre band and the start colour at both edges.
						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,90.0f,true);
						(brush as LinearGradientBrush).SetBlendTriangularShape(.5f,1.0f);
						break;
					case GradientStyle.HorizontalBump:
						brush=new LinearGradientBrush(bounds,fillColor,fillStopColor,0.0f,true);
						(brush as LinearGradientBrush).SetBlendTriangularShape(.5f,1.0f);
						break;

					case GradientStyle.Circular:
					case GradientStyle.Rectangular:
					case GradientStyle.Elliptical:

						GraphicsPath gp=new GraphicsPath();
						switch(ele.fill_gradient_style) 
						{
							case GradientStyle.Circular:
								// we blow it up (without respect for aspect ratio) just so it self destructs and we're left with the inscribed circle.
								double diameter=Math.Sqrt(bounds.Width*bounds.Width+bounds.Height*bounds.Height);
								int increase=(int)diameter+2;
								Rectangle nearcircle=new Rectangle((int)bounds.X,(int)bounds.Y,(int)bounds.Width,(int)bounds.Height);
								nearcircle.Inflate( (increase-(int)bounds.Width)/2,(increase-(int)bounds.Height)/2);
								gp.AddEllipse(nearcircle);
								break;
							case GradientStyle.Rectangular:
								gp.AddRectangle(bounds);
								break;
							case GradientStyle.Elliptical:
								Rectangle e=new Rectangle((int)bounds.X,(int)bounds.Y,(int)bounds.Width,(int)bounds.Height);
                              
								// Scaling each side by the square root of two makes the inscribed
								// ellipse pass through the rectangle corners; a 100 by 50 box
								// becomes about 143 by 72 after the extra two units, inflated
								// around the same centre.
								int height=(int)(bounds.Height*SQRT2)+2;
								int width=(int)(bounds.Width*SQRT2)+2;
								e.Inflate( (width-(int)bounds.Width)/2, (height-(int)bounds.Height)/2);
								gp.AddEllipse(e);
								break;
							default:
								break;
						}

						PathGradientBrush pb=new PathGradientBrush(gp);
						gp.Dispose();
						brush=pb;
						pb.CenterColor=fillColor;
						pb.SurroundColors=new Color[] {fillStopColor};
						// The centre is set explicitly to the middle of the bounds so the gradient
						// focus stays centred even when the enclosing ellipse was rounded
						// asymmetrically by integer division.
						pb.CenterPoint=new PointF(bounds.Left+bounds.Width/2.0f,bounds.Top+bounds.Height/2.0f);
						break;

					default:
						break;
				}
				// Null is returned when the gradient style matches none of the cases above.
				return brush;
			}
			else return new SolidBrush(fillColor);
		}

		/// <summary>
		/// Takes a paint element and a rectangle and returns a brush, with the color and pattern as specified in the 
		/// paint element.
		/// </summary>
		/// <param name="ele"></param>
		/// <param name="rect"></param>
		/// <returns></returns>
		public static Brush GetBrush(PaintElement ele, Rectangle rect)
		{
			Brush brush = null;
			// Opacity is folded into the alpha channel, as in the path overload.
			Color fillColor = Color.FromArgb(ele.fill_opacity, ele.fill);
			Color fillStopColor = Color.FromArgb(ele.fill_stop_opacity, ele.fill_stop_color);

			// Same guard as the path overload: rectangles under two units wide or high get the
			// shared transparent brush, which callers must not dispose.
			if (rect.Width < 2 || rect.Height < 2)
			{
				// We will use the Transparent brush here so that no exception gets thrown.  When the width and height
				// of the path get extremely small (ie. like less than 2 pixels) then the fill styles don't really come
				// into play.
				// I'm not sure what causes this to happen, but the height of the path can equal zero on occasion.  For instance
				// when you drag the Stacked Bar Chart's XLabels control off of its container and then back on sometimes the 
				// height becomes zero and then it raises an ArgumentException saying that the bounds width or height has to 
				// be greater than zero.  By returning a transparent brush we avoid getting this exception.
				brush = Brushes.Transparent;
			}
			else
			{
				double SQRT2=Math.Sqrt(2);

				// fim = fill image, if specified.
				if (ele.fill_image != null) 
				{
					brush = new TextureBrush(ele.fill_image);
				} 
					// this base else covers all other gradient cases
				else if (ele.fill_gradient_style != GradientStyle.None) 
				{
					switch(ele.fill_gradient_style) 
					{
						case GradientStyle.BackwardDiagonal:
							brush = new LinearGradientBrush(rect,fillColor,fillStopColor, LinearGradientMode.BackwardDiagonal);
							break;
						case GradientStyle.ForwardDiagonal:
							brush = new LinearGradientBrush(rect,fillColor,fillStopColor,LinearGradientMode.ForwardDiagonal);
							break;
						case GradientStyle.Horizontal:
							brush = new LinearGradientBrush(rect,fillColor,fillStopColor,LinearGradientMode.Horizontal);

							break;
						case GradientStyle.Vertical:

							brush = new LinearGradientBrush(rect,fillColor,fillStopColor,LinearGradientMode.Vertical);
							break;
						case GradientStyle.VerticalBump:
							brush = new LinearGradientBrush(rect,fillColor,fillStopColor,90.0f,true);
							((LinearGradientBrush)brush).SetBlendTriangularShape(.5f,1.0f);
							break;
						case GradientStyle.HorizontalBump:
							brush = new LinearGradientBrush(rect, fillColor,fillStopColor,0.0f,true);
							((LinearGradientBrush)brush).SetBlendTriangularShape(.5f,1.0f);
							break;

						case GradientStyle.Circular:
						case GradientStyle.Rectangular:
						case GradientStyle.Elliptical:

							GraphicsPath gp = new GraphicsPath();
							switch(ele.fill_gradient_style) 
							{
								case GradientStyle.Circular:
									// we blow it up (without respect for aspect ratio) just so it self destructs and we're left with the inscribed circle.
									double diameter = Math.Sqrt((double)rect.Width * rect.Width + (double)rect.Height * rect.Height);
									int increase = (int)diameter + 2;
									Rectangle nearcircle = rect;
									nearcircle.Inflate( (increase-rect.Width)/2, (increase-rect.Height)/2);
									gp.AddEllipse(nearcircle);
									break;
								case GradientStyle.Rectangular:
									gp.AddRectangle(rect);
									break;
								case GradientStyle.Elliptical:
									Rectangle e = rect;
                              
									int height=(int)(rect.Height*SQRT2)+2;
									int width=(int)(rect.Width*SQRT2)+2;
									e.Inflate( (width-rect.Width) /2, (height-rect.Height) /2);
									gp.AddEllipse(e);
									break;
								default:
									break;
							}

							PathGradientBrush pb = new PathGradientBrush(gp);
							gp.Dispose();
							brush=pb;
							pb.CenterColor = fillColor;
							pb.SurroundColors=new Color[] {fillStopColor};
							// Integer division here truncates, so an odd width puts the centre
							// half a unit left of true middle.
							pb.CenterPoint = new PointF(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
							break;

						default:
							break;
					}
				}
				else if (ele.hatch != FillHatchStyle.None) 
				{
					int style = System.Math.Max((int)ele.hatch - 2, 0);					// 2 places off between the enum and the hatchstyle.					
					brush = new HatchBrush((HatchStyle)style, fillColor, fillStopColor);
				}

			}

			// Reached both for a solid fill and for any gradient style not handled by the switch,
			// so an unknown style falls back to a solid brush here, whereas the path overload
			// returns null for it.
			if(brush == null)
				brush = new SolidBrush(fillColor);

			return brush;
		}

		/// <summary>
		/// Creates a PathGradientBrush for the hilight effect. This is the shiny hilight that appears on top
		/// of a fill color to give a 3-D like look.
		/// </summary>
		/// <param name="ele"></param>
		/// <param name="strokePath"></param>
		/// <param name="lightColor"></param>
		/// <returns></returns>
		public static Brush GetHilightBrush(PaintElement ele, GraphicsPath strokePath, Color lightColor) 
		{
			PathGradientBrush brush=new PathGradientBrush(strokePath);
			brush.CenterColor=lightColor;
			brush.SurroundColors=new Color[] {Color.Transparent};
			// Focus scales near one keep the centre colour across most of the shape and fade to
			// transparent only at the outer edge.
			brush.FocusScales=new PointF(.95F,.95F);
			return brush;
		}


		#endregion

		#region Xml Serialization

		public XmlElement ToXml(XmlDocument doc) 
		{
			XmlElement container=doc.CreateElement("PaintElement");

			PropertyDescriptorCollection propertyDescriptorCollection = TypeDescriptor.GetProperties(this);


			foreach(PropertyDescriptor thisPropertyDescriptor in propertyDescriptorCollection)                                           
			{
				if(thisPropertyDescriptor.IsBrowsable && !thisPropertyDescriptor.IsReadOnly)
				{

					// Every browsable, writable property is written as its text; a null value such
					// as an unset FillImage is written as an empty string.
					container.SetAttribute(thisPropertyDescriptor.Name, Convert.ToString(thisPropertyDescriptor.GetValue(this)));
				}
			}
			return container;
		} // end ToXml



		#endregion
	}

	public class PaintElementCollection : System.Collections.CollectionBase
	{
		private Infragistics.UltraChart.Shared.Styles.IChartComponent _Component;
		
		public IChartComponent Component
		{
			get { return _Component; }
			set { _Component = value; }
		}

		public PaintElement this[int index] 
		{
			get { return ((PaintElement)(base.List[index])); }
			set 
			{
				// The owning component is pushed into each element on set, add and insert so that
				// elements report changes to the collection's component.
				value.component = _Component;
				base.List[index] = value; 
			}
		}

		public int Add(PaintElement value) 
		{
			value.component = _Component;
			return base.List.Add(value);
		}

		/// <summary>
		/// Null entries are skipped; the return value is the number actually added, not the new
		/// list size.
		/// </summary>
		public int AddRange(PaintElement[] value) 
		{
			int cnt = 0;
			if (value != null) 
			{
				for (int i = 0; i < value.Length; i++) 
				{
					if (value[i] != null) 
					{
						this.Add(value[i]);
						cnt++;
					}
				}
			}

			return cnt;
		}

		public int IndexOf(PaintElement value) 
		{
			return base.List.IndexOf(value);
		}

		public void Insert(int index, PaintElement value) 
		{
			value.component = _Component;
			base.List.Insert(index, value);
		}

		public void Remove(PaintElement value) 
		{
			base.List.Remove(value);
		}

		public bool Contains(PaintElement value) 
		{
			return base.List.Contains(value);
		}

		protected override void OnInsert(int index, 
			Object value) 
		{
			// An exact type match is required, so subclasses of PaintElement are rejected as well
			// as other types.
			if (value.GetType() != typeof(PaintElement))
				throw new ArgumentException(
					"value must be of type PaintElement.", 
					"value");
		}
		protected override void OnRemove(int index, Object value) 
		{
			if (value.GetType() != typeof(PaintElement))
				throw new ArgumentException(
					"value must be of type PaintElement.", 
					"value");
		}
		protected override void OnSet(int index, Object oldValue, 
			Object newValue) 
		{
			if (newValue.GetType() != typeof(PaintElement))
				throw new ArgumentException(
					"newValue must be of type PaintElement.", 
					"newValue");
		}
		protected override void OnValidate(Object value) 
		{
			if (value.GetType() != typeof(PaintElement))
				throw new ArgumentException("value must be of type PaintElement.");
		}
	}
}
