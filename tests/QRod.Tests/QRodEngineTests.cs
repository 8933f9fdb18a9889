/*
 * Checks QRodEngine.QRod.Calculate against formulas worked by hand for the reference well that
 * HandCheck builds: fluid load, rod taper, buoyant rod weight and spring constant for steel and
 * fiberglass strings, and ranges or relations for the dynamic results. Each test starts from a
 * fresh HandCheck and a fresh QRodSettings and changes only what it tests, so defaults such as the
 * intake pressure come from the settings. Calculate takes the inputs by ref because in target-rate
 * mode it writes the chosen stroke rate back into them.
 */
using System;
using System.Linq;
using QRodEngine;
using Xunit;

namespace QRod.Tests
{
	public class QRodEngineTests
	{
		// engine.md's hand check: 5,000 ft, 1.5 in pump, 100 in stroke, 76 D rods, 2-7/8 tubing, 8 SPM.
		private static QRodInputs HandCheck()
		{
			QRodInputs inputs = new QRodInputs();
			inputs.UnitType = UnitType.CWConv;
			inputs.Depth = 5000;
			inputs.StrokeLength = 100;
			inputs.PumpDiameter = 1.5;
			inputs.TubingOD = 2.875;
			inputs.TubingID = 2.441;
			inputs.AnchoredTubing = true;
			inputs.RodType = RodType.Steel;
			inputs.RodNumber = 76;
			inputs.RodGrade = "D";
			inputs.StrokeRate = 8;
			inputs.TargetRate = 150;
			return inputs;
		}

		private static QRodOutputs Calculate(QRodInputs inputs, QRodSettings settings)
		{
			return new QRodEngine.QRod().Calculate(ref inputs, settings);
		}

		private static double Area(double diameter)
		{
			return Math.PI / 4 * diameter * diameter;
		}

		// Fo for the hand check's pressures at a given intake pressure.
		private static double FluidLoad(double intake)
		{
			// With the intake of 50 used in the steel test: (80 + 2165 − 50) × 1.767 ≈ 3879 lb.
			return (80 + 0.433 * 5000 - intake) * Area(1.5);
		}

		[Fact]
		public void SteelDesignFollowsTheFormulasAndTheHandCheck()
		{
			QRodSettings settings = new QRodSettings();
			settings.NTimeSteps = 120;
			QRodOutputs outputs = Calculate(HandCheck(), settings);

			// The taper gives both sections the same stress at their tops; with a1 ≈ 0.601 and a2
			// ≈ 0.442, stress ≈ 20385, l1 ≈ 1589 ft and l2 ≈ 3411 ft, so dividing by 50 gives the
			// percentages 31.8 and 68.2.
			double fo = FluidLoad(50);
			double a1 = Area(7.0 / 8), a2 = Area(6.0 / 8);
			double w1 = 490 * a1 / 144, w2 = 490 * a2 / 144;
			double stress = (5000 + fo / w2) / ((a1 - a2) / w1 + a2 / w2);
			double l1 = stress * (a1 - a2) / w1, l2 = 5000 - l1;
			// Kr adds the two sections as springs in series, each with a flexibility of 12 ×
			// length / (30.5e6 × area).
			double kr = 1 / (12 * l1 / (30.5e6 * a1) + 12 * l2 / (30.5e6 * a2));

			Assert.Equal(fo, outputs.FluidLoad, 1e-6);
			Assert.Equal((l1 / 50).ToString("F1") + "-" + (l2 / 50).ToString("F1"), outputs.RodTaper);
			Assert.Equal("31.8-68.2", outputs.RodTaper.Replace(',', '.'));
			Assert.Equal((l1 * w1 + l2 * w2) * (1 - 0.128), outputs.BouyWtRod, 1e-6);
			Assert.Equal(kr, outputs.Kr, 1e-6);
			Assert.Equal(fo / (100 * kr), outputs.FoSKr, 1e-9);

			Assert.InRange(outputs.PumpStrokeLen, 80, 100);
			Assert.InRange(outputs.FullBPD, 160, 200);
			// Under default settings BPD is FullBPD scaled by 0.95.
			Assert.Equal(outputs.FullBPD * 0.95, outputs.BPD, 1e-9);
			Assert.InRange(outputs.MaxPolishedRodLoad, outputs.TVLoad, 1.5 * outputs.TVLoad);
			Assert.InRange(outputs.MinPolishedRodLoad, 0, outputs.BouyWtRod);
			Assert.InRange(outputs.PeakTorq, 150000, 400000);
			// PeakTorq equals the largest absolute value in yPlot4.
			Assert.Equal(outputs.PeakTorq, outputs.yPlot4.Max(t => Math.Abs(t)), 1);
			foreach (float[] plot in new[] { outputs.xPlot1, outputs.yPlot1, outputs.xPlot2, outputs.yPlot2, outputs.yPlot3, outputs.xPlot3, outputs.yPlot4 })
			{
				// With NTimeSteps set to 120, every plot array holds 121 points, counting both
				// ends of the step range.
				Assert.Equal(121, plot.Length);
			}
		}

		[Fact]
		public void FiberglassOverSteelUsesBothMaterials()
		{
			QRodInputs inputs = HandCheck();
			inputs.RodType = RodType.FiberglassAndSteel;
			inputs.FiberglassSizeIndex = 4;
			inputs.FiberglassPercent = 60;
			inputs.SteelSizeIndex = 1;
			QRodOutputs outputs = Calculate(inputs, new QRodSettings());

			// The expected areas show that fiberglass size index 4 is 1 in and steel size index 1
			// is 7/8 in.
			double glass = Area(1.0), steel = Area(0.875);
			Assert.Equal("60.0-40.0", outputs.RodTaper.Replace(',', '.'));
			// 60 percent of 5000 ft is 3000 ft of fiberglass over 2000 ft of steel, and each
			// section's weight is buoyed with its own factor.
			Assert.Equal(3000 * 125 * glass / 144 * (1 - 62.4 / 125) + 2000 * 490 * steel / 144 * (1 - 0.128), outputs.BouyWtRod, 1e-6);
			Assert.Equal(1 / (12 * 3000 / (7.2e6 * glass) + 12 * 2000 / (30.5e6 * steel)), outputs.Kr, 1e-6);
			// The fiberglass hangs at the top of the string, so its maximum load is the polished
			// rod maximum and its stresses are those loads over the 1 in area.
			Assert.Equal(outputs.MaxPolishedRodLoad, outputs.MaxFiberGlassLoad, 1e-6);
			Assert.Equal(outputs.MaxFiberGlassLoad / glass, outputs.MaxFiberGlassStress, 1e-6);
			Assert.Equal(outputs.MinFiberGlassLoad / glass, outputs.MinFiberGlassStress, 1e-6);
			Assert.InRange(outputs.MinFiberGlassLoad, 0, outputs.MinPolishedRodLoad);
			Assert.InRange(outputs.FiberGlassLoad, 1, 100);
			Assert.InRange(outputs.Loading, 1, 100);
			Assert.InRange(outputs.BPD, 100, 200);
		}

		[Fact]
		public void TargetRateModeWritesBackTheSmallestStrokeRateOnTheGrid()
		{
			QRodSettings settings = new QRodSettings();
			QRodInputs inputs = HandCheck();
			inputs.CalcSPMFromTargetRate = true;
			// The engine is called directly so that this inputs variable receives the stroke rate
			// the engine chose.
			QRodOutputs outputs = new QRodEngine.QRod().Calculate(ref inputs, settings);

			Assert.True(outputs.BPD >= 150);
			// The chosen rate is a whole multiple of 0.1, so for example 8.3 / 0.1 rounds to 83
			// with no remainder.
			Assert.Equal(Math.Round(inputs.StrokeRate / 0.1), inputs.StrokeRate / 0.1, 6);

			QRodInputs slower = HandCheck();
			// One step slower falls short of 150, so the engine picks the smallest rate on the
			// grid that reaches the target.
			slower.StrokeRate = inputs.StrokeRate - settings.SPMIncrement;
			Assert.True(Calculate(slower, settings).BPD < 150);
		}

		[Fact]
		public void ProductivityIndexModeSettlesTheIntakePressureOnTheRate()
		{
			QRodSettings settings = new QRodSettings();
			settings.PressureType = PressureType.PIResPressure;
			QRodOutputs outputs = Calculate(HandCheck(), settings);

			// The intake and the rate have to satisfy intake = 1000 − BPD / 2; for example, 170
			// BPD gives an intake of 915.
			double intake = 1000 - outputs.BPD / 2.0;
			// The loose tolerance allows for the engine's settled intake being close to this
			// relation but not exact.
			Assert.Equal(FluidLoad(intake), outputs.FluidLoad, 0.2);
			Assert.Equal((intake - 45) / 0.433, outputs.SubMerge, 0.2);
		}

		[Fact]
		public void AirBalancedUnitHasAccumulatorPressureAndNoCrankMoment()
		{
			QRodInputs inputs = HandCheck();
			inputs.UnitType = UnitType.AirBal;
			QRodOutputs outputs = Calculate(inputs, new QRodSettings());

			Assert.Equal(0, outputs.CounterBalanceMoment);
			Assert.InRange(outputs.CounterBalanceEffect, outputs.MinPolishedRodLoad, outputs.MaxPolishedRodLoad);
			// AccumulatorPressure is 1.5 × CounterBalanceEffect / (π × 36), and the crank moment
			// is zero for this unit.
			Assert.Equal(1.5 * outputs.CounterBalanceEffect / (Math.PI * 36), outputs.AccumulatorPressure, 1e-9);
		}

		[Fact]
		public void UnitTypesGiveDifferentCardsOverTheFullStroke()
		{
			QRodOutputs[] cards = ((UnitType[])Enum.GetValues(typeof(UnitType))).Select(unit =>
			{
				QRodInputs inputs = HandCheck();
				inputs.UnitType = unit;
				return Calculate(inputs, new QRodSettings());
			}).ToArray();

			foreach (QRodOutputs card in cards)
			{
				// Every unit type takes the polished rod through the full 100 in stroke, which is
				// the span of xPlot1.
				Assert.Equal(100, card.xPlot1.Max() - card.xPlot1.Min(), 0.01);
				Assert.InRange(card.BPD, 150, 200);
			}
			for (int i = 0; i < cards.Length; i++)
			{
				for (int j = i + 1; j < cards.Length; j++)
				{
					// Every pair of unit types has to differ in both peak load and peak torque.
					Assert.NotEqual(cards[i].MaxPolishedRodLoad, cards[j].MaxPolishedRodLoad);
					Assert.NotEqual(cards[i].PeakTorq, cards[j].PeakTorq);
				}
			}
		}

		[Theory]
		[InlineData("PlungerTooLarge")]
		[InlineData("ReservoirCannotGiveRate")]
		[InlineData("TargetRateUnreachable")]
		[InlineData("UnknownRodNumber")]
		public void ErrorsComeFromTheResourcesWithTheOffendingValue(string key)
		{
			QRodInputs inputs = HandCheck();
			QRodSettings settings = new QRodSettings();
			object[] values;
			switch (key)
			{
				case "PlungerTooLarge":
					inputs.PumpDiameter = 2.5;
					values = new object[] { 2.5, 2.441 };
					break;
				case "ReservoirCannotGiveRate":
					settings.PressureType = PressureType.PIResPressure;
					inputs.CalcSPMFromTargetRate = true;
					inputs.TargetRate = 2500;
					// The second value follows the reservoir relation: 1000 − 2500 / 2 = −250, an
					// intake the reservoir cannot give.
					values = new object[] { 2500.0, -250.0 };
					break;
				case "TargetRateUnreachable":
					inputs.CalcSPMFromTargetRate = true;
					inputs.TargetRate = 5000;
					values = new object[] { 5000.0, 40.0 };
					break;
				default:
					inputs.RodNumber = 67;
					values = new object[] { 67 };
					break;
			}

			QRodCriticalException error = Assert.Throws<QRodCriticalException>(() => Calculate(inputs, settings));
			string format = QRodEngineResourceManager.GetInstance().GetString(key);
			Assert.False(string.IsNullOrEmpty(format));
			// The message is the resource format filled with these values, so its wording follows
			// the resources of the current UI culture.
			Assert.Equal(string.Format(format, values), error.Message);
		}
	}
}
