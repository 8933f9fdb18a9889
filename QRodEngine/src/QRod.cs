using System;
using System.Text;

namespace QRodEngine
{
	/// <summary>
	/// Predictive model of a sucker-rod pumping well: rod string and taper design, pressures and
	/// fluid load, unit kinematics, the damped wave equation with the pump's valve states, loads,
	/// torque and counterbalance, Goodman loading, unit size, rate and the stroke-rate search.
	/// </summary>
	public class QRod
	{
		#region constants
		// Pressure gradient of water, psi/ft per unit of specific gravity.
		private const double WaterGradient = 0.433;
		// Density of water, lb/ft^3.
		private const double WaterDensity = 62.4;
		// Young's modulus of steel rods and tubing, psi.
		private const double SteelModulus = 30.5e6;
		// Density of steel, lb/ft^3.
		private const double SteelDensity = 490.0;
		// Buoyancy loss of steel per unit of fluid specific gravity.
		private const double SteelBuoyancyPerSpGrav = 0.128;
		// Young's modulus of fiberglass rods, psi.
		private const double FiberglassModulus = 7.2e6;
		// Density of fiberglass rods, lb/ft^3.
		private const double FiberglassDensity = 125.0;
		// Gravitational constant, lbm ft / (lbf s^2).
		private const double GravityConstant = 32.174;
		// Square inches in a square foot.
		private const double SquareInchesPerSquareFoot = 144.0;
		// Inches in a foot.
		private const double InchesPerFoot = 12.0;
		// Rod diameters of a rod number are counted in eighths of an inch.
		private const double RodNumberEighths = 8.0;
		// Pump displacement, bbl/d per (in^2 of plunger diameter squared * in of stroke * SPM).
		private const double PumpDisplacementFactor = 0.1166;
		// Ft-lbs per minute in one horsepower.
		private const double FootPoundsPerMinutePerHp = 33000.0;
		// Seconds in a minute.
		private const double SecondsPerMinute = 60.0;
		// Largest change of the rate between two intake pressure passes, bbl/d.
		private const double RateTolerance = 0.1;
		// Most intake pressure passes in the productivity index mode.
		private const int MaxPressurePasses = 20;
		// Time step as a share of the time sound needs to cross the shortest element.
		private const double CourantFactor = 0.9;
		// Largest relative change of the peak polished rod load between two converged cycles.
		private const double PeakLoadTolerance = 0.001;
		// Most pumping cycles simulated before the last one is recorded.
		private const int MaxCycles = 15;
		// Rod stretch, in strokes, beyond which the solution counts as diverging.
		private const double DivergenceStrokes = 10.0;
		// Slope of the modified Goodman line on the minimum stress.
		private const double GoodmanMinStressSlope = 0.5625;
		// The modified Goodman line starts at the tensile strength divided by this.
		private const double GoodmanTensileDivisor = 4.0;
		// Minimum tensile strength of grade K rods, psi.
		private const double GradeKTensile = 85000.0;
		// Minimum tensile strength of grade C rods, psi.
		private const double GradeCTensile = 90000.0;
		// Minimum tensile strength of grade D rods, psi.
		private const double GradeDTensile = 115000.0;
		// Minimum tensile strength of high strength (E) rods, psi.
		private const double GradeETensile = 140000.0;
		// Tensile strength used for the fiberglass Goodman loading, psi.
		private const double FiberglassTensile = 115000.0;
		// Beam angle samples per crank revolution when finding the ends of the stroke.
		private const int KinematicSamples = 36000;
		// Crank angle step of the numerical torque factor, rad.
		private const double TorqueFactorStep = 1e-4;
		// Golden section steps when choosing the counterbalance.
		private const int CounterbalanceSteps = 100;
		// Mark II counterweight offset from the opposite of the crank pin, deg.
		private const double MarkIIOffsetDegrees = 24.0;
		// Air counterbalance cylinder bore radius, in (12 in bore).
		private const double AccumulatorBoreRadius = 6.0;
		// Horsehead arm over the air cylinder arm.
		private const double AccumulatorArmRatio = 1.5;
		// Torque ratings divide by this to give k in-lbs.
		private const double TorqueRatingUnit = 1000.0;
		// Structure ratings divide by this to give 100 lbs.
		private const double StructureRatingUnit = 100.0;
		// Highest stroke rate of the target rate search, SPM.
		private const double MaxTargetStrokeRate = 40.0;

		// API gear reducer ratings, k in-lbs.
		private static readonly double[] GearReducerRatings = { 6.4, 10, 16, 25, 40, 57, 80, 114, 160, 228, 320, 456, 640, 912, 1280, 1824, 2560, 3648 };
		// API structure ratings, 100 lbs.
		private static readonly double[] StructureRatings = { 32, 40, 53, 56, 64, 76, 86, 89, 100, 109, 123, 143, 161, 173, 186, 200, 213, 246, 256, 305, 365, 427, 470, 500 };

		// Pitman side of the beam pivot: class I behind the pivot, class III on the horsehead side.
		private const double ClassOne = -1.0;
		private const double ClassThree = 1.0;
		// Beam distance from the pivot to the pitman, crank radii (all units).
		private const double PitmanArm = 3.0;
		// Pitman length, crank radii: conventional and air balanced units.
		private const double ConvPitman = 4.0;
		// Beam pivot of the conventional units, crank radii from the crank centre.
		private const double ConvPivotX = 3.4;
		private const double ConvPivotY = 3.85;
		// Pitman length of the Mark II, crank radii.
		private const double MarkIIPitman = 3.6;
		// Beam pivot of the Mark II, crank radii from the crank centre.
		private const double MarkIIPivotX = -1.5;
		private const double MarkIIPivotY = 3.3;
		// Beam pivot of the air balanced unit, crank radii from the crank centre.
		private const double AirBalPivotX = -2.2;
		private const double AirBalPivotY = 3.9;
		#endregion

		#region pump states
		// Standing valve shut, the load passes from the tubing to the rods.
		private const int Loading = 1;
		// Travelling valve shut, the plunger lifts the fluid load.
		private const int Upstroke = 2;
		// The load passes back from the rods to the tubing.
		private const int Unloading = 3;
		// Travelling valve open, no load on the plunger.
		private const int Downstroke = 4;
		#endregion

		/// <summary>
		/// One taper of the rod string; lengths ft, areas in^2, weights lb/ft.
		/// </summary>
		private class Taper
		{
			public double Length;
			public double Area;
			public double Modulus;
			public double WeightInAir;
			public double BuoyedWeight;
			public double SoundSpeed;
			public double Tensile;
			public bool IsSteel;
		}

		/// <summary>
		/// The last simulated cycle at NTimeSteps + 1 instants, and the force range at the top of
		/// every taper.
		/// </summary>
		private class Cycle
		{
			public double[] Position;
			public double[] Load;
			public double[] PlungerPosition;
			public double[] PumpLoad;
			public double[] PlungerVelocity;
			public double[] MaxTaperForce;
			public double[] MinTaperForce;
			public double NetStroke;
		}

		#region unit geometry
		private double _side;
		private double _pitman;
		private double _pivotX;
		private double _pivotY;
		private double _rotation;
		private double _psiMin;
		private double _psiMax;
		private double _stroke;
		private double _bottomAngle;
		#endregion

		public QRod()
		{
		}

		/// <summary>
		/// Computes every output. With CalcSPMFromTargetRate the stroke rate found is written back
		/// into inputs.StrokeRate.
		/// </summary>
		public QRodOutputs Calculate(ref QRodInputs inputs, QRodSettings settings)
		{
			if (inputs.PumpDiameter >= inputs.TubingID)
			{
				throw CriticalError("PlungerTooLarge", inputs.PumpDiameter, inputs.TubingID);
			}

			SetUpUnit(inputs.UnitType, inputs.StrokeLength);

			if (inputs.CalcSPMFromTargetRate)
			{
				if (settings.SPMIncrement <= 0)
				{
					throw CriticalError("SPMIncrementNotPositive", settings.SPMIncrement);
				}

				double targetIntake = IntakePressure(settings, inputs.TargetRate);
				for (int step = 1; step * settings.SPMIncrement <= MaxTargetStrokeRate; step++)
				{
					double strokeRate = step * settings.SPMIncrement;
					QRodOutputs trial = Run(inputs, settings, strokeRate, targetIntake);
					if (trial.BPD >= inputs.TargetRate)
					{
						inputs.StrokeRate = strokeRate;
						return trial;
					}
				}
				throw CriticalError("TargetRateUnreachable", inputs.TargetRate, MaxTargetStrokeRate);
			}

			if (inputs.StrokeRate <= 0)
			{
				throw CriticalError("StrokeRateNotPositive", inputs.StrokeRate);
			}

			if (settings.PressureType == PressureType.PumpInletPressure)
			{
				return Run(inputs, settings, inputs.StrokeRate, settings.PumpInletPressure);
			}

			// The intake pressure depends on the rate and the rate on the intake pressure.
			QRodOutputs outputs = null;
			double rate = 0;
			for (int pass = 0; pass < MaxPressurePasses; pass++)
			{
				outputs = Run(inputs, settings, inputs.StrokeRate, IntakePressure(settings, rate));
				bool settled = Math.Abs(outputs.BPD - rate) < RateTolerance;
				rate = outputs.BPD;
				if (settled)
				{
					break;
				}
			}
			return outputs;
		}

		private static QRodCriticalException CriticalError(string key, params object[] values)
		{
			string format = QRodEngineResourceManager.GetInstance().GetString(key);
			return new QRodCriticalException(string.Format(format, values));
		}

		/// <summary>
		/// Pump intake pressure, psi, when the well produces rate bbl/d.
		/// </summary>
		private static double IntakePressure(QRodSettings settings, double rate)
		{
			if (settings.PressureType == PressureType.PumpInletPressure)
			{
				return settings.PumpInletPressure;
			}

			double intake = settings.ReservoirPressure - rate / settings.ProductivityIndex;
			if (intake <= 0)
			{
				throw CriticalError("ReservoirCannotGiveRate", rate, intake);
			}
			return intake;
		}

		/// <summary>
		/// The whole calculation at one stroke rate and intake pressure.
		/// </summary>
		private QRodOutputs Run(QRodInputs inputs, QRodSettings settings, double strokeRate, double intake)
		{
			QRodOutputs outputs = new QRodOutputs();
			double gradient = WaterGradient * settings.FluidSpGrav;
			double discharge = settings.TubingPressure + gradient * inputs.Depth;
			double fo = (discharge - intake) * Math.PI / 4 * inputs.PumpDiameter * inputs.PumpDiameter;
			Taper[] tapers = DesignRodString(inputs, settings, fo);
			double sinker = settings.SinkerWeight * (1 - SteelBuoyancyPerSpGrav * settings.FluidSpGrav);

			StringBuilder taperText = new StringBuilder();
			double buoyedRods = 0;
			double compliance = 0;
			for (int t = 0; t < tapers.Length; t++)
			{
				if (t > 0)
				{
					taperText.Append("-");
				}
				taperText.Append((tapers[t].Length / inputs.Depth * 100).ToString("F1"));
				buoyedRods += tapers[t].BuoyedWeight * tapers[t].Length;
				compliance += InchesPerFoot * tapers[t].Length / (tapers[t].Modulus * tapers[t].Area);
			}

			outputs.RodTaper = taperText.ToString();
			outputs.FluidLoad = fo;
			outputs.SubMerge = (intake - settings.CasingPressure) / gradient;
			outputs.BouyWtRod = buoyedRods + sinker;
			outputs.TVLoad = outputs.BouyWtRod + fo;
			outputs.Kr = 1 / compliance;
			outputs.KtOut = SteelModulus * Math.PI / 4 * (inputs.TubingOD * inputs.TubingOD - inputs.TubingID * inputs.TubingID) / (InchesPerFoot * inputs.Depth);
			outputs.FoSKr = fo / (inputs.StrokeLength * outputs.Kr);

			Cycle cycle = Simulate(tapers, settings, inputs.AnchoredTubing, fo, outputs.KtOut, outputs.BouyWtRod, sinker, strokeRate);
			int steps = settings.NTimeSteps;

			outputs.xPlot1 = new float[steps + 1];
			outputs.yPlot1 = new float[steps + 1];
			outputs.xPlot2 = new float[steps + 1];
			outputs.yPlot2 = new float[steps + 1];
			outputs.yPlot3 = new float[steps + 1];
			outputs.xPlot3 = new float[steps + 1];
			outputs.yPlot4 = new float[steps + 1];

			double lowestPlunger = double.MaxValue;
			double highestPlunger = double.MinValue;
			double maxLoad = double.MinValue;
			double minLoad = double.MaxValue;
			double cardArea = 0;
			for (int j = 0; j <= steps; j++)
			{
				lowestPlunger = Math.Min(lowestPlunger, cycle.PlungerPosition[j]);
				highestPlunger = Math.Max(highestPlunger, cycle.PlungerPosition[j]);
				maxLoad = Math.Max(maxLoad, cycle.Load[j]);
				minLoad = Math.Min(minLoad, cycle.Load[j]);
				if (j < steps)
				{
					cardArea += (cycle.Load[j] + cycle.Load[j + 1]) / 2 * (cycle.Position[j + 1] - cycle.Position[j]);
				}
			}

			for (int j = 0; j <= steps; j++)
			{
				outputs.xPlot1[j] = (float)cycle.Position[j];
				outputs.yPlot1[j] = (float)cycle.Load[j];
				outputs.xPlot2[j] = (float)(cycle.PlungerPosition[j] - lowestPlunger);
				outputs.yPlot2[j] = (float)cycle.PumpLoad[j];
				outputs.yPlot3[j] = (float)cycle.PlungerVelocity[j];
				outputs.xPlot3[j] = (float)(360.0 * j / steps);
			}

			outputs.MaxPolishedRodLoad = maxLoad;
			outputs.MinPolishedRodLoad = minLoad;
			outputs.PumpStrokeLen = highestPlunger - lowestPlunger;
			outputs.SPoS = outputs.PumpStrokeLen / inputs.StrokeLength;
			outputs.FullBPD = PumpDisplacementFactor * inputs.PumpDiameter * inputs.PumpDiameter * cycle.NetStroke * strokeRate;
			outputs.BPD = outputs.FullBPD * settings.PumpEfficiency;
			outputs.PumpEff = settings.PumpEfficiency;
			outputs.PolishedRodPower = Math.Abs(cardArea) * strokeRate / (InchesPerFoot * FootPoundsPerMinutePerHp);
			outputs.MinHP = outputs.PolishedRodPower / settings.UnitEfficiency;

			for (int t = 0; t < tapers.Length; t++)
			{
				if (tapers[t].IsSteel)
				{
					double loading = GoodmanLoading(cycle.MaxTaperForce[t] / tapers[t].Area, cycle.MinTaperForce[t] / tapers[t].Area, tapers[t].Tensile);
					outputs.Loading = Math.Max(outputs.Loading, loading);
				}
			}

			if (inputs.RodType == RodType.FiberglassAndSteel)
			{
				double area = tapers[0].Area;
				outputs.MaxFiberGlassLoad = cycle.MaxTaperForce[0];
				outputs.MaxFiberGlassStress = cycle.MaxTaperForce[0] / area;
				outputs.MinFiberGlassLoad = cycle.MinTaperForce[1];
				outputs.MinFiberGlassStress = cycle.MinTaperForce[1] / area;
				outputs.FiberGlassLoad = GoodmanLoading(outputs.MaxFiberGlassStress, cycle.MinTaperForce[0] / area, tapers[0].Tensile);
			}

			Counterbalance(inputs.UnitType, cycle, steps, outputs);

			outputs.TorqRat = Rating(GearReducerRatings, outputs.PeakTorq / TorqueRatingUnit);
			outputs.BeamRat = Rating(StructureRatings, outputs.MaxPolishedRodLoad / StructureRatingUnit);
			outputs.Strokelen = inputs.StrokeLength;

			return outputs;
		}

		/// <summary>
		/// Tapers top first: the equal stress steel design of the rod number, or fiberglass over
		/// one steel size.
		/// </summary>
		private static Taper[] DesignRodString(QRodInputs inputs, QRodSettings settings, double fo)
		{
			double tensile;
			switch (inputs.RodGrade)
			{
				case "K": tensile = GradeKTensile; break;
				case "C": tensile = GradeCTensile; break;
				case "D": tensile = GradeDTensile; break;
				case "E": tensile = GradeETensile; break;
				default: throw CriticalError("UnknownRodGrade", inputs.RodGrade);
			}

			Taper[] tapers;
			if (inputs.RodType == RodType.FiberglassAndSteel)
			{
				double fiberglassLength = inputs.Depth * inputs.FiberglassPercent / 100;
				tapers = new Taper[] {
					FiberglassTaper(QRodData.FiberGlassSizes()[inputs.FiberglassSizeIndex], fiberglassLength, settings.FluidSpGrav),
					SteelTaper(QRodData.SteelRodSizes()[inputs.SteelSizeIndex], inputs.Depth - fiberglassLength, settings.FluidSpGrav, tensile) };
			}
			else
			{
				if (Array.IndexOf(QRodData.RodNumbers(), (double)inputs.RodNumber) < 0)
				{
					throw CriticalError("UnknownRodNumber", inputs.RodNumber);
				}

				// Rod number NM: sizes from N/8 in down to M/8 in, one taper per 1/8 in.
				int largest = inputs.RodNumber / 10;
				int smallest = inputs.RodNumber % 10;
				tapers = new Taper[largest - smallest + 1];
				for (int t = 0; t < tapers.Length; t++)
				{
					tapers[t] = SteelTaper((largest - t) / RodNumberEighths, 0, settings.FluidSpGrav, tensile);
				}

				// Equal stress at the top of every taper.
				int last = tapers.Length - 1;
				double denominator = tapers[last].Area / tapers[last].WeightInAir;
				for (int t = 0; t < last; t++)
				{
					denominator += (tapers[t].Area - tapers[t + 1].Area) / tapers[t].WeightInAir;
				}
				double stress = (inputs.Depth + fo / tapers[last].WeightInAir) / denominator;
				double upper = 0;
				for (int t = 0; t < last; t++)
				{
					tapers[t].Length = stress * (tapers[t].Area - tapers[t + 1].Area) / tapers[t].WeightInAir;
					upper += tapers[t].Length;
				}
				tapers[last].Length = inputs.Depth - upper;
			}

			if (tapers[tapers.Length - 1].Length <= 0)
			{
				throw CriticalError("BottomTaperTooShort", tapers[tapers.Length - 1].Length);
			}
			return tapers;
		}

		private static Taper SteelTaper(double diameter, double length, double spGrav, double tensile)
		{
			Taper taper = new Taper();
			taper.Length = length;
			taper.Area = Math.PI / 4 * diameter * diameter;
			taper.Modulus = SteelModulus;
			taper.WeightInAir = SteelDensity * taper.Area / SquareInchesPerSquareFoot;
			taper.BuoyedWeight = taper.WeightInAir * (1 - SteelBuoyancyPerSpGrav * spGrav);
			taper.SoundSpeed = Math.Sqrt(SteelModulus * SquareInchesPerSquareFoot * GravityConstant / SteelDensity);
			taper.Tensile = tensile;
			taper.IsSteel = true;
			return taper;
		}

		private static Taper FiberglassTaper(double diameter, double length, double spGrav)
		{
			Taper taper = new Taper();
			taper.Length = length;
			taper.Area = Math.PI / 4 * diameter * diameter;
			taper.Modulus = FiberglassModulus;
			taper.WeightInAir = FiberglassDensity * taper.Area / SquareInchesPerSquareFoot;
			taper.BuoyedWeight = taper.WeightInAir * (1 - spGrav * WaterDensity / FiberglassDensity);
			taper.SoundSpeed = Math.Sqrt(FiberglassModulus * SquareInchesPerSquareFoot * GravityConstant / FiberglassDensity);
			taper.Tensile = FiberglassTensile;
			taper.IsSteel = false;
			return taper;
		}

		/// <summary>
		/// Loading in percent of the modified Goodman allowable stress.
		/// </summary>
		private static double GoodmanLoading(double maxStress, double minStress, double tensile)
		{
			return maxStress / (tensile / GoodmanTensileDivisor + GoodmanMinStressSlope * minStress) * 100;
		}

		/// <summary>
		/// The smallest rating that covers value; above the largest, value rounded up.
		/// </summary>
		private static double Rating(double[] ratings, double value)
		{
			foreach (double rating in ratings)
			{
				if (rating >= value)
				{
					return rating;
				}
			}
			return Math.Ceiling(value);
		}

		#region kinematics
		private void SetUpUnit(UnitType unitType, double stroke)
		{
			// Class III units turn the way that gives the long upstroke: pin first toward -x.
			switch (unitType)
			{
				case UnitType.CWConv:
					SetGeometry(ClassOne, ConvPitman, ConvPivotX, ConvPivotY, 1);
					break;
				case UnitType.CCWConv:
					SetGeometry(ClassOne, ConvPitman, ConvPivotX, ConvPivotY, -1);
					break;
				case UnitType.MarkII:
					SetGeometry(ClassThree, MarkIIPitman, MarkIIPivotX, MarkIIPivotY, -1);
					break;
				default:
					SetGeometry(ClassThree, ConvPitman, AirBalPivotX, AirBalPivotY, -1);
					break;
			}

			_stroke = stroke;
			_psiMin = double.MaxValue;
			_psiMax = double.MinValue;
			for (int i = 0; i < KinematicSamples; i++)
			{
				double psi = BeamAngle(2 * Math.PI * i / KinematicSamples);
				if (psi < _psiMin)
				{
					_psiMin = psi;
					_bottomAngle = 2 * Math.PI * i / KinematicSamples;
				}
				_psiMax = Math.Max(_psiMax, psi);
			}
		}

		private void SetGeometry(double side, double pitman, double pivotX, double pivotY, double rotation)
		{
			_side = side;
			_pitman = pitman;
			_pivotX = pivotX;
			_pivotY = pivotY;
			_rotation = rotation;
		}

		/// <summary>
		/// Beam angle, rad, at crank angle theta from 12 o'clock: the branch nearest horizontal.
		/// </summary>
		private double BeamAngle(double theta)
		{
			double dx = _pivotX - _rotation * Math.Sin(theta);
			double dy = _pivotY - Math.Cos(theta);
			double distance = Math.Sqrt(dx * dx + dy * dy);
			double projection = (_pitman * _pitman - PitmanArm * PitmanArm - distance * distance) / (2 * _side * PitmanArm);
			double direction = Math.Atan2(dy, dx);
			double spread = Math.Acos(projection / distance);
			double first = Math.IEEERemainder(direction + spread, 2 * Math.PI);
			double second = Math.IEEERemainder(direction - spread, 2 * Math.PI);
			return Math.Abs(first) < Math.Abs(second) ? first : second;
		}

		/// <summary>
		/// Polished rod position, in from the bottom of the stroke.
		/// </summary>
		private double RodPosition(double theta)
		{
			return _stroke * (BeamAngle(theta) - _psiMin) / (_psiMax - _psiMin);
		}

		/// <summary>
		/// Torque factor, in per rad.
		/// </summary>
		private double TorqueFactor(double theta)
		{
			return (RodPosition(theta + TorqueFactorStep) - RodPosition(theta - TorqueFactorStep)) / (2 * TorqueFactorStep);
		}
		#endregion

		#region rod dynamics
		/// <summary>
		/// Damped wave equation of the rod string by explicit central differences, cycles repeated
		/// until the peak polished rod load settles; returns the last cycle.
		/// </summary>
		private Cycle Simulate(Taper[] tapers, QRodSettings settings, bool anchored, double fo, double kt, double buoyedWeight, double sinker, double strokeRate)
		{
			int[] counts = new int[tapers.Length];
			int elements = 0;
			double shortestCrossing = double.MaxValue;
			double soundSpeed = 0;
			double depth = 0;
			for (int t = 0; t < tapers.Length; t++)
			{
				counts[t] = Math.Max(settings.MinElements, (int)Math.Ceiling(tapers[t].Length / settings.dXMax));
				elements += counts[t];
				shortestCrossing = Math.Min(shortestCrossing, tapers[t].Length / counts[t] / tapers[t].SoundSpeed);
				soundSpeed += tapers[t].SoundSpeed * tapers[t].Length;
				depth += tapers[t].Length;
			}
			soundSpeed /= depth;

			// Springs lbf/ft, lumped masses lbf s^2/ft, buoyed weight below each node lbs.
			int bottom = elements;
			double[] stiffness = new double[elements];
			double[] mass = new double[elements + 1];
			double[] weightBelow = new double[elements + 1];
			int[] topNode = new int[tapers.Length];
			int e = 0;
			for (int t = 0; t < tapers.Length; t++)
			{
				double dx = tapers[t].Length / counts[t];
				topNode[t] = e;
				for (int i = 0; i < counts[t]; i++, e++)
				{
					stiffness[e] = tapers[t].Modulus * tapers[t].Area / dx;
					mass[e] += tapers[t].WeightInAir * dx / GravityConstant / 2;
					mass[e + 1] += tapers[t].WeightInAir * dx / GravityConstant / 2;
					weightBelow[e] = tapers[t].BuoyedWeight * dx;
				}
			}
			weightBelow[bottom] = sinker;
			for (int i = bottom - 1; i >= 0; i--)
			{
				weightBelow[i] += weightBelow[i + 1];
			}

			int steps = settings.NTimeSteps;
			double outputStep = SecondsPerMinute / strokeRate / steps;
			int subSteps = (int)Math.Ceiling(outputStep / (CourantFactor * shortestCrossing));
			double dt = outputStep / subSteps;
			double damping = 2 * settings.DampingFactor * Math.PI * soundSpeed / (2 * depth);
			double ahead = 1 + damping * dt / 2;
			double behind = 1 - damping * dt / 2;
			double[] invMass = new double[elements + 1];
			for (int i = 1; i <= bottom; i++)
			{
				invMass[i] = dt * dt / mass[i];
			}
			double tubingSpring = kt * InchesPerFoot;

			// Positions ft, upward. Start at rest with the pump loading at the output instant
			// nearest the bottom of the stroke; pass 0 runs from there to the end of the cycle.
			int leadIn = (int)Math.Round(_bottomAngle / (2 * Math.PI) * steps) % steps;
			double[] u = new double[elements + 1];
			double[] previous = new double[elements + 1];
			double[] next = new double[elements + 1];
			double start = RodPosition(2 * Math.PI * leadIn / steps) / InchesPerFoot;
			for (int i = 0; i <= bottom; i++)
			{
				u[i] = start;
				previous[i] = start;
			}
			int state = Loading;
			double stateStart = start;
			double pumpLoad = 0;
			double velocity = 0;

			Cycle cycle = new Cycle();
			cycle.Position = new double[steps + 1];
			cycle.Load = new double[steps + 1];
			cycle.PlungerPosition = new double[steps + 1];
			cycle.PumpLoad = new double[steps + 1];
			cycle.PlungerVelocity = new double[steps + 1];
			cycle.MaxTaperForce = new double[tapers.Length];
			cycle.MinTaperForce = new double[tapers.Length];
			double previousPeak = 0;

			for (int pass = 0; pass <= MaxCycles; pass++)
			{
				cycle.NetStroke = 0;
				for (int t = 0; t < tapers.Length; t++)
				{
					cycle.MaxTaperForce[t] = double.MinValue;
					cycle.MinTaperForce[t] = double.MaxValue;
				}

				for (int j = pass == 0 ? leadIn : 0; j < steps; j++)
				{
					cycle.Position[j] = u[0] * InchesPerFoot;
					cycle.Load[j] = buoyedWeight + stiffness[0] * (u[0] - u[1]);
					cycle.PlungerPosition[j] = u[bottom] * InchesPerFoot;
					cycle.PumpLoad[j] = pumpLoad;
					cycle.PlungerVelocity[j] = velocity * InchesPerFoot;
					for (int t = 0; t < tapers.Length; t++)
					{
						int node = topNode[t];
						double force = weightBelow[node] + stiffness[node] * (u[node] - u[node + 1]);
						cycle.MaxTaperForce[t] = Math.Max(cycle.MaxTaperForce[t], force);
						cycle.MinTaperForce[t] = Math.Min(cycle.MinTaperForce[t], force);
					}

					for (int s = 1; s <= subSteps; s++)
					{
						next[0] = RodPosition(2 * Math.PI * (j * subSteps + s) / (steps * subSteps)) / InchesPerFoot;
						for (int i = 1; i < bottom; i++)
						{
							double force = stiffness[i - 1] * (u[i - 1] - u[i]) - stiffness[i] * (u[i] - u[i + 1]);
							next[i] = (2 * u[i] - behind * previous[i] + invMass[i] * force) / ahead;
						}

						bool held = anchored && (state == Loading || state == Unloading);
						if (held)
						{
							next[bottom] = u[bottom];
						}
						else
						{
							double force = stiffness[bottom - 1] * (u[bottom - 1] - u[bottom]) - pumpLoad;
							next[bottom] = (2 * u[bottom] - behind * previous[bottom] + invMass[bottom] * force) / ahead;
						}

						double[] spare = previous;
						previous = u;
						u = next;
						next = spare;
						velocity = (u[bottom] - previous[bottom]) / dt;

						switch (state)
						{
							case Loading:
								pumpLoad = anchored ? stiffness[bottom - 1] * (u[bottom - 1] - u[bottom]) : tubingSpring * (u[bottom] - stateStart);
								if (pumpLoad >= fo)
								{
									state = Upstroke;
									stateStart = u[bottom];
									pumpLoad = fo;
								}
								break;
							case Upstroke:
								if (velocity <= 0)
								{
									state = Unloading;
									cycle.NetStroke += (u[bottom] - stateStart) * InchesPerFoot;
									stateStart = u[bottom];
								}
								break;
							case Unloading:
								pumpLoad = anchored ? stiffness[bottom - 1] * (u[bottom - 1] - u[bottom]) : fo - tubingSpring * (stateStart - u[bottom]);
								if (pumpLoad <= 0)
								{
									state = Downstroke;
									pumpLoad = 0;
								}
								break;
							default:
								if (velocity >= 0)
								{
									state = Loading;
									stateStart = u[bottom];
								}
								break;
						}
					}

					double stretch = (u[0] - u[bottom]) * InchesPerFoot;
					if (double.IsNaN(stretch) || Math.Abs(stretch) > DivergenceStrokes * _stroke)
					{
						throw CriticalError("SolutionDiverged");
					}
				}

				double peak = double.MinValue;
				for (int j = 0; j < steps; j++)
				{
					peak = Math.Max(peak, cycle.Load[j]);
				}
				if (pass > 1 && Math.Abs(peak - previousPeak) < PeakLoadTolerance * previousPeak)
				{
					break;
				}
				previousPeak = peak;
			}

			// The recorded cycle closes on its first instant.
			cycle.Position[steps] = cycle.Position[0];
			cycle.Load[steps] = cycle.Load[0];
			cycle.PlungerPosition[steps] = cycle.PlungerPosition[0];
			cycle.PumpLoad[steps] = cycle.PumpLoad[0];
			cycle.PlungerVelocity[steps] = cycle.PlungerVelocity[0];
			return cycle;
		}
		#endregion

		#region torque
		/// <summary>
		/// Net gearbox torque with the counterbalance that makes its largest magnitude smallest.
		/// </summary>
		private void Counterbalance(UnitType unitType, Cycle cycle, int steps, QRodOutputs outputs)
		{
			double[] rodTorque = new double[steps + 1];
			double[] torqueFactor = new double[steps + 1];
			double maxFactor = double.MinValue;
			for (int j = 0; j <= steps; j++)
			{
				double theta = 2 * Math.PI * j / steps;
				torqueFactor[j] = TorqueFactor(theta);
				rodTorque[j] = torqueFactor[j] * cycle.Load[j];
				maxFactor = Math.Max(maxFactor, torqueFactor[j]);
			}

			double[] balance;
			double moment;
			double peak;
			if (unitType == UnitType.AirBal)
			{
				balance = torqueFactor;
				moment = BestBalance(rodTorque, balance, out peak);
				outputs.CounterBalanceMoment = 0;
				outputs.CounterBalanceEffect = moment;
				outputs.AccumulatorPressure = AccumulatorArmRatio * moment / (Math.PI * AccumulatorBoreRadius * AccumulatorBoreRadius);
			}
			else
			{
				// Counterweight angle: with the pin (class I), opposite and offset (Mark II).
				double[] offsets = unitType == UnitType.MarkII ? new double[] { Math.PI + MarkIIOffsetDegrees * Math.PI / 180, Math.PI - MarkIIOffsetDegrees * Math.PI / 180 } : new double[] { 0 };
				balance = null;
				moment = 0;
				peak = double.MaxValue;
				foreach (double offset in offsets)
				{
					double[] trialBalance = new double[steps + 1];
					for (int j = 0; j <= steps; j++)
					{
						trialBalance[j] = Math.Sin(2 * Math.PI * j / steps + offset);
					}
					double trialPeak;
					double trialMoment = BestBalance(rodTorque, trialBalance, out trialPeak);
					if (trialPeak < peak)
					{
						peak = trialPeak;
						moment = trialMoment;
						balance = trialBalance;
					}
				}
				outputs.CounterBalanceMoment = moment;
				outputs.CounterBalanceEffect = moment / maxFactor;
			}

			for (int j = 0; j <= steps; j++)
			{
				outputs.yPlot4[j] = (float)(rodTorque[j] - moment * balance[j]);
			}
			outputs.PeakTorq = peak;
		}

		/// <summary>
		/// The multiplier m >= 0 that makes max |torque - m * balance| smallest (golden section on
		/// this convex function); peak is that smallest maximum.
		/// </summary>
		private static double BestBalance(double[] torque, double[] balance, out double peak)
		{
			double largestTorque = 0;
			double largestBalance = 0;
			for (int j = 0; j < torque.Length; j++)
			{
				largestTorque = Math.Max(largestTorque, Math.Abs(torque[j]));
				largestBalance = Math.Max(largestBalance, Math.Abs(balance[j]));
			}

			double ratio = (Math.Sqrt(5) - 1) / 2;
			double low = 0;
			double high = 2 * largestTorque / largestBalance;
			for (int i = 0; i < CounterbalanceSteps; i++)
			{
				double left = high - ratio * (high - low);
				double right = low + ratio * (high - low);
				if (PeakTorque(torque, balance, left) < PeakTorque(torque, balance, right))
				{
					high = right;
				}
				else
				{
					low = left;
				}
			}
			double best = (low + high) / 2;
			peak = PeakTorque(torque, balance, best);
			return best;
		}

		private static double PeakTorque(double[] torque, double[] balance, double multiplier)
		{
			double peak = 0;
			for (int j = 0; j < torque.Length; j++)
			{
				peak = Math.Max(peak, Math.Abs(torque[j] - multiplier * balance[j]));
			}
			return peak;
		}
		#endregion
	}
}
