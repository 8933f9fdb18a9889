/*
 * Turns engine outputs into three scatter charts and a set of formatted result labels, and passes
 * the same results on to a report. ShowGraphs thins the point arrays through SetDataTwoSeries and
 * SetData, binds them to the charts, and formats each derived value twice: once into a label and
 * once into a string field. SetReportData reads those fields, the counter-balance flag and some
 * label texts, then saves each chart as a fixed-size JPEG. PrintGraph draws one chart into a
 * caller's Graphics. OnResize keeps the X-axis tick density tied to each chart's width.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;

using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using PrintChart;

using QRodEngine;

namespace Tallevo.QRod
{
	/// <summary>
	/// User control that plots the dynamometer cards, pump velocity and torque charts and shows the
	/// derived rod and torque values. ShowGraphs must run before SetReportData, since the report
	/// reads the strings and flags it fills in.
	/// </summary>
	public class QRodGraphs : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// InitializeComponent creates every panel, label and chart and loads their layout from the
		/// resource file, so all fields exist before any public method runs.
		/// </summary>
		public QRodGraphs()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Fields
		private System.Windows.Forms.Panel panelTorqueResults;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label lblCBE;
		private System.Windows.Forms.Label lblCBM;
		private System.Windows.Forms.Label lblPeakTorque;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panelCards;
		private System.Windows.Forms.Label lblKr;
		private System.Windows.Forms.Label lblKt;
		private System.Windows.Forms.Label lblFo;
		private System.Windows.Forms.Label lblMPRL;
		private System.Windows.Forms.Label lblPPRL;
		private System.Windows.Forms.Label lblPumpStrokeLength;
		private System.Windows.Forms.Label lblFoSkr;
		private PrintChart.UltraChartEx graphTorque;

		/// <summary>
		/// These strings hold the formatted results from the last ShowGraphs call and stay null
		/// until it runs. SetReportData copies them into the report without formatting them again.
		/// </summary>
		private string strPPRL;
		private string strMPRL;
		private string strPumpStrokeLength;
		private string strFo;
		private string strFoSkr;
		private string strKr;
		private string strKt;
		private string strStaticStretch;
		private string strOvertravel;
		/// <summary>
		/// Set by ShowGraphs from the unit type. SetReportData uses it to choose between writing
		/// the counter-balance values and hiding the report section "CB".
		/// </summary>
		private bool   bShowCounterBalance;
		private System.Windows.Forms.Label lblOverTravel;
		private System.Windows.Forms.Label lblStaticStretch;
		private PrintChart.UltraChartEx graphPumpVelocity;
		private PrintChart.UltraChartEx graphCards;
		private System.ComponentModel.Container components;
		#endregion

		#region Public members

		/// <summary>
		/// Selects which chart PrintGraph draws.
		/// </summary>
		public enum GraphImage
		{
			/// <summary>
			/// PrintGraph maps each of the three values to one chart, so a new value needs its own
			/// case there.
			/// </summary>
			PumpCards = 0,
			PumpVelocity,
			Torque
		}

		#endregion


		#region Public methods
		/// <summary>
		/// Every plot array must hold at least NTimeSteps + 1 entries, because the charts and the
		/// torque scaling read up to index NTimeSteps.
		/// </summary>
		public void ShowGraphs(QRodSettings settings, QRodOutputs outputs, QRodInputs inputs)
		{			
			SetDataTwoSeries(ref this.graphCards, 
				settings.NTimeSteps, 
				outputs.xPlot1, 
				outputs.yPlot1,
				outputs.xPlot2, 
				outputs.yPlot2);

			// Pump velocity is plotted against xPlot2, the same X array as the second card curve,
			// so both charts share one position scale.
			SetData(ref this.graphPumpVelocity, 
					settings.NTimeSteps, 
					outputs.xPlot2,
					outputs.yPlot3);

			double value;
	
			// Torque scale !
			if (outputs.PeakTorq >999999)
			{
				// Display it in kilo-lbs
				float[] yscaledPlot4;
				// The scaled copy leaves outputs.yPlot4 unchanged. Only the chart shows thousands.
				yscaledPlot4 = new float[settings.NTimeSteps+1];
				this.graphTorque.TitleLeft.Text = "Torque (Kin-lbs)";

				// The loop runs NTimeSteps + 1 times, so yPlot4 needs that many entries.
				for (int i = 0; i< settings.NTimeSteps+1; i++)
				{
					// The division is done in float. For example, 2,345,678 becomes 2345.678, and
					// the N0 axis format then shows it as "2,346".
					yscaledPlot4[i] = 
						outputs.yPlot4[i]/1000;
				}
				SetData(ref this.graphTorque, 
					settings.NTimeSteps, 
					outputs.xPlot3,
					yscaledPlot4);
			}
			else
			{
				// Display it in lbs
				this.graphTorque.TitleLeft.Text = "Torque (in-lbs)";

				SetData(ref this.graphTorque, 
					settings.NTimeSteps, 
					outputs.xPlot3,
					outputs.yPlot4);
			}
			
			// Labels as integers
			graphCards.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			// These formats replace the designer's "00.00" labels, so axis values show as whole
			// numbers with group separators.
			graphCards.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			graphCards.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
			// Alpha 120 of 255 makes the tooltip background the system info color, partly
			// see-through.
			graphCards.Tooltips.BackColor = Color.FromArgb(120, SystemColors.Info);

			// The titles are loaded from the resource manager at run time and replace the
			// designer's literal English text.
			graphCards.TitleBottom.Text = 
				QRodEngineResourceManager.GetInstance().GetString("Position");
			graphCards.TitleLeft.Text = 
				QRodEngineResourceManager.GetInstance().GetString("RodLoad");
			graphCards.TitleTop.Text = 
				QRodEngineResourceManager.GetInstance().GetString("DynamometerCards");
		
		
			// Labels as integers
			graphPumpVelocity.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			graphPumpVelocity.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			graphPumpVelocity.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
			graphPumpVelocity.Tooltips.BackColor = Color.FromArgb(120, SystemColors.Info);

			graphPumpVelocity.TitleBottom.Text = 
				QRodEngineResourceManager.GetInstance().GetString("Position");
			graphPumpVelocity.TitleLeft.Text = 
				QRodEngineResourceManager.GetInstance().GetString("PumpVelocity");
			graphPumpVelocity.TitleTop.Text = 
				QRodEngineResourceManager.GetInstance().GetString("PumpVelocityvsPosition");
		
			// Labels as integers
			graphTorque.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			graphTorque.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:N0>";
			graphTorque.Axis.X.Labels.Orientation = TextOrientation.VerticalLeftFacing;
			graphTorque.Tooltips.BackColor = Color.FromArgb(120, SystemColors.Info);

			// The torque chart's left title was already set in the unit branch above, and its top
			// title keeps the designer text.
			graphTorque.TitleBottom.Text = QRodEngineResourceManager.GetInstance().GetString("Angle");
		
			// Calculate Torque Results
			value = Math.Round(outputs.MinPolishedRodLoad);
			// Math.Round on a double rounds halves to even by default, so 1234.5 becomes 1234 and
			// 1235.5 becomes 1236 before N0 adds group separators.
			strMPRL = value.ToString("N0");
			value = Math.Round(outputs.MaxPolishedRodLoad);
			strPPRL = value.ToString("N0");
			this.lblPPRL.Text = string.Format(
				QRodEngineResourceManager.GetInstance().GetString("PPRL"), 
				this.strPPRL );
			this.lblMPRL.Text = string.Format(
				QRodEngineResourceManager.GetInstance().GetString("MPRL"), 
				this.strMPRL );
			value = Math.Round(outputs.FluidLoad);
			strFo = value.ToString("N0");
			// No Math.Round here. N1 does the rounding itself, so 99.96 shows as "100.0".
			strPumpStrokeLength =  outputs.PumpStrokeLen.ToString("N1");
			string format = QRodEngineResourceManager.GetInstance().GetString(
				"QRodGraphsPumpStrokeLength");
			this.lblPumpStrokeLength.Text = 
				string.Format(format, this.strPumpStrokeLength );
			// The Fo, Fo/Skr, Kr and Kt labels use fixed English format strings. PPRL, MPRL and
			// pump stroke length use formats from the resources instead.
			this.lblFo.Text = string.Format("Fo  {0} lbs", this.strFo);
			// N3 keeps three decimals, so 0.4567 shows as "0.457".
			strFoSkr = outputs.FoSKr.ToString("N3");
			this.lblFoSkr.Text = string.Format("Fo/Skr  {0}", this.strFoSkr);
			strKr = outputs.Kr.ToString("N0");
			this.lblKr.Text = string.Format("Kr  {0} lb/in", this.strKr);
			strKt = outputs.KtOut.ToString("N0");
			this.lblKt.Text = string.Format("Kt {0} lb/in", this.strKt);
			// This label always shows thousands, whatever unit the chart uses. N0 does the
			// rounding, so 1,234,567 shows as "1,235".
			value = (outputs.PeakTorq / 1000); // kin-lbs
			this.lblPeakTorque.Text = value.ToString("N0");

			// Hide CB moment & effectiveness if its AirBal
			this.lblCBE.Visible = !(inputs.UnitType == UnitType.AirBal);
			this.lblCBM.Visible = !(inputs.UnitType == UnitType.AirBal);
			// The moment is divided by 1000 and rounded to a whole number. For example, 456,789
			// becomes 457.
			value = Math.Round(outputs.CounterBalanceMoment/1000, 0); // k-in-lb
			this.lblCBM.Text = value.ToString("N0");
			value = Math.Round(outputs.CounterBalanceEffect);  // %
			this.lblCBE.Text = value.ToString("N0");

			// Hide CB values if its an unit without hydraulics (e.g OR)
			if (inputs.UnitType == UnitType.AirBal)
			{
				this.lblCBE.Visible = false;
				this.lblCBM.Visible = false;
				// This flag is the only counter-balance state SetReportData sees. The label
				// visibility set here does not reach the report.
				this.bShowCounterBalance = false;
			}
			else
			{
				this.lblCBE.Visible = true;
				this.lblCBM.Visible = true;
				this.bShowCounterBalance = true;
			}
			
			// Static stretch
			value = Math.Round(outputs.FluidLoad) / outputs.Kr;
			// Static stretch is rounded Fo over Kr. For example, 5,000 lbs / 2,500 lb/in = 2.0.
			// Double division by a zero Kr gives infinity or NaN, not an exception.
			this.strStaticStretch = value.ToString("N1");
			this.lblStaticStretch.Text = string.Format(
				QRodEngineResourceManager.GetInstance().GetString("StaticStretch"),
				this.strStaticStretch);


			// Overtravel
			double ktoutF;
			// With anchored tubing there is no tubing stretch term. Otherwise the tubing stretch
			// is Fo / KtOut.
			if (inputs.AnchoredTubing)
			{
				// TAC
				ktoutF = 0.0; 
			}
			else
			{
				// Inf tuning or KTool
				ktoutF = Math.Round(outputs.FluidLoad) / outputs.KtOut;
			}
			// Overtravel = Fo/Ktout + PS - SL + Fo/Kr
			value = outputs.PumpStrokeLen + ktoutF - inputs.StrokeLength + 
				Math.Round(outputs.FluidLoad) / outputs.Kr;

			
			// Worked case: PumpStrokeLen 100, StrokeLength 96, Fo 5,000, Kr 2,500, KtOut 10,000
			// with tubing not anchored gives 100 + 0.5 - 96 + 2 = 6.5. The same values with
			// anchored tubing give 6.0.
			this.strOvertravel = value.ToString("N1");
			this.lblOverTravel.Text = string.Format(
				QRodEngineResourceManager.GetInstance().GetString("Overtravel"),
				this.strOvertravel);
		}

		/// <summary>
		/// Builds a two-series scatter table. Column 0 holds the series key: 1 for the first array
		/// pair and 2 for the second. Both pairs are thinned to every other point.
		/// </summary>
		private void SetDataTwoSeries( 
			ref UltraChartEx graph,
			int numSteps,
			float[] xdata,
			float[] ydata,
			float[] xdata2,
			float[] ydata2)
		{
			// All three columns are float, including the series key column, so the keys 1 and 2
			// are stored as numbers.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("Name", typeof(float));
			dataTable.Columns.Add("X", typeof(float));
			dataTable.Columns.Add("Y", typeof(float));
	
			// Downstroke (top)  Every 2 points
			object[] dataRow = new object[3];
			// i * 2 reaches numSteps when numSteps is even. For example, 100 steps give 51 rows
			// per series, at indices 0 through 100.
			for (int i = 0; i <= numSteps/2; i++)
			{
				dataRow[0] = 1;
				dataRow[1] = xdata[i * 2];
				dataRow[2] = ydata[i * 2];
				// The same object array is reused for every row. Rows.Add copies the values into a
				// new row, so later changes do not alter earlier rows.
				dataTable.Rows.Add(dataRow);
			}

			// Upstroke (bottom)
			for (int i = 0; i <= numSteps/2; i++)
			{
				dataRow[0] = 2;
				dataRow[1] = xdata2[i * 2];
				dataRow[2] = ydata2[i * 2];
				dataTable.Rows.Add(dataRow);
			}
			// Assigning a new table replaces the previous data source, so a second ShowGraphs call
			// replaces the earlier curves instead of adding to them.
			graph.Data.DataSource = dataTable;

			graph.Data.DataBind();
			// The X and Y columns are shifted by one so that column 0 is not plotted. Column 0
			// only groups the rows into the two curves.
			graph.ScatterChart.ColumnX = 1;
			graph.ScatterChart.ColumnY = 2;

			// Group by series
			graph.ScatterChart.GroupByColumn = 0;
			graph.ScatterChart.UseGroupByColumn = true;
		}

		/// <summary>
		/// Single-series version of SetDataTwoSeries. It uses the same every-other-point thinning and the
		/// same index range.
		/// </summary>
		private void SetData(
			ref UltraChartEx graph,
			int numSteps,
			float[] xdata,
			float[] ydata)
		{
			// Columns 0 and 1 line up with the designer's ColumnX = 0 and ColumnY = 1 on the
			// velocity and torque charts, so no column remapping is needed here.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("X", typeof(float));
			dataTable.Columns.Add("Y", typeof(float));
	
			// Add every other point
			object[] dataRow = new object[2];
			// With an odd numSteps the last index is skipped. For example, 101 gives i up to 50,
			// so index 100 is read and index 101 is not.
			for (int i = 0; i <= numSteps/2; i++)
			{
				dataRow[0] = xdata[i * 2];
				dataRow[1] = ydata[i * 2];
				dataTable.Rows.Add(dataRow);
			}
			graph.Data.DataSource = dataTable;

			graph.Data.DataBind();
		}

		/// <summary>
		/// Copies the values from the last ShowGraphs call into the report and writes the three
		/// chart images to Report.OutputFolder.
		/// </summary>
		public void SetReportData(ref Report report)
		{
			// Torque Results
			report.SetValue("lblPPRL", this.strPPRL);
			report.SetValue("lblMPRL", this.strMPRL);
			report.SetValue("lblPumpStrokeLength", this.strPumpStrokeLength);
			report.SetValue("lblFoSkr", this.strFoSkr);
			report.SetValue("lblFo", this.strFo);
			report.SetValue("lblKr", this.strKr);
			report.SetValue("lblKt", this.strKt);
			// Peak torque is read from the label text, so the report gets the same thousands value
			// shown on screen, already formatted with N0.
			report.SetValue("lblPeakTorque", this.lblPeakTorque.Text);
			report.SetValue("lblStaticStretch", this.strStaticStretch);
			report.SetValue("lblOvertravel", this.strOvertravel);
			
			// Counter Balance. Hide section for full hydraulic units
			if (this.bShowCounterBalance)
			{
                // The counter-balance values are also taken from label text, because ShowGraphs
                // keeps no string fields for them.
                report.SetValue("lblCBM", this.lblCBM.Text);
				report.SetValue("lblCBE", this.lblCBE.Text);
			}
			else
			{
				report.HideSection("CB");
			}
			
			// Draw the charts
			Size printSize = new Size(350, 180);
			string ifname;
			
			// Cards
			ifname = string.Format(@"{0}\graphCards.jpg",
				Report.OutputFolder);
			// Each chart is resized only for the save and then given back its old size, so the
			// on-screen layout is unchanged after the report is built.
			Size oldSize = this.graphCards.Size;
			this.graphCards.Size  = printSize;
			this.graphCards.SaveTo(ifname, ImageFormat.Jpeg);
			this.graphCards.Size = oldSize;

			// PumpVelocity
			ifname = string.Format(@"{0}\graphPumpVelocity.jpg",
				Report.OutputFolder);
			oldSize = this.graphPumpVelocity.Size;
			this.graphPumpVelocity.Size  = printSize;
			this.graphPumpVelocity.SaveTo(ifname, ImageFormat.Jpeg);
			this.graphPumpVelocity.Size = oldSize;

			// Torque
			ifname = string.Format(@"{0}\graphTorque.jpg",
				Report.OutputFolder);
			oldSize = this.graphTorque.Size;
			this.graphTorque.Size  = printSize;
			this.graphTorque.SaveTo(ifname, ImageFormat.Jpeg);
			this.graphTorque.Size = oldSize;
			
		}

		/// <summary>
		/// An enum value with no matching case leaves chart null, and nothing is printed.
		/// </summary>
		public void PrintGraph(GraphImage graph, ref Graphics g, Rectangle destination)
		{
			UltraChartEx chart = null;
			switch (graph)
			{
				case GraphImage.PumpCards:
					chart = this.graphCards;
					break;
				case GraphImage.PumpVelocity:
					chart = this.graphPumpVelocity;
					break;
				case  GraphImage.Torque:
					chart = this.graphTorque;
					break;
			}
			if (chart != null)
			{
				// The Graphics is passed on by reference, and the chart draws itself into the
				// destination rectangle.
				chart.PrintChart(destination, ref g);
			}
		}


		#endregion

		#region Designer code
		protected override void OnResize(System.EventArgs e)
		{
			// The zero-width guard prevents a division by zero while the control is hidden or not
			// yet laid out.
			if (this.graphCards.Width > 0)
			{
				// The tick spacing shrinks as the chart widens. 15% at 400 px becomes 7.5% at 800
				// px.
				this.graphCards.Axis.X.TickmarkPercentage =
					15.0 / (this.graphCards.Width / 400.0);
			}
			
			// Same width rule as the cards chart: 15% at 400 px, shrinking as the chart widens.
			if (this.graphPumpVelocity.Width > 0)
			{
				this.graphPumpVelocity.Axis.X.TickmarkPercentage =
					15.0 / (this.graphPumpVelocity.Width / 400.0);
			}

			if (this.graphTorque.Width > 0)
			{
			
				// The torque axis scales an interval in degrees, not a percentage. 60 at 400 px
				// becomes 30 at 800 px.
				this.graphTorque.Axis.X.TickmarkInterval =
					60.0 / (this.graphTorque.Width / 400.0);
			}
			// The base call comes after the tick updates, so handlers of the Resize event see the
			// new tick settings.
			base.OnResize(e);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this check
				// skips its disposal.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion





		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QRodGraphs));
			this.panelTorqueResults = new System.Windows.Forms.Panel();
			this.label68 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.lblCBE = new System.Windows.Forms.Label();
			this.lblCBM = new System.Windows.Forms.Label();
			this.lblPeakTorque = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.panelCards = new System.Windows.Forms.Panel();
			this.graphCards = new PrintChart.UltraChartEx();
			this.lblOverTravel = new System.Windows.Forms.Label();
			this.lblStaticStretch = new System.Windows.Forms.Label();
			this.lblKr = new System.Windows.Forms.Label();
			this.lblKt = new System.Windows.Forms.Label();
			this.lblFo = new System.Windows.Forms.Label();
			this.lblMPRL = new System.Windows.Forms.Label();
			this.lblPPRL = new System.Windows.Forms.Label();
			this.lblPumpStrokeLength = new System.Windows.Forms.Label();
			this.lblFoSkr = new System.Windows.Forms.Label();
			this.graphTorque = new PrintChart.UltraChartEx();
			this.graphPumpVelocity = new PrintChart.UltraChartEx();
			this.panelTorqueResults.SuspendLayout();
			this.panelCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.graphCards)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.graphTorque)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.graphPumpVelocity)).BeginInit();
			this.SuspendLayout();
			// 
			// panelTorqueResults
			// 
			this.panelTorqueResults.AccessibleDescription = resources.GetString("panelTorqueResults.AccessibleDescription");
			this.panelTorqueResults.AccessibleName = resources.GetString("panelTorqueResults.AccessibleName");
			this.panelTorqueResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelTorqueResults.Anchor")));
			this.panelTorqueResults.AutoScroll = ((bool)(resources.GetObject("panelTorqueResults.AutoScroll")));
			this.panelTorqueResults.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelTorqueResults.AutoScrollMargin")));
			this.panelTorqueResults.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelTorqueResults.AutoScrollMinSize")));
			this.panelTorqueResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTorqueResults.BackgroundImage")));
			this.panelTorqueResults.Controls.Add(this.label68);
			this.panelTorqueResults.Controls.Add(this.label66);
			this.panelTorqueResults.Controls.Add(this.label64);
			this.panelTorqueResults.Controls.Add(this.lblCBE);
			this.panelTorqueResults.Controls.Add(this.lblCBM);
			this.panelTorqueResults.Controls.Add(this.lblPeakTorque);
			this.panelTorqueResults.Controls.Add(this.label31);
			this.panelTorqueResults.Controls.Add(this.label30);
			this.panelTorqueResults.Controls.Add(this.label29);
			this.panelTorqueResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelTorqueResults.Dock")));
			this.panelTorqueResults.Enabled = ((bool)(resources.GetObject("panelTorqueResults.Enabled")));
			this.panelTorqueResults.Font = ((System.Drawing.Font)(resources.GetObject("panelTorqueResults.Font")));
			this.panelTorqueResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelTorqueResults.ImeMode")));
			this.panelTorqueResults.Location = ((System.Drawing.Point)(resources.GetObject("panelTorqueResults.Location")));
			this.panelTorqueResults.Name = "panelTorqueResults";
			this.panelTorqueResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelTorqueResults.RightToLeft")));
			this.panelTorqueResults.Size = ((System.Drawing.Size)(resources.GetObject("panelTorqueResults.Size")));
			this.panelTorqueResults.TabIndex = ((int)(resources.GetObject("panelTorqueResults.TabIndex")));
			this.panelTorqueResults.Text = resources.GetString("panelTorqueResults.Text");
			this.panelTorqueResults.Visible = ((bool)(resources.GetObject("panelTorqueResults.Visible")));
			// 
			// label68
			// 
			this.label68.AccessibleDescription = resources.GetString("label68.AccessibleDescription");
			this.label68.AccessibleName = resources.GetString("label68.AccessibleName");
			this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label68.Anchor")));
			this.label68.AutoSize = ((bool)(resources.GetObject("label68.AutoSize")));
			this.label68.BackColor = System.Drawing.Color.Transparent;
			this.label68.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label68.Dock")));
			this.label68.Enabled = ((bool)(resources.GetObject("label68.Enabled")));
			this.label68.Font = ((System.Drawing.Font)(resources.GetObject("label68.Font")));
			this.label68.Image = ((System.Drawing.Image)(resources.GetObject("label68.Image")));
			this.label68.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label68.ImageAlign")));
			this.label68.ImageIndex = ((int)(resources.GetObject("label68.ImageIndex")));
			this.label68.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label68.ImeMode")));
			this.label68.Location = ((System.Drawing.Point)(resources.GetObject("label68.Location")));
			this.label68.Name = "label68";
			this.label68.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label68.RightToLeft")));
			this.label68.Size = ((System.Drawing.Size)(resources.GetObject("label68.Size")));
			this.label68.TabIndex = ((int)(resources.GetObject("label68.TabIndex")));
			this.label68.Text = resources.GetString("label68.Text");
			this.label68.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label68.TextAlign")));
			this.label68.Visible = ((bool)(resources.GetObject("label68.Visible")));
			// 
			// label66
			// 
			this.label66.AccessibleDescription = resources.GetString("label66.AccessibleDescription");
			this.label66.AccessibleName = resources.GetString("label66.AccessibleName");
			this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label66.Anchor")));
			this.label66.AutoSize = ((bool)(resources.GetObject("label66.AutoSize")));
			this.label66.BackColor = System.Drawing.Color.Transparent;
			this.label66.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label66.Dock")));
			this.label66.Enabled = ((bool)(resources.GetObject("label66.Enabled")));
			this.label66.Font = ((System.Drawing.Font)(resources.GetObject("label66.Font")));
			this.label66.Image = ((System.Drawing.Image)(resources.GetObject("label66.Image")));
			this.label66.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label66.ImageAlign")));
			this.label66.ImageIndex = ((int)(resources.GetObject("label66.ImageIndex")));
			this.label66.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label66.ImeMode")));
			this.label66.Location = ((System.Drawing.Point)(resources.GetObject("label66.Location")));
			this.label66.Name = "label66";
			this.label66.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label66.RightToLeft")));
			this.label66.Size = ((System.Drawing.Size)(resources.GetObject("label66.Size")));
			this.label66.TabIndex = ((int)(resources.GetObject("label66.TabIndex")));
			this.label66.Text = resources.GetString("label66.Text");
			this.label66.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label66.TextAlign")));
			this.label66.Visible = ((bool)(resources.GetObject("label66.Visible")));
			// 
			// label64
			// 
			this.label64.AccessibleDescription = resources.GetString("label64.AccessibleDescription");
			this.label64.AccessibleName = resources.GetString("label64.AccessibleName");
			this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label64.Anchor")));
			this.label64.AutoSize = ((bool)(resources.GetObject("label64.AutoSize")));
			this.label64.BackColor = System.Drawing.Color.Transparent;
			this.label64.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label64.Dock")));
			this.label64.Enabled = ((bool)(resources.GetObject("label64.Enabled")));
			this.label64.Font = ((System.Drawing.Font)(resources.GetObject("label64.Font")));
			this.label64.Image = ((System.Drawing.Image)(resources.GetObject("label64.Image")));
			this.label64.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label64.ImageAlign")));
			this.label64.ImageIndex = ((int)(resources.GetObject("label64.ImageIndex")));
			this.label64.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label64.ImeMode")));
			this.label64.Location = ((System.Drawing.Point)(resources.GetObject("label64.Location")));
			this.label64.Name = "label64";
			this.label64.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label64.RightToLeft")));
			this.label64.Size = ((System.Drawing.Size)(resources.GetObject("label64.Size")));
			this.label64.TabIndex = ((int)(resources.GetObject("label64.TabIndex")));
			this.label64.Text = resources.GetString("label64.Text");
			this.label64.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label64.TextAlign")));
			this.label64.Visible = ((bool)(resources.GetObject("label64.Visible")));
			// 
			// lblCBE
			// 
			this.lblCBE.AccessibleDescription = resources.GetString("lblCBE.AccessibleDescription");
			this.lblCBE.AccessibleName = resources.GetString("lblCBE.AccessibleName");
			this.lblCBE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCBE.Anchor")));
			this.lblCBE.AutoSize = ((bool)(resources.GetObject("lblCBE.AutoSize")));
			this.lblCBE.BackColor = System.Drawing.Color.Transparent;
			this.lblCBE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCBE.Dock")));
			this.lblCBE.Enabled = ((bool)(resources.GetObject("lblCBE.Enabled")));
			this.lblCBE.Font = ((System.Drawing.Font)(resources.GetObject("lblCBE.Font")));
			this.lblCBE.Image = ((System.Drawing.Image)(resources.GetObject("lblCBE.Image")));
			this.lblCBE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCBE.ImageAlign")));
			this.lblCBE.ImageIndex = ((int)(resources.GetObject("lblCBE.ImageIndex")));
			this.lblCBE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCBE.ImeMode")));
			this.lblCBE.Location = ((System.Drawing.Point)(resources.GetObject("lblCBE.Location")));
			this.lblCBE.Name = "lblCBE";
			this.lblCBE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCBE.RightToLeft")));
			this.lblCBE.Size = ((System.Drawing.Size)(resources.GetObject("lblCBE.Size")));
			this.lblCBE.TabIndex = ((int)(resources.GetObject("lblCBE.TabIndex")));
			this.lblCBE.Text = resources.GetString("lblCBE.Text");
			this.lblCBE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCBE.TextAlign")));
			this.lblCBE.Visible = ((bool)(resources.GetObject("lblCBE.Visible")));
			// 
			// lblCBM
			// 
			this.lblCBM.AccessibleDescription = resources.GetString("lblCBM.AccessibleDescription");
			this.lblCBM.AccessibleName = resources.GetString("lblCBM.AccessibleName");
			this.lblCBM.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblCBM.Anchor")));
			this.lblCBM.AutoSize = ((bool)(resources.GetObject("lblCBM.AutoSize")));
			this.lblCBM.BackColor = System.Drawing.Color.Transparent;
			this.lblCBM.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblCBM.Dock")));
			this.lblCBM.Enabled = ((bool)(resources.GetObject("lblCBM.Enabled")));
			this.lblCBM.Font = ((System.Drawing.Font)(resources.GetObject("lblCBM.Font")));
			this.lblCBM.Image = ((System.Drawing.Image)(resources.GetObject("lblCBM.Image")));
			this.lblCBM.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCBM.ImageAlign")));
			this.lblCBM.ImageIndex = ((int)(resources.GetObject("lblCBM.ImageIndex")));
			this.lblCBM.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblCBM.ImeMode")));
			this.lblCBM.Location = ((System.Drawing.Point)(resources.GetObject("lblCBM.Location")));
			this.lblCBM.Name = "lblCBM";
			this.lblCBM.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblCBM.RightToLeft")));
			this.lblCBM.Size = ((System.Drawing.Size)(resources.GetObject("lblCBM.Size")));
			this.lblCBM.TabIndex = ((int)(resources.GetObject("lblCBM.TabIndex")));
			this.lblCBM.Text = resources.GetString("lblCBM.Text");
			this.lblCBM.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblCBM.TextAlign")));
			this.lblCBM.Visible = ((bool)(resources.GetObject("lblCBM.Visible")));
			// 
			// lblPeakTorque
			// 
			this.lblPeakTorque.AccessibleDescription = resources.GetString("lblPeakTorque.AccessibleDescription");
			this.lblPeakTorque.AccessibleName = resources.GetString("lblPeakTorque.AccessibleName");
			this.lblPeakTorque.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPeakTorque.Anchor")));
			this.lblPeakTorque.AutoSize = ((bool)(resources.GetObject("lblPeakTorque.AutoSize")));
			this.lblPeakTorque.BackColor = System.Drawing.Color.Transparent;
			this.lblPeakTorque.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPeakTorque.Dock")));
			this.lblPeakTorque.Enabled = ((bool)(resources.GetObject("lblPeakTorque.Enabled")));
			this.lblPeakTorque.Font = ((System.Drawing.Font)(resources.GetObject("lblPeakTorque.Font")));
			this.lblPeakTorque.Image = ((System.Drawing.Image)(resources.GetObject("lblPeakTorque.Image")));
			this.lblPeakTorque.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPeakTorque.ImageAlign")));
			this.lblPeakTorque.ImageIndex = ((int)(resources.GetObject("lblPeakTorque.ImageIndex")));
			this.lblPeakTorque.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPeakTorque.ImeMode")));
			this.lblPeakTorque.Location = ((System.Drawing.Point)(resources.GetObject("lblPeakTorque.Location")));
			this.lblPeakTorque.Name = "lblPeakTorque";
			this.lblPeakTorque.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPeakTorque.RightToLeft")));
			this.lblPeakTorque.Size = ((System.Drawing.Size)(resources.GetObject("lblPeakTorque.Size")));
			this.lblPeakTorque.TabIndex = ((int)(resources.GetObject("lblPeakTorque.TabIndex")));
			this.lblPeakTorque.Text = resources.GetString("lblPeakTorque.Text");
			this.lblPeakTorque.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPeakTorque.TextAlign")));
			this.lblPeakTorque.Visible = ((bool)(resources.GetObject("lblPeakTorque.Visible")));
			// 
			// label31
			// 
			this.label31.AccessibleDescription = resources.GetString("label31.AccessibleDescription");
			this.label31.AccessibleName = resources.GetString("label31.AccessibleName");
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label31.Anchor")));
			this.label31.AutoSize = ((bool)(resources.GetObject("label31.AutoSize")));
			this.label31.BackColor = System.Drawing.Color.Transparent;
			this.label31.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label31.Dock")));
			this.label31.Enabled = ((bool)(resources.GetObject("label31.Enabled")));
			this.label31.Font = ((System.Drawing.Font)(resources.GetObject("label31.Font")));
			this.label31.Image = ((System.Drawing.Image)(resources.GetObject("label31.Image")));
			this.label31.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.ImageAlign")));
			this.label31.ImageIndex = ((int)(resources.GetObject("label31.ImageIndex")));
			this.label31.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label31.ImeMode")));
			this.label31.Location = ((System.Drawing.Point)(resources.GetObject("label31.Location")));
			this.label31.Name = "label31";
			this.label31.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label31.RightToLeft")));
			this.label31.Size = ((System.Drawing.Size)(resources.GetObject("label31.Size")));
			this.label31.TabIndex = ((int)(resources.GetObject("label31.TabIndex")));
			this.label31.Text = resources.GetString("label31.Text");
			this.label31.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label31.TextAlign")));
			this.label31.Visible = ((bool)(resources.GetObject("label31.Visible")));
			// 
			// label30
			// 
			this.label30.AccessibleDescription = resources.GetString("label30.AccessibleDescription");
			this.label30.AccessibleName = resources.GetString("label30.AccessibleName");
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label30.Anchor")));
			this.label30.AutoSize = ((bool)(resources.GetObject("label30.AutoSize")));
			this.label30.BackColor = System.Drawing.Color.Transparent;
			this.label30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label30.Dock")));
			this.label30.Enabled = ((bool)(resources.GetObject("label30.Enabled")));
			this.label30.Font = ((System.Drawing.Font)(resources.GetObject("label30.Font")));
			this.label30.Image = ((System.Drawing.Image)(resources.GetObject("label30.Image")));
			this.label30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.ImageAlign")));
			this.label30.ImageIndex = ((int)(resources.GetObject("label30.ImageIndex")));
			this.label30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label30.ImeMode")));
			this.label30.Location = ((System.Drawing.Point)(resources.GetObject("label30.Location")));
			this.label30.Name = "label30";
			this.label30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label30.RightToLeft")));
			this.label30.Size = ((System.Drawing.Size)(resources.GetObject("label30.Size")));
			this.label30.TabIndex = ((int)(resources.GetObject("label30.TabIndex")));
			this.label30.Text = resources.GetString("label30.Text");
			this.label30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.TextAlign")));
			this.label30.Visible = ((bool)(resources.GetObject("label30.Visible")));
			// 
			// label29
			// 
			this.label29.AccessibleDescription = resources.GetString("label29.AccessibleDescription");
			this.label29.AccessibleName = resources.GetString("label29.AccessibleName");
			this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label29.Anchor")));
			this.label29.AutoSize = ((bool)(resources.GetObject("label29.AutoSize")));
			this.label29.BackColor = System.Drawing.Color.Transparent;
			this.label29.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label29.Dock")));
			this.label29.Enabled = ((bool)(resources.GetObject("label29.Enabled")));
			this.label29.Font = ((System.Drawing.Font)(resources.GetObject("label29.Font")));
			this.label29.Image = ((System.Drawing.Image)(resources.GetObject("label29.Image")));
			this.label29.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label29.ImageAlign")));
			this.label29.ImageIndex = ((int)(resources.GetObject("label29.ImageIndex")));
			this.label29.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label29.ImeMode")));
			this.label29.Location = ((System.Drawing.Point)(resources.GetObject("label29.Location")));
			this.label29.Name = "label29";
			this.label29.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label29.RightToLeft")));
			this.label29.Size = ((System.Drawing.Size)(resources.GetObject("label29.Size")));
			this.label29.TabIndex = ((int)(resources.GetObject("label29.TabIndex")));
			this.label29.Text = resources.GetString("label29.Text");
			this.label29.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label29.TextAlign")));
			this.label29.Visible = ((bool)(resources.GetObject("label29.Visible")));
			// 
			// panelCards
			// 
			this.panelCards.AccessibleDescription = resources.GetString("panelCards.AccessibleDescription");
			this.panelCards.AccessibleName = resources.GetString("panelCards.AccessibleName");
			this.panelCards.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelCards.Anchor")));
			this.panelCards.AutoScroll = ((bool)(resources.GetObject("panelCards.AutoScroll")));
			this.panelCards.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelCards.AutoScrollMargin")));
			this.panelCards.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelCards.AutoScrollMinSize")));
			this.panelCards.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCards.BackgroundImage")));
			this.panelCards.Controls.Add(this.graphCards);
			this.panelCards.Controls.Add(this.lblOverTravel);
			this.panelCards.Controls.Add(this.lblStaticStretch);
			this.panelCards.Controls.Add(this.lblKr);
			this.panelCards.Controls.Add(this.lblKt);
			this.panelCards.Controls.Add(this.lblFo);
			this.panelCards.Controls.Add(this.lblMPRL);
			this.panelCards.Controls.Add(this.lblPPRL);
			this.panelCards.Controls.Add(this.lblPumpStrokeLength);
			this.panelCards.Controls.Add(this.lblFoSkr);
			this.panelCards.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelCards.Dock")));
			this.panelCards.Enabled = ((bool)(resources.GetObject("panelCards.Enabled")));
			this.panelCards.Font = ((System.Drawing.Font)(resources.GetObject("panelCards.Font")));
			this.panelCards.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelCards.ImeMode")));
			this.panelCards.Location = ((System.Drawing.Point)(resources.GetObject("panelCards.Location")));
			this.panelCards.Name = "panelCards";
			this.panelCards.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelCards.RightToLeft")));
			this.panelCards.Size = ((System.Drawing.Size)(resources.GetObject("panelCards.Size")));
			this.panelCards.TabIndex = ((int)(resources.GetObject("panelCards.TabIndex")));
			this.panelCards.Text = resources.GetString("panelCards.Text");
			this.panelCards.Visible = ((bool)(resources.GetObject("panelCards.Visible")));
			// 
			// graphCards
			// 
			this.graphCards.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart;
			this.graphCards.AccessibleDescription = resources.GetString("graphCards.AccessibleDescription");
			this.graphCards.AccessibleName = resources.GetString("graphCards.AccessibleName");
			this.graphCards.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("graphCards.Anchor")));
			this.graphCards.AutoScroll = ((bool)(resources.GetObject("graphCards.AutoScroll")));
			this.graphCards.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("graphCards.AutoScrollMargin")));
			this.graphCards.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("graphCards.AutoScrollMinSize")));
			this.graphCards.Axis.X.Extent = 20;
			this.graphCards.Axis.X.Labels.Flip = false;
			this.graphCards.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphCards.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphCards.Axis.X.Labels.OrientationAngle = 0;
			this.graphCards.Axis.X.Labels.SeriesFormatString = "";
			this.graphCards.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.X.LineThickness = 1;
			this.graphCards.Axis.X.MajorGridLines.AlphaLevel = ((byte)(200));
			this.graphCards.Axis.X.MajorGridLines.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			this.graphCards.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.graphCards.Axis.X.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphCards.Axis.X.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphCards.Axis.X.ScrollScale.Height = 10;
			this.graphCards.Axis.X.ScrollScale.Visible = false;
			this.graphCards.Axis.X.ScrollScale.Width = 15;
			this.graphCards.Axis.X.TickmarkInterval = 0;
			this.graphCards.Axis.X.TickmarkPercentage = 15;
			this.graphCards.Axis.X2.Labels.Flip = false;
			this.graphCards.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphCards.Axis.X2.Labels.OrientationAngle = 0;
			this.graphCards.Axis.X2.Labels.SeriesFormatString = "";
			this.graphCards.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.X2.ScrollScale.Height = 10;
			this.graphCards.Axis.X2.ScrollScale.Visible = false;
			this.graphCards.Axis.X2.ScrollScale.Width = 15;
			this.graphCards.Axis.X2.TickmarkInterval = 0;
			this.graphCards.Axis.Y.Extent = 35;
			this.graphCards.Axis.Y.Labels.Flip = false;
			this.graphCards.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.graphCards.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphCards.Axis.Y.Labels.OrientationAngle = 0;
			this.graphCards.Axis.Y.Labels.SeriesFormatString = "";
			this.graphCards.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.Y.LineThickness = 1;
			this.graphCards.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphCards.Axis.Y.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphCards.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphCards.Axis.Y.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphCards.Axis.Y.ScrollScale.Height = 10;
			this.graphCards.Axis.Y.ScrollScale.Visible = false;
			this.graphCards.Axis.Y.ScrollScale.Width = 15;
			this.graphCards.Axis.Y.TickmarkInterval = 0;
			this.graphCards.Axis.Y.TickmarkPercentage = 20;
			this.graphCards.Axis.Y2.Labels.Flip = false;
			this.graphCards.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphCards.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphCards.Axis.Y2.Labels.OrientationAngle = 0;
			this.graphCards.Axis.Y2.Labels.SeriesFormatString = "";
			this.graphCards.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.Y2.ScrollScale.Height = 10;
			this.graphCards.Axis.Y2.ScrollScale.Visible = false;
			this.graphCards.Axis.Y2.ScrollScale.Width = 15;
			this.graphCards.Axis.Y2.TickmarkInterval = 0;
			this.graphCards.Axis.Z.Labels.Flip = false;
			this.graphCards.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphCards.Axis.Z.Labels.ItemFormatString = "";
			this.graphCards.Axis.Z.Labels.OrientationAngle = 0;
			this.graphCards.Axis.Z.Labels.SeriesFormatString = "";
			this.graphCards.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphCards.Axis.Z.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphCards.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphCards.Axis.Z.ScrollScale.Height = 10;
			this.graphCards.Axis.Z.ScrollScale.Visible = false;
			this.graphCards.Axis.Z.ScrollScale.Width = 15;
			this.graphCards.Axis.Z.TickmarkInterval = 0;
			this.graphCards.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
			this.graphCards.Axis.Z.Visible = true;
			this.graphCards.Axis.Z2.Labels.Flip = false;
			this.graphCards.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphCards.Axis.Z2.Labels.ItemFormatString = "";
			this.graphCards.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
			this.graphCards.Axis.Z2.Labels.OrientationAngle = 0;
			this.graphCards.Axis.Z2.Labels.SeriesFormatString = "";
			this.graphCards.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.Axis.Z2.ScrollScale.Height = 10;
			this.graphCards.Axis.Z2.ScrollScale.Visible = false;
			this.graphCards.Axis.Z2.ScrollScale.Width = 15;
			this.graphCards.Axis.Z2.TickmarkInterval = 0;
			this.graphCards.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("graphCards.BackgroundImage")));
			this.graphCards.Border.Color = System.Drawing.Color.Silver;
			this.graphCards.ColorModel.AlphaLevel = ((byte)(255));
			this.graphCards.ColorModel.ColorBegin = System.Drawing.Color.MidnightBlue;
			this.graphCards.ColorModel.ColorEnd = System.Drawing.Color.DodgerBlue;
			this.graphCards.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.graphCards.Data.ZeroAligned = true;
			this.graphCards.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("graphCards.Dock")));
			this.graphCards.EmptyChartText = "";
			this.graphCards.Enabled = ((bool)(resources.GetObject("graphCards.Enabled")));
			this.graphCards.Font = ((System.Drawing.Font)(resources.GetObject("graphCards.Font")));
			this.graphCards.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("graphCards.ImeMode")));
			this.graphCards.Location = ((System.Drawing.Point)(resources.GetObject("graphCards.Location")));
			this.graphCards.Name = "graphCards";
			this.graphCards.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("graphCards.RightToLeft")));
			this.graphCards.ScatterChart.Character = '.';
			this.graphCards.ScatterChart.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 1F);
			this.graphCards.ScatterChart.ColumnX = 0;
			this.graphCards.ScatterChart.ColumnY = 1;
			this.graphCards.ScatterChart.ConnectWithLines = true;
			this.graphCards.ScatterChart.Icon = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Circle;
			this.graphCards.ScatterChart.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Medium;
			this.graphCards.ScatterChart.LineAppearance.Thickness = 2;
			this.graphCards.ScatterChart.UseGroupByColumn = true;
			this.graphCards.Size = ((System.Drawing.Size)(resources.GetObject("graphCards.Size")));
			this.graphCards.TabIndex = ((int)(resources.GetObject("graphCards.TabIndex")));
			this.graphCards.TitleBottom.FontSizeBestFit = true;
			this.graphCards.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.TitleBottom.Text = "Position (in)";
			this.graphCards.TitleLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.graphCards.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.TitleLeft.Text = "Rod Load (lbs)";
			this.graphCards.TitleLeft.Visible = true;
			this.graphCards.TitleLeft.WrapText = true;
			this.graphCards.TitleTop.Extent = 25;
			this.graphCards.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.graphCards.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphCards.TitleTop.Text = "Dynamometer Cards";
			this.graphCards.Visible = ((bool)(resources.GetObject("graphCards.Visible")));
			// 
			// lblOverTravel
			// 
			this.lblOverTravel.AccessibleDescription = resources.GetString("lblOverTravel.AccessibleDescription");
			this.lblOverTravel.AccessibleName = resources.GetString("lblOverTravel.AccessibleName");
			this.lblOverTravel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblOverTravel.Anchor")));
			this.lblOverTravel.AutoSize = ((bool)(resources.GetObject("lblOverTravel.AutoSize")));
			this.lblOverTravel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblOverTravel.Dock")));
			this.lblOverTravel.Enabled = ((bool)(resources.GetObject("lblOverTravel.Enabled")));
			this.lblOverTravel.Font = ((System.Drawing.Font)(resources.GetObject("lblOverTravel.Font")));
			this.lblOverTravel.Image = ((System.Drawing.Image)(resources.GetObject("lblOverTravel.Image")));
			this.lblOverTravel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblOverTravel.ImageAlign")));
			this.lblOverTravel.ImageIndex = ((int)(resources.GetObject("lblOverTravel.ImageIndex")));
			this.lblOverTravel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblOverTravel.ImeMode")));
			this.lblOverTravel.Location = ((System.Drawing.Point)(resources.GetObject("lblOverTravel.Location")));
			this.lblOverTravel.Name = "lblOverTravel";
			this.lblOverTravel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblOverTravel.RightToLeft")));
			this.lblOverTravel.Size = ((System.Drawing.Size)(resources.GetObject("lblOverTravel.Size")));
			this.lblOverTravel.TabIndex = ((int)(resources.GetObject("lblOverTravel.TabIndex")));
			this.lblOverTravel.Text = resources.GetString("lblOverTravel.Text");
			this.lblOverTravel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblOverTravel.TextAlign")));
			this.lblOverTravel.Visible = ((bool)(resources.GetObject("lblOverTravel.Visible")));
			// 
			// lblStaticStretch
			// 
			this.lblStaticStretch.AccessibleDescription = resources.GetString("lblStaticStretch.AccessibleDescription");
			this.lblStaticStretch.AccessibleName = resources.GetString("lblStaticStretch.AccessibleName");
			this.lblStaticStretch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblStaticStretch.Anchor")));
			this.lblStaticStretch.AutoSize = ((bool)(resources.GetObject("lblStaticStretch.AutoSize")));
			this.lblStaticStretch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblStaticStretch.Dock")));
			this.lblStaticStretch.Enabled = ((bool)(resources.GetObject("lblStaticStretch.Enabled")));
			this.lblStaticStretch.Font = ((System.Drawing.Font)(resources.GetObject("lblStaticStretch.Font")));
			this.lblStaticStretch.Image = ((System.Drawing.Image)(resources.GetObject("lblStaticStretch.Image")));
			this.lblStaticStretch.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStaticStretch.ImageAlign")));
			this.lblStaticStretch.ImageIndex = ((int)(resources.GetObject("lblStaticStretch.ImageIndex")));
			this.lblStaticStretch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblStaticStretch.ImeMode")));
			this.lblStaticStretch.Location = ((System.Drawing.Point)(resources.GetObject("lblStaticStretch.Location")));
			this.lblStaticStretch.Name = "lblStaticStretch";
			this.lblStaticStretch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblStaticStretch.RightToLeft")));
			this.lblStaticStretch.Size = ((System.Drawing.Size)(resources.GetObject("lblStaticStretch.Size")));
			this.lblStaticStretch.TabIndex = ((int)(resources.GetObject("lblStaticStretch.TabIndex")));
			this.lblStaticStretch.Text = resources.GetString("lblStaticStretch.Text");
			this.lblStaticStretch.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblStaticStretch.TextAlign")));
			this.lblStaticStretch.Visible = ((bool)(resources.GetObject("lblStaticStretch.Visible")));
			// 
			// lblKr
			// 
			this.lblKr.AccessibleDescription = resources.GetString("lblKr.AccessibleDescription");
			this.lblKr.AccessibleName = resources.GetString("lblKr.AccessibleName");
			this.lblKr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKr.Anchor")));
			this.lblKr.AutoSize = ((bool)(resources.GetObject("lblKr.AutoSize")));
			this.lblKr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKr.Dock")));
			this.lblKr.Enabled = ((bool)(resources.GetObject("lblKr.Enabled")));
			this.lblKr.Font = ((System.Drawing.Font)(resources.GetObject("lblKr.Font")));
			this.lblKr.Image = ((System.Drawing.Image)(resources.GetObject("lblKr.Image")));
			this.lblKr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKr.ImageAlign")));
			this.lblKr.ImageIndex = ((int)(resources.GetObject("lblKr.ImageIndex")));
			this.lblKr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKr.ImeMode")));
			this.lblKr.Location = ((System.Drawing.Point)(resources.GetObject("lblKr.Location")));
			this.lblKr.Name = "lblKr";
			this.lblKr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKr.RightToLeft")));
			this.lblKr.Size = ((System.Drawing.Size)(resources.GetObject("lblKr.Size")));
			this.lblKr.TabIndex = ((int)(resources.GetObject("lblKr.TabIndex")));
			this.lblKr.Text = resources.GetString("lblKr.Text");
			this.lblKr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKr.TextAlign")));
			this.lblKr.Visible = ((bool)(resources.GetObject("lblKr.Visible")));
			// 
			// lblKt
			// 
			this.lblKt.AccessibleDescription = resources.GetString("lblKt.AccessibleDescription");
			this.lblKt.AccessibleName = resources.GetString("lblKt.AccessibleName");
			this.lblKt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblKt.Anchor")));
			this.lblKt.AutoSize = ((bool)(resources.GetObject("lblKt.AutoSize")));
			this.lblKt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblKt.Dock")));
			this.lblKt.Enabled = ((bool)(resources.GetObject("lblKt.Enabled")));
			this.lblKt.Font = ((System.Drawing.Font)(resources.GetObject("lblKt.Font")));
			this.lblKt.Image = ((System.Drawing.Image)(resources.GetObject("lblKt.Image")));
			this.lblKt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKt.ImageAlign")));
			this.lblKt.ImageIndex = ((int)(resources.GetObject("lblKt.ImageIndex")));
			this.lblKt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblKt.ImeMode")));
			this.lblKt.Location = ((System.Drawing.Point)(resources.GetObject("lblKt.Location")));
			this.lblKt.Name = "lblKt";
			this.lblKt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblKt.RightToLeft")));
			this.lblKt.Size = ((System.Drawing.Size)(resources.GetObject("lblKt.Size")));
			this.lblKt.TabIndex = ((int)(resources.GetObject("lblKt.TabIndex")));
			this.lblKt.Text = resources.GetString("lblKt.Text");
			this.lblKt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblKt.TextAlign")));
			this.lblKt.Visible = ((bool)(resources.GetObject("lblKt.Visible")));
			// 
			// lblFo
			// 
			this.lblFo.AccessibleDescription = resources.GetString("lblFo.AccessibleDescription");
			this.lblFo.AccessibleName = resources.GetString("lblFo.AccessibleName");
			this.lblFo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFo.Anchor")));
			this.lblFo.AutoSize = ((bool)(resources.GetObject("lblFo.AutoSize")));
			this.lblFo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFo.Dock")));
			this.lblFo.Enabled = ((bool)(resources.GetObject("lblFo.Enabled")));
			this.lblFo.Font = ((System.Drawing.Font)(resources.GetObject("lblFo.Font")));
			this.lblFo.Image = ((System.Drawing.Image)(resources.GetObject("lblFo.Image")));
			this.lblFo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFo.ImageAlign")));
			this.lblFo.ImageIndex = ((int)(resources.GetObject("lblFo.ImageIndex")));
			this.lblFo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFo.ImeMode")));
			this.lblFo.Location = ((System.Drawing.Point)(resources.GetObject("lblFo.Location")));
			this.lblFo.Name = "lblFo";
			this.lblFo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFo.RightToLeft")));
			this.lblFo.Size = ((System.Drawing.Size)(resources.GetObject("lblFo.Size")));
			this.lblFo.TabIndex = ((int)(resources.GetObject("lblFo.TabIndex")));
			this.lblFo.Text = resources.GetString("lblFo.Text");
			this.lblFo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFo.TextAlign")));
			this.lblFo.Visible = ((bool)(resources.GetObject("lblFo.Visible")));
			// 
			// lblMPRL
			// 
			this.lblMPRL.AccessibleDescription = resources.GetString("lblMPRL.AccessibleDescription");
			this.lblMPRL.AccessibleName = resources.GetString("lblMPRL.AccessibleName");
			this.lblMPRL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblMPRL.Anchor")));
			this.lblMPRL.AutoSize = ((bool)(resources.GetObject("lblMPRL.AutoSize")));
			this.lblMPRL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblMPRL.Dock")));
			this.lblMPRL.Enabled = ((bool)(resources.GetObject("lblMPRL.Enabled")));
			this.lblMPRL.Font = ((System.Drawing.Font)(resources.GetObject("lblMPRL.Font")));
			this.lblMPRL.Image = ((System.Drawing.Image)(resources.GetObject("lblMPRL.Image")));
			this.lblMPRL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMPRL.ImageAlign")));
			this.lblMPRL.ImageIndex = ((int)(resources.GetObject("lblMPRL.ImageIndex")));
			this.lblMPRL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblMPRL.ImeMode")));
			this.lblMPRL.Location = ((System.Drawing.Point)(resources.GetObject("lblMPRL.Location")));
			this.lblMPRL.Name = "lblMPRL";
			this.lblMPRL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblMPRL.RightToLeft")));
			this.lblMPRL.Size = ((System.Drawing.Size)(resources.GetObject("lblMPRL.Size")));
			this.lblMPRL.TabIndex = ((int)(resources.GetObject("lblMPRL.TabIndex")));
			this.lblMPRL.Text = resources.GetString("lblMPRL.Text");
			this.lblMPRL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblMPRL.TextAlign")));
			this.lblMPRL.Visible = ((bool)(resources.GetObject("lblMPRL.Visible")));
			// 
			// lblPPRL
			// 
			this.lblPPRL.AccessibleDescription = resources.GetString("lblPPRL.AccessibleDescription");
			this.lblPPRL.AccessibleName = resources.GetString("lblPPRL.AccessibleName");
			this.lblPPRL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPPRL.Anchor")));
			this.lblPPRL.AutoSize = ((bool)(resources.GetObject("lblPPRL.AutoSize")));
			this.lblPPRL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPPRL.Dock")));
			this.lblPPRL.Enabled = ((bool)(resources.GetObject("lblPPRL.Enabled")));
			this.lblPPRL.Font = ((System.Drawing.Font)(resources.GetObject("lblPPRL.Font")));
			this.lblPPRL.Image = ((System.Drawing.Image)(resources.GetObject("lblPPRL.Image")));
			this.lblPPRL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPPRL.ImageAlign")));
			this.lblPPRL.ImageIndex = ((int)(resources.GetObject("lblPPRL.ImageIndex")));
			this.lblPPRL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPPRL.ImeMode")));
			this.lblPPRL.Location = ((System.Drawing.Point)(resources.GetObject("lblPPRL.Location")));
			this.lblPPRL.Name = "lblPPRL";
			this.lblPPRL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPPRL.RightToLeft")));
			this.lblPPRL.Size = ((System.Drawing.Size)(resources.GetObject("lblPPRL.Size")));
			this.lblPPRL.TabIndex = ((int)(resources.GetObject("lblPPRL.TabIndex")));
			this.lblPPRL.Text = resources.GetString("lblPPRL.Text");
			this.lblPPRL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPPRL.TextAlign")));
			this.lblPPRL.Visible = ((bool)(resources.GetObject("lblPPRL.Visible")));
			// 
			// lblPumpStrokeLength
			// 
			this.lblPumpStrokeLength.AccessibleDescription = resources.GetString("lblPumpStrokeLength.AccessibleDescription");
			this.lblPumpStrokeLength.AccessibleName = resources.GetString("lblPumpStrokeLength.AccessibleName");
			this.lblPumpStrokeLength.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblPumpStrokeLength.Anchor")));
			this.lblPumpStrokeLength.AutoSize = ((bool)(resources.GetObject("lblPumpStrokeLength.AutoSize")));
			this.lblPumpStrokeLength.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblPumpStrokeLength.Dock")));
			this.lblPumpStrokeLength.Enabled = ((bool)(resources.GetObject("lblPumpStrokeLength.Enabled")));
			this.lblPumpStrokeLength.Font = ((System.Drawing.Font)(resources.GetObject("lblPumpStrokeLength.Font")));
			this.lblPumpStrokeLength.Image = ((System.Drawing.Image)(resources.GetObject("lblPumpStrokeLength.Image")));
			this.lblPumpStrokeLength.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPumpStrokeLength.ImageAlign")));
			this.lblPumpStrokeLength.ImageIndex = ((int)(resources.GetObject("lblPumpStrokeLength.ImageIndex")));
			this.lblPumpStrokeLength.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblPumpStrokeLength.ImeMode")));
			this.lblPumpStrokeLength.Location = ((System.Drawing.Point)(resources.GetObject("lblPumpStrokeLength.Location")));
			this.lblPumpStrokeLength.Name = "lblPumpStrokeLength";
			this.lblPumpStrokeLength.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblPumpStrokeLength.RightToLeft")));
			this.lblPumpStrokeLength.Size = ((System.Drawing.Size)(resources.GetObject("lblPumpStrokeLength.Size")));
			this.lblPumpStrokeLength.TabIndex = ((int)(resources.GetObject("lblPumpStrokeLength.TabIndex")));
			this.lblPumpStrokeLength.Text = resources.GetString("lblPumpStrokeLength.Text");
			this.lblPumpStrokeLength.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblPumpStrokeLength.TextAlign")));
			this.lblPumpStrokeLength.Visible = ((bool)(resources.GetObject("lblPumpStrokeLength.Visible")));
			// 
			// lblFoSkr
			// 
			this.lblFoSkr.AccessibleDescription = resources.GetString("lblFoSkr.AccessibleDescription");
			this.lblFoSkr.AccessibleName = resources.GetString("lblFoSkr.AccessibleName");
			this.lblFoSkr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFoSkr.Anchor")));
			this.lblFoSkr.AutoSize = ((bool)(resources.GetObject("lblFoSkr.AutoSize")));
			this.lblFoSkr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFoSkr.Dock")));
			this.lblFoSkr.Enabled = ((bool)(resources.GetObject("lblFoSkr.Enabled")));
			this.lblFoSkr.Font = ((System.Drawing.Font)(resources.GetObject("lblFoSkr.Font")));
			this.lblFoSkr.Image = ((System.Drawing.Image)(resources.GetObject("lblFoSkr.Image")));
			this.lblFoSkr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFoSkr.ImageAlign")));
			this.lblFoSkr.ImageIndex = ((int)(resources.GetObject("lblFoSkr.ImageIndex")));
			this.lblFoSkr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFoSkr.ImeMode")));
			this.lblFoSkr.Location = ((System.Drawing.Point)(resources.GetObject("lblFoSkr.Location")));
			this.lblFoSkr.Name = "lblFoSkr";
			this.lblFoSkr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFoSkr.RightToLeft")));
			this.lblFoSkr.Size = ((System.Drawing.Size)(resources.GetObject("lblFoSkr.Size")));
			this.lblFoSkr.TabIndex = ((int)(resources.GetObject("lblFoSkr.TabIndex")));
			this.lblFoSkr.Text = resources.GetString("lblFoSkr.Text");
			this.lblFoSkr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFoSkr.TextAlign")));
			this.lblFoSkr.Visible = ((bool)(resources.GetObject("lblFoSkr.Visible")));
			// 
			// graphTorque
			// 
			this.graphTorque.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart;
			this.graphTorque.AccessibleDescription = resources.GetString("graphTorque.AccessibleDescription");
			this.graphTorque.AccessibleName = resources.GetString("graphTorque.AccessibleName");
			this.graphTorque.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("graphTorque.Anchor")));
			this.graphTorque.AutoScroll = ((bool)(resources.GetObject("graphTorque.AutoScroll")));
			this.graphTorque.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("graphTorque.AutoScrollMargin")));
			this.graphTorque.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("graphTorque.AutoScrollMinSize")));
			this.graphTorque.Axis.X.Extent = 20;
			this.graphTorque.Axis.X.Labels.Flip = false;
			this.graphTorque.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphTorque.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphTorque.Axis.X.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.X.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.X.LineThickness = 1;
			this.graphTorque.Axis.X.MajorGridLines.AlphaLevel = ((byte)(200));
			this.graphTorque.Axis.X.MajorGridLines.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			this.graphTorque.Axis.X.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphTorque.Axis.X.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphTorque.Axis.X.ScrollScale.Height = 10;
			this.graphTorque.Axis.X.ScrollScale.Visible = false;
			this.graphTorque.Axis.X.ScrollScale.Width = 15;
			this.graphTorque.Axis.X.TickmarkInterval = 60;
			this.graphTorque.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.DataInterval;
			this.graphTorque.Axis.X2.Labels.Flip = false;
			this.graphTorque.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphTorque.Axis.X2.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.X2.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.X2.ScrollScale.Height = 10;
			this.graphTorque.Axis.X2.ScrollScale.Visible = false;
			this.graphTorque.Axis.X2.ScrollScale.Width = 15;
			this.graphTorque.Axis.X2.TickmarkInterval = 0;
			this.graphTorque.Axis.Y.Extent = 40;
			this.graphTorque.Axis.Y.Labels.Flip = false;
			this.graphTorque.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.graphTorque.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphTorque.Axis.Y.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.Y.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.Y.LineThickness = 1;
			this.graphTorque.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphTorque.Axis.Y.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphTorque.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphTorque.Axis.Y.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphTorque.Axis.Y.ScrollScale.Height = 10;
			this.graphTorque.Axis.Y.ScrollScale.Visible = false;
			this.graphTorque.Axis.Y.ScrollScale.Width = 15;
			this.graphTorque.Axis.Y.TickmarkInterval = 10;
			this.graphTorque.Axis.Y.TickmarkPercentage = 20;
			this.graphTorque.Axis.Y2.Labels.Flip = false;
			this.graphTorque.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphTorque.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphTorque.Axis.Y2.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.Y2.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.Y2.ScrollScale.Height = 10;
			this.graphTorque.Axis.Y2.ScrollScale.Visible = false;
			this.graphTorque.Axis.Y2.ScrollScale.Width = 15;
			this.graphTorque.Axis.Y2.TickmarkInterval = 0;
			this.graphTorque.Axis.Z.Labels.Flip = false;
			this.graphTorque.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphTorque.Axis.Z.Labels.ItemFormatString = "";
			this.graphTorque.Axis.Z.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.Z.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphTorque.Axis.Z.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphTorque.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphTorque.Axis.Z.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphTorque.Axis.Z.ScrollScale.Height = 10;
			this.graphTorque.Axis.Z.ScrollScale.Visible = false;
			this.graphTorque.Axis.Z.ScrollScale.Width = 15;
			this.graphTorque.Axis.Z.TickmarkInterval = 0;
			this.graphTorque.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
			this.graphTorque.Axis.Z.Visible = true;
			this.graphTorque.Axis.Z2.Labels.Flip = false;
			this.graphTorque.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphTorque.Axis.Z2.Labels.ItemFormatString = "";
			this.graphTorque.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
			this.graphTorque.Axis.Z2.Labels.OrientationAngle = 0;
			this.graphTorque.Axis.Z2.Labels.SeriesFormatString = "";
			this.graphTorque.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.Axis.Z2.ScrollScale.Height = 10;
			this.graphTorque.Axis.Z2.ScrollScale.Visible = false;
			this.graphTorque.Axis.Z2.ScrollScale.Width = 15;
			this.graphTorque.Axis.Z2.TickmarkInterval = 0;
			this.graphTorque.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("graphTorque.BackgroundImage")));
			this.graphTorque.Border.Color = System.Drawing.Color.Silver;
			this.graphTorque.ColorModel.AlphaLevel = ((byte)(255));
			this.graphTorque.ColorModel.ColorBegin = System.Drawing.Color.DarkRed;
			this.graphTorque.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
			this.graphTorque.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.graphTorque.Data.ZeroAligned = true;
			this.graphTorque.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("graphTorque.Dock")));
			this.graphTorque.EmptyChartText = "";
			this.graphTorque.Enabled = ((bool)(resources.GetObject("graphTorque.Enabled")));
			this.graphTorque.Font = ((System.Drawing.Font)(resources.GetObject("graphTorque.Font")));
			this.graphTorque.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("graphTorque.ImeMode")));
			this.graphTorque.Location = ((System.Drawing.Point)(resources.GetObject("graphTorque.Location")));
			this.graphTorque.Name = "graphTorque";
			this.graphTorque.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("graphTorque.RightToLeft")));
			this.graphTorque.ScatterChart.Character = '\0';
			this.graphTorque.ScatterChart.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 1F);
			this.graphTorque.ScatterChart.ColumnX = 0;
			this.graphTorque.ScatterChart.ColumnY = 1;
			this.graphTorque.ScatterChart.ConnectWithLines = true;
			this.graphTorque.ScatterChart.Icon = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Circle;
			this.graphTorque.ScatterChart.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Medium;
			this.graphTorque.ScatterChart.LineAppearance.Thickness = 2;
			this.graphTorque.Size = ((System.Drawing.Size)(resources.GetObject("graphTorque.Size")));
			this.graphTorque.TabIndex = ((int)(resources.GetObject("graphTorque.TabIndex")));
			this.graphTorque.TitleBottom.FontSizeBestFit = true;
			this.graphTorque.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.TitleBottom.Text = "Angle (degrees)";
			this.graphTorque.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.TitleLeft.Text = "Torque (in-lbs)";
			this.graphTorque.TitleLeft.Visible = true;
			this.graphTorque.TitleTop.Extent = 25;
			this.graphTorque.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.graphTorque.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphTorque.TitleTop.Text = "Torque";
			this.graphTorque.Visible = ((bool)(resources.GetObject("graphTorque.Visible")));
			// 
			// graphPumpVelocity
			// 
			this.graphPumpVelocity.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ScatterChart;
			this.graphPumpVelocity.AccessibleDescription = resources.GetString("graphPumpVelocity.AccessibleDescription");
			this.graphPumpVelocity.AccessibleName = resources.GetString("graphPumpVelocity.AccessibleName");
			this.graphPumpVelocity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("graphPumpVelocity.Anchor")));
			this.graphPumpVelocity.AutoScroll = ((bool)(resources.GetObject("graphPumpVelocity.AutoScroll")));
			this.graphPumpVelocity.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("graphPumpVelocity.AutoScrollMargin")));
			this.graphPumpVelocity.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("graphPumpVelocity.AutoScrollMinSize")));
			this.graphPumpVelocity.Axis.X.Extent = 20;
			this.graphPumpVelocity.Axis.X.Labels.Flip = false;
			this.graphPumpVelocity.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphPumpVelocity.Axis.X.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphPumpVelocity.Axis.X.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.X.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.X.LineThickness = 1;
			this.graphPumpVelocity.Axis.X.MajorGridLines.AlphaLevel = ((byte)(200));
			this.graphPumpVelocity.Axis.X.MajorGridLines.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			this.graphPumpVelocity.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.graphPumpVelocity.Axis.X.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphPumpVelocity.Axis.X.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.X.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.X.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.X.TickmarkInterval = 15;
			this.graphPumpVelocity.Axis.X.TickmarkPercentage = 15;
			this.graphPumpVelocity.Axis.X.TimeAxisStyle.TimeAxisStyle = Infragistics.UltraChart.Shared.Styles.RulerGenre.Continuous;
			this.graphPumpVelocity.Axis.X2.Labels.Flip = false;
			this.graphPumpVelocity.Axis.X2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphPumpVelocity.Axis.X2.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.X2.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.X2.LineThickness = 1;
			this.graphPumpVelocity.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(200));
			this.graphPumpVelocity.Axis.X2.MajorGridLines.Color = System.Drawing.Color.FromArgb(224, 224, 224);
			this.graphPumpVelocity.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
			this.graphPumpVelocity.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphPumpVelocity.Axis.X2.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphPumpVelocity.Axis.X2.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.X2.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.X2.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.X2.TickmarkInterval = 15;
			this.graphPumpVelocity.Axis.X2.TickmarkPercentage = 15;
			this.graphPumpVelocity.Axis.Y.Extent = 40;
			this.graphPumpVelocity.Axis.Y.Labels.Flip = false;
			this.graphPumpVelocity.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
			this.graphPumpVelocity.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphPumpVelocity.Axis.Y.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.Y.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.Y.LineThickness = 1;
			this.graphPumpVelocity.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphPumpVelocity.Axis.Y.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphPumpVelocity.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphPumpVelocity.Axis.Y.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphPumpVelocity.Axis.Y.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.Y.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.Y.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.Y.TickmarkInterval = 0;
			this.graphPumpVelocity.Axis.Y.TickmarkPercentage = 20;
			this.graphPumpVelocity.Axis.Y2.Labels.Flip = false;
			this.graphPumpVelocity.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphPumpVelocity.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.00>";
			this.graphPumpVelocity.Axis.Y2.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.Y2.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.Y2.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.Y2.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.Y2.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.Y2.TickmarkInterval = 0;
			this.graphPumpVelocity.Axis.Z.Labels.Flip = false;
			this.graphPumpVelocity.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphPumpVelocity.Axis.Z.Labels.ItemFormatString = "";
			this.graphPumpVelocity.Axis.Z.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.Z.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(80));
			this.graphPumpVelocity.Axis.Z.MajorGridLines.Color = System.Drawing.Color.FromArgb(80, 211, 211, 211);
			this.graphPumpVelocity.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(165));
			this.graphPumpVelocity.Axis.Z.MinorGridLines.Color = System.Drawing.Color.FromArgb(165, 211, 211, 211);
			this.graphPumpVelocity.Axis.Z.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.Z.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.Z.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.Z.TickmarkInterval = 0;
			this.graphPumpVelocity.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
			this.graphPumpVelocity.Axis.Z.Visible = true;
			this.graphPumpVelocity.Axis.Z2.Labels.Flip = false;
			this.graphPumpVelocity.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
			this.graphPumpVelocity.Axis.Z2.Labels.ItemFormatString = "";
			this.graphPumpVelocity.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalRightFacing;
			this.graphPumpVelocity.Axis.Z2.Labels.OrientationAngle = 0;
			this.graphPumpVelocity.Axis.Z2.Labels.SeriesFormatString = "";
			this.graphPumpVelocity.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.Axis.Z2.ScrollScale.Height = 10;
			this.graphPumpVelocity.Axis.Z2.ScrollScale.Visible = false;
			this.graphPumpVelocity.Axis.Z2.ScrollScale.Width = 15;
			this.graphPumpVelocity.Axis.Z2.TickmarkInterval = 0;
			this.graphPumpVelocity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("graphPumpVelocity.BackgroundImage")));
			this.graphPumpVelocity.Border.Color = System.Drawing.Color.Silver;
			this.graphPumpVelocity.ColorModel.AlphaLevel = ((byte)(255));
			this.graphPumpVelocity.ColorModel.ColorBegin = System.Drawing.Color.DarkGreen;
			this.graphPumpVelocity.ColorModel.ColorEnd = System.Drawing.Color.DarkGreen;
			this.graphPumpVelocity.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
			this.graphPumpVelocity.Data.ZeroAligned = true;
			this.graphPumpVelocity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("graphPumpVelocity.Dock")));
			this.graphPumpVelocity.EmptyChartText = "";
			this.graphPumpVelocity.Enabled = ((bool)(resources.GetObject("graphPumpVelocity.Enabled")));
			this.graphPumpVelocity.Font = ((System.Drawing.Font)(resources.GetObject("graphPumpVelocity.Font")));
			this.graphPumpVelocity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("graphPumpVelocity.ImeMode")));
			this.graphPumpVelocity.Location = ((System.Drawing.Point)(resources.GetObject("graphPumpVelocity.Location")));
			this.graphPumpVelocity.Name = "graphPumpVelocity";
			this.graphPumpVelocity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("graphPumpVelocity.RightToLeft")));
			this.graphPumpVelocity.ScatterChart.Character = '\0';
			this.graphPumpVelocity.ScatterChart.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 1F);
			this.graphPumpVelocity.ScatterChart.ColumnX = 0;
			this.graphPumpVelocity.ScatterChart.ColumnY = 1;
			this.graphPumpVelocity.ScatterChart.ConnectWithLines = true;
			this.graphPumpVelocity.ScatterChart.Icon = Infragistics.UltraChart.Shared.Styles.SymbolIcon.Circle;
			this.graphPumpVelocity.ScatterChart.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Medium;
			this.graphPumpVelocity.ScatterChart.LineAppearance.Thickness = 2;
			this.graphPumpVelocity.Size = ((System.Drawing.Size)(resources.GetObject("graphPumpVelocity.Size")));
			this.graphPumpVelocity.TabIndex = ((int)(resources.GetObject("graphPumpVelocity.TabIndex")));
			this.graphPumpVelocity.TitleBottom.FontSizeBestFit = true;
			this.graphPumpVelocity.TitleBottom.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.TitleBottom.Text = "Position (in)";
			this.graphPumpVelocity.TitleLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.graphPumpVelocity.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.TitleLeft.Text = "Pump Velocity (in/sec)";
			this.graphPumpVelocity.TitleLeft.Visible = true;
			this.graphPumpVelocity.TitleLeft.WrapText = true;
			this.graphPumpVelocity.TitleTop.Extent = 25;
			this.graphPumpVelocity.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.graphPumpVelocity.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
			this.graphPumpVelocity.TitleTop.Text = "Pump Velocity vs. Position";
			this.graphPumpVelocity.Visible = ((bool)(resources.GetObject("graphPumpVelocity.Visible")));
			// 
			// QRodGraphs
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panelCards);
			this.Controls.Add(this.panelTorqueResults);
			this.Controls.Add(this.graphTorque);
			this.Controls.Add(this.graphPumpVelocity);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "QRodGraphs";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panelTorqueResults.ResumeLayout(false);
			this.panelCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.graphCards)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.graphTorque)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.graphPumpVelocity)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}


}
