/*
 * Lets the user edit two option objects that the caller owns: one holds the solver's step and
 * increment options, the other holds the default well settings. Setting each property copies that
 * object's values into the numeric controls, converting efficiencies from fractions to percent.
 * The OK click handler runs before the dialog closes and writes every control back into the same
 * two objects. Cancel has no handler, so the objects keep their values. Both properties must be
 * set before the dialog is shown, because the OK handler writes through both fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using QRodEngine;

namespace Tallevo.QRod
{
	/// <summary>
	/// Edits the program options and the default settings kept in the registry. The controls are
	/// filled when the properties are set; OK writes the values back into the same objects, Cancel
	/// leaves them untouched.
	/// </summary>
	public class SettingsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.GroupBox grpSettings;
		private System.Windows.Forms.Label lblSPMIncrement;
		private System.Windows.Forms.NumericUpDown nudSPMIncrement;
		private System.Windows.Forms.Label lblTargetRateIncrement;
		private System.Windows.Forms.NumericUpDown nudTargetRateIncrement;
		private System.Windows.Forms.Label lblNumTimeSteps;
		private System.Windows.Forms.NumericUpDown nudNumTimeSteps;
		private System.Windows.Forms.Label lblMinNumElements;
		private System.Windows.Forms.NumericUpDown nudMinNumElements;
		private System.Windows.Forms.Label lblDXMaximum;
		private System.Windows.Forms.NumericUpDown nudDXMaximum;
		private System.Windows.Forms.Label lblCasingPressure;
		private System.Windows.Forms.NumericUpDown nudCasingPressure;
		private System.Windows.Forms.Label lblDampingFactor;
		private System.Windows.Forms.NumericUpDown nudDampingFactor;
		private System.Windows.Forms.Label lblPumpEfficiency;
		private System.Windows.Forms.NumericUpDown nudPumpEfficiency;
		private System.Windows.Forms.Label lblSinkerWeight;
		private System.Windows.Forms.NumericUpDown nudSinkerWeight;
		private System.Windows.Forms.Label lblFluidSpGrav;
		private System.Windows.Forms.NumericUpDown nudFluidSpGrav;
		private System.Windows.Forms.Label lblTubingPressure;
		private System.Windows.Forms.NumericUpDown nudTubingPressure;
		private System.Windows.Forms.Label lblUnitEfficiency;
		private System.Windows.Forms.NumericUpDown nudUnitEfficiency;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Held by reference, not copied, so the edits made on OK are visible to whoever passed the
		/// object in.
		/// </summary>
		private Options options;
		private QRodSettings defaultSettings;

		public SettingsForm()
		{
			InitializeComponent();
		}

		public Options Options
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
				// NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside
				// the control's Minimum to Maximum range. For example, a stored SPMIncrement below
				// 0.01 fails here.
				nudSPMIncrement.Value = value.SPMIncrement;
				nudTargetRateIncrement.Value = value.TargetRateIncrement;
				nudNumTimeSteps.Value = value.NumTimeSteps;
				nudMinNumElements.Value = value.MinNumElements;
				// The double is converted to decimal for the control and converted back to double
				// on OK. Precision beyond what decimal holds is lost on the way.
				nudDXMaximum.Value = (decimal)value.DXMaximum;
			}
		}

		/// <summary>
		/// Efficiencies are stored as fractions and edited as percent, as the main form shows them.
		/// </summary>
		public QRodSettings DefaultSettings
		{
			get
			{
				return defaultSettings;
			}
			set
			{
				defaultSettings = value;
				nudCasingPressure.Value = (decimal)value.CasingPressure;
				nudDampingFactor.Value = (decimal)value.DampingFactor;
				// Fraction to percent: a stored 0.85 shows as 85.0. The control allows only 0 to
				// 100, so the stored fraction must lie between 0 and 1.
				nudPumpEfficiency.Value = (decimal)(value.PumpEfficiency*100.0);
				nudSinkerWeight.Value = (decimal)value.SinkerWeight;
				nudFluidSpGrav.Value = (decimal)value.FluidSpGrav;
				nudTubingPressure.Value = (decimal)value.TubingPressure;
				nudUnitEfficiency.Value = (decimal)(value.UnitEfficiency*100.0);
			}
		}

		/// <summary>
		/// The button's DialogResult is OK, so this handler runs and then the dialog closes with
		/// OK. The field order matches the setters above.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			options.SPMIncrement = nudSPMIncrement.Value;
			options.TargetRateIncrement = nudTargetRateIncrement.Value;
			// These controls show no decimal places, so the cast to int drops nothing the user
			// could have typed.
			options.NumTimeSteps = (int)nudNumTimeSteps.Value;
			options.MinNumElements = (int)nudMinNumElements.Value;
			options.DXMaximum = (double)nudDXMaximum.Value;

			defaultSettings.CasingPressure = (double)nudCasingPressure.Value;
			defaultSettings.DampingFactor = (double)nudDampingFactor.Value;
			// Percent back to fraction: 85.0 typed here is stored as 0.85.
			defaultSettings.PumpEfficiency = (double)nudPumpEfficiency.Value/100.0;
			defaultSettings.SinkerWeight = (double)nudSinkerWeight.Value;
			defaultSettings.FluidSpGrav = (double)nudFluidSpGrav.Value;
			defaultSettings.TubingPressure = (double)nudTubingPressure.Value;
			defaultSettings.UnitEfficiency = (double)nudUnitEfficiency.Value/100.0;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsForm));
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.grpSettings = new System.Windows.Forms.GroupBox();
			this.lblSPMIncrement = new System.Windows.Forms.Label();
			this.nudSPMIncrement = new System.Windows.Forms.NumericUpDown();
			this.lblTargetRateIncrement = new System.Windows.Forms.Label();
			this.nudTargetRateIncrement = new System.Windows.Forms.NumericUpDown();
			this.lblNumTimeSteps = new System.Windows.Forms.Label();
			this.nudNumTimeSteps = new System.Windows.Forms.NumericUpDown();
			this.lblMinNumElements = new System.Windows.Forms.Label();
			this.nudMinNumElements = new System.Windows.Forms.NumericUpDown();
			this.lblDXMaximum = new System.Windows.Forms.Label();
			this.nudDXMaximum = new System.Windows.Forms.NumericUpDown();
			this.lblCasingPressure = new System.Windows.Forms.Label();
			this.nudCasingPressure = new System.Windows.Forms.NumericUpDown();
			this.lblDampingFactor = new System.Windows.Forms.Label();
			this.nudDampingFactor = new System.Windows.Forms.NumericUpDown();
			this.lblPumpEfficiency = new System.Windows.Forms.Label();
			this.nudPumpEfficiency = new System.Windows.Forms.NumericUpDown();
			this.lblSinkerWeight = new System.Windows.Forms.Label();
			this.nudSinkerWeight = new System.Windows.Forms.NumericUpDown();
			this.lblFluidSpGrav = new System.Windows.Forms.Label();
			this.nudFluidSpGrav = new System.Windows.Forms.NumericUpDown();
			this.lblTubingPressure = new System.Windows.Forms.Label();
			this.nudTubingPressure = new System.Windows.Forms.NumericUpDown();
			this.lblUnitEfficiency = new System.Windows.Forms.Label();
			this.nudUnitEfficiency = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpOptions.SuspendLayout();
			this.grpSettings.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpOptions
			// 
			this.grpOptions.Controls.Add(this.lblSPMIncrement);
			this.grpOptions.Controls.Add(this.nudSPMIncrement);
			this.grpOptions.Controls.Add(this.lblTargetRateIncrement);
			this.grpOptions.Controls.Add(this.nudTargetRateIncrement);
			this.grpOptions.Controls.Add(this.lblNumTimeSteps);
			this.grpOptions.Controls.Add(this.nudNumTimeSteps);
			this.grpOptions.Controls.Add(this.lblMinNumElements);
			this.grpOptions.Controls.Add(this.nudMinNumElements);
			this.grpOptions.Controls.Add(this.lblDXMaximum);
			this.grpOptions.Controls.Add(this.nudDXMaximum);
			this.grpOptions.Location = new System.Drawing.Point(12, 12);
			this.grpOptions.Name = "grpOptions";
			this.grpOptions.Size = new System.Drawing.Size(346, 160);
			this.grpOptions.TabIndex = 0;
			this.grpOptions.TabStop = false;
			resources.ApplyResources(this.grpOptions, "grpOptions");
			// 
			// grpSettings
			// 
			this.grpSettings.Controls.Add(this.lblCasingPressure);
			this.grpSettings.Controls.Add(this.nudCasingPressure);
			this.grpSettings.Controls.Add(this.lblDampingFactor);
			this.grpSettings.Controls.Add(this.nudDampingFactor);
			this.grpSettings.Controls.Add(this.lblPumpEfficiency);
			this.grpSettings.Controls.Add(this.nudPumpEfficiency);
			this.grpSettings.Controls.Add(this.lblSinkerWeight);
			this.grpSettings.Controls.Add(this.nudSinkerWeight);
			this.grpSettings.Controls.Add(this.lblFluidSpGrav);
			this.grpSettings.Controls.Add(this.nudFluidSpGrav);
			this.grpSettings.Controls.Add(this.lblTubingPressure);
			this.grpSettings.Controls.Add(this.nudTubingPressure);
			this.grpSettings.Controls.Add(this.lblUnitEfficiency);
			this.grpSettings.Controls.Add(this.nudUnitEfficiency);
			this.grpSettings.Location = new System.Drawing.Point(12, 180);
			this.grpSettings.Name = "grpSettings";
			this.grpSettings.Size = new System.Drawing.Size(346, 212);
			this.grpSettings.TabIndex = 1;
			this.grpSettings.TabStop = false;
			resources.ApplyResources(this.grpSettings, "grpSettings");
			// 
			// lblSPMIncrement
			// 
			this.lblSPMIncrement.Location = new System.Drawing.Point(10, 24);
			this.lblSPMIncrement.Name = "lblSPMIncrement";
			this.lblSPMIncrement.Size = new System.Drawing.Size(240, 20);
			this.lblSPMIncrement.TabIndex = 0;
			resources.ApplyResources(this.lblSPMIncrement, "lblSPMIncrement");
			// 
			// nudSPMIncrement (stroke rate increment, SPM)
			// 
			this.nudSPMIncrement.DecimalPlaces = 2;
			this.nudSPMIncrement.Increment = 0.01M;
			this.nudSPMIncrement.Location = new System.Drawing.Point(256, 22);
			this.nudSPMIncrement.Maximum = 10M;
			this.nudSPMIncrement.Minimum = 0.01M;
			this.nudSPMIncrement.Name = "nudSPMIncrement";
			this.nudSPMIncrement.Size = new System.Drawing.Size(80, 20);
			this.nudSPMIncrement.TabIndex = 1;
			// 
			// lblTargetRateIncrement
			// 
			this.lblTargetRateIncrement.Location = new System.Drawing.Point(10, 50);
			this.lblTargetRateIncrement.Name = "lblTargetRateIncrement";
			this.lblTargetRateIncrement.Size = new System.Drawing.Size(240, 20);
			this.lblTargetRateIncrement.TabIndex = 2;
			resources.ApplyResources(this.lblTargetRateIncrement, "lblTargetRateIncrement");
			// 
			// nudTargetRateIncrement (target rate increment, bbl/d)
			// 
			this.nudTargetRateIncrement.Increment = 1M;
			this.nudTargetRateIncrement.Location = new System.Drawing.Point(256, 48);
			this.nudTargetRateIncrement.Maximum = 1000M;
			this.nudTargetRateIncrement.Minimum = 1M;
			this.nudTargetRateIncrement.Name = "nudTargetRateIncrement";
			this.nudTargetRateIncrement.Size = new System.Drawing.Size(80, 20);
			this.nudTargetRateIncrement.TabIndex = 3;
			// 
			// lblNumTimeSteps
			// 
			this.lblNumTimeSteps.Location = new System.Drawing.Point(10, 76);
			this.lblNumTimeSteps.Name = "lblNumTimeSteps";
			this.lblNumTimeSteps.Size = new System.Drawing.Size(240, 20);
			this.lblNumTimeSteps.TabIndex = 4;
			resources.ApplyResources(this.lblNumTimeSteps, "lblNumTimeSteps");
			// 
			// nudNumTimeSteps (time steps per pumping cycle)
			// 
			this.nudNumTimeSteps.Increment = 10M;
			this.nudNumTimeSteps.Location = new System.Drawing.Point(256, 74);
			this.nudNumTimeSteps.Maximum = 10000M;
			this.nudNumTimeSteps.Minimum = 10M;
			this.nudNumTimeSteps.Name = "nudNumTimeSteps";
			this.nudNumTimeSteps.Size = new System.Drawing.Size(80, 20);
			this.nudNumTimeSteps.TabIndex = 5;
			// 
			// lblMinNumElements
			// 
			this.lblMinNumElements.Location = new System.Drawing.Point(10, 102);
			this.lblMinNumElements.Name = "lblMinNumElements";
			this.lblMinNumElements.Size = new System.Drawing.Size(240, 20);
			this.lblMinNumElements.TabIndex = 6;
			resources.ApplyResources(this.lblMinNumElements, "lblMinNumElements");
			// 
			// nudMinNumElements (fewest rod elements)
			// 
			this.nudMinNumElements.Increment = 1M;
			this.nudMinNumElements.Location = new System.Drawing.Point(256, 100);
			this.nudMinNumElements.Maximum = 100M;
			this.nudMinNumElements.Minimum = 1M;
			this.nudMinNumElements.Name = "nudMinNumElements";
			this.nudMinNumElements.Size = new System.Drawing.Size(80, 20);
			this.nudMinNumElements.TabIndex = 7;
			// 
			// lblDXMaximum
			// 
			this.lblDXMaximum.Location = new System.Drawing.Point(10, 128);
			this.lblDXMaximum.Name = "lblDXMaximum";
			this.lblDXMaximum.Size = new System.Drawing.Size(240, 20);
			this.lblDXMaximum.TabIndex = 8;
			resources.ApplyResources(this.lblDXMaximum, "lblDXMaximum");
			// 
			// nudDXMaximum (longest rod element, ft)
			// 
			this.nudDXMaximum.Increment = 100M;
			this.nudDXMaximum.Location = new System.Drawing.Point(256, 126);
			this.nudDXMaximum.Maximum = 100000M;
			this.nudDXMaximum.Minimum = 10M;
			this.nudDXMaximum.Name = "nudDXMaximum";
			this.nudDXMaximum.Size = new System.Drawing.Size(80, 20);
			this.nudDXMaximum.TabIndex = 9;
			// 
			// lblCasingPressure
			// 
			this.lblCasingPressure.Location = new System.Drawing.Point(10, 24);
			this.lblCasingPressure.Name = "lblCasingPressure";
			this.lblCasingPressure.Size = new System.Drawing.Size(240, 20);
			this.lblCasingPressure.TabIndex = 10;
			resources.ApplyResources(this.lblCasingPressure, "lblCasingPressure");
			// 
			// nudCasingPressure (psi)
			// 
			this.nudCasingPressure.DecimalPlaces = 1;
			this.nudCasingPressure.Increment = 1M;
			this.nudCasingPressure.Location = new System.Drawing.Point(256, 22);
			this.nudCasingPressure.Maximum = 10000M;
			this.nudCasingPressure.Minimum = 0M;
			this.nudCasingPressure.Name = "nudCasingPressure";
			this.nudCasingPressure.Size = new System.Drawing.Size(80, 20);
			this.nudCasingPressure.TabIndex = 11;
			// 
			// lblDampingFactor
			// 
			this.lblDampingFactor.Location = new System.Drawing.Point(10, 50);
			this.lblDampingFactor.Name = "lblDampingFactor";
			this.lblDampingFactor.Size = new System.Drawing.Size(240, 20);
			this.lblDampingFactor.TabIndex = 12;
			resources.ApplyResources(this.lblDampingFactor, "lblDampingFactor");
			// 
			// nudDampingFactor (dimensionless)
			// 
			this.nudDampingFactor.DecimalPlaces = 3;
			this.nudDampingFactor.Increment = 0.01M;
			this.nudDampingFactor.Location = new System.Drawing.Point(256, 48);
			this.nudDampingFactor.Maximum = 10M;
			this.nudDampingFactor.Minimum = 0M;
			this.nudDampingFactor.Name = "nudDampingFactor";
			this.nudDampingFactor.Size = new System.Drawing.Size(80, 20);
			this.nudDampingFactor.TabIndex = 13;
			// 
			// lblPumpEfficiency
			// 
			this.lblPumpEfficiency.Location = new System.Drawing.Point(10, 76);
			this.lblPumpEfficiency.Name = "lblPumpEfficiency";
			this.lblPumpEfficiency.Size = new System.Drawing.Size(240, 20);
			this.lblPumpEfficiency.TabIndex = 14;
			resources.ApplyResources(this.lblPumpEfficiency, "lblPumpEfficiency");
			// 
			// nudPumpEfficiency (percent)
			// 
			this.nudPumpEfficiency.DecimalPlaces = 1;
			this.nudPumpEfficiency.Increment = 1M;
			this.nudPumpEfficiency.Location = new System.Drawing.Point(256, 74);
			this.nudPumpEfficiency.Maximum = 100M;
			this.nudPumpEfficiency.Minimum = 0M;
			this.nudPumpEfficiency.Name = "nudPumpEfficiency";
			this.nudPumpEfficiency.Size = new System.Drawing.Size(80, 20);
			this.nudPumpEfficiency.TabIndex = 15;
			// 
			// lblSinkerWeight
			// 
			this.lblSinkerWeight.Location = new System.Drawing.Point(10, 102);
			this.lblSinkerWeight.Name = "lblSinkerWeight";
			this.lblSinkerWeight.Size = new System.Drawing.Size(240, 20);
			this.lblSinkerWeight.TabIndex = 16;
			resources.ApplyResources(this.lblSinkerWeight, "lblSinkerWeight");
			// 
			// nudSinkerWeight (lb)
			// 
			this.nudSinkerWeight.Increment = 100M;
			this.nudSinkerWeight.Location = new System.Drawing.Point(256, 100);
			this.nudSinkerWeight.Maximum = 100000M;
			this.nudSinkerWeight.Minimum = 0M;
			this.nudSinkerWeight.Name = "nudSinkerWeight";
			this.nudSinkerWeight.Size = new System.Drawing.Size(80, 20);
			this.nudSinkerWeight.TabIndex = 17;
			// 
			// lblFluidSpGrav
			// 
			this.lblFluidSpGrav.Location = new System.Drawing.Point(10, 128);
			this.lblFluidSpGrav.Name = "lblFluidSpGrav";
			this.lblFluidSpGrav.Size = new System.Drawing.Size(240, 20);
			this.lblFluidSpGrav.TabIndex = 18;
			resources.ApplyResources(this.lblFluidSpGrav, "lblFluidSpGrav");
			// 
			// nudFluidSpGrav (water = 1)
			// 
			this.nudFluidSpGrav.DecimalPlaces = 3;
			this.nudFluidSpGrav.Increment = 0.01M;
			this.nudFluidSpGrav.Location = new System.Drawing.Point(256, 126);
			this.nudFluidSpGrav.Maximum = 10M;
			this.nudFluidSpGrav.Minimum = 0M;
			this.nudFluidSpGrav.Name = "nudFluidSpGrav";
			this.nudFluidSpGrav.Size = new System.Drawing.Size(80, 20);
			this.nudFluidSpGrav.TabIndex = 19;
			// 
			// lblTubingPressure
			// 
			this.lblTubingPressure.Location = new System.Drawing.Point(10, 154);
			this.lblTubingPressure.Name = "lblTubingPressure";
			this.lblTubingPressure.Size = new System.Drawing.Size(240, 20);
			this.lblTubingPressure.TabIndex = 20;
			resources.ApplyResources(this.lblTubingPressure, "lblTubingPressure");
			// 
			// nudTubingPressure (psi)
			// 
			this.nudTubingPressure.DecimalPlaces = 1;
			this.nudTubingPressure.Increment = 1M;
			this.nudTubingPressure.Location = new System.Drawing.Point(256, 152);
			this.nudTubingPressure.Maximum = 10000M;
			this.nudTubingPressure.Minimum = 0M;
			this.nudTubingPressure.Name = "nudTubingPressure";
			this.nudTubingPressure.Size = new System.Drawing.Size(80, 20);
			this.nudTubingPressure.TabIndex = 21;
			// 
			// lblUnitEfficiency
			// 
			this.lblUnitEfficiency.Location = new System.Drawing.Point(10, 180);
			this.lblUnitEfficiency.Name = "lblUnitEfficiency";
			this.lblUnitEfficiency.Size = new System.Drawing.Size(240, 20);
			this.lblUnitEfficiency.TabIndex = 22;
			resources.ApplyResources(this.lblUnitEfficiency, "lblUnitEfficiency");
			// 
			// nudUnitEfficiency (percent)
			// 
			this.nudUnitEfficiency.DecimalPlaces = 1;
			this.nudUnitEfficiency.Increment = 1M;
			this.nudUnitEfficiency.Location = new System.Drawing.Point(256, 178);
			this.nudUnitEfficiency.Maximum = 100M;
			this.nudUnitEfficiency.Minimum = 0M;
			this.nudUnitEfficiency.Name = "nudUnitEfficiency";
			this.nudUnitEfficiency.Size = new System.Drawing.Size(80, 20);
			this.nudUnitEfficiency.TabIndex = 23;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(202, 404);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			resources.ApplyResources(this.btnOK, "btnOK");
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(283, 404);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 3;
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// SettingsForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(370, 439);
			this.Controls.Add(this.grpOptions);
			this.Controls.Add(this.grpSettings);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.grpOptions.ResumeLayout(false);
			this.grpSettings.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
