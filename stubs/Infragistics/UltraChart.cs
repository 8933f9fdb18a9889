// Stand-in for part of Infragistics' chart library (UltraChart), which cannot be had here:
// the chart control. It draws only the scatter chart (see ScatterChartRenderer).
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Graphics;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Chart control: paints its bound data with its appearance settings, on screen, into an
	/// image file (SaveTo) or on any Graphics handed to OnPaint.
	/// </summary>
	public class UltraChart : UserControl, Infragistics.UltraChart.Shared.Util.IChartComponent, ISupportInitialize
	{
		private ChartType chartType = ChartType.ScatterChart;
		private string emptyChartText = DefaultConstants.D_EmptyChartText;

		public UltraChart()
		{
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			this.BackColor = DefaultConstants.D_ChartBackColor;
			this.Axis = new AxesAppearance(this);
			this.Border = new BorderAppearance(this);
			this.ColorModel = new ColorAppearance(this);
			this.Data = new DataAppearance(this);
			this.ScatterChart = new ScatterChartAppearance(this);
			this.TitleTop = new TitleAppearance(this);
			this.TitleBottom = new TitleAppearance(this);
			this.TitleLeft = new TitleAppearance(this);
			this.Tooltips = new TooltipsAppearance(this);
		}

		public ChartType ChartType
		{
			get { return this.chartType; }
			set { this.chartType = value; this.Invalidate(); }
		}

		public AxesAppearance Axis { get; }
		public BorderAppearance Border { get; }
		public ColorAppearance ColorModel { get; }
		public DataAppearance Data { get; }
		public ScatterChartAppearance ScatterChart { get; }
		public TitleAppearance TitleTop { get; }
		public TitleAppearance TitleBottom { get; }
		public TitleAppearance TitleLeft { get; }
		public TooltipsAppearance Tooltips { get; }

		/// <summary>
		/// Text shown in place of the plot while there is no data.
		/// </summary>
		public string EmptyChartText
		{
			get { return this.emptyChartText; }
			set { this.emptyChartText = value; this.Invalidate(); }
		}

		/// <summary>
		/// Set by Data.DataBind. The stand-in reads the bound table on every paint.
		/// </summary>
		[Browsable(false)]
		public bool DataBindMe { get; set; }

		public bool IsDesignMode()
		{
			return this.DesignMode;
		}

		/// <summary>
		/// The stand-in has no demo data to go back to.
		/// </summary>
		public void ResetDemoData()
		{
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			this.Invalidate();
		}

		/// <summary>
		/// Writes the chart, drawn at the control's current Size, to an image file.
		/// </summary>
		public void SaveTo(string fileName, ImageFormat format)
		{
			using (Bitmap image = this.DrawImage())
			{
				// Through a managed stream, so the runtime's own path handling applies to the name.
				using (System.IO.Stream stream = System.IO.File.Create(fileName))
				{
					image.Save(stream, format);
				}
			}
		}

		/// <summary>
		/// Draws the whole chart on e.Graphics at the control's current Size, so a caller that
		/// invokes the paint with another Graphics (a printer page) gets the same drawing. It is
		/// drawn as one image: Mono's printer surfaces place text apart from lines under a transform.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Bitmap image = this.DrawImage())
			{
				e.Graphics.DrawImage(image, new Rectangle(Point.Empty, image.Size));
			}
		}

		private Bitmap DrawImage()
		{
			Bitmap image = new Bitmap(System.Math.Max(this.Width, 1), System.Math.Max(this.Height, 1));
			using (Graphics g = Graphics.FromImage(image))
			{
				ScatterChartRenderer.Render(g, new Rectangle(Point.Empty, image.Size), this);
			}
			return image;
		}
	}
}
