/*
 * Holds the results of a rod pump calculation in public fields and turns a fixed subset of them
 * into labelled text. ToString writes one labelled value per entry in a set order, formatting each
 * with standard numeric format strings under the current culture. ToString never reads the plot
 * arrays or the FG-prefixed load and stress fields, so those values reach callers only through the
 * fields themselves.
 */
using System;
using System.Text;

namespace QRodEngine
{
    public class QRodOutputs
    {
        #region variables
        public string RodTaper;
        public double FullBPD;
        public double BPD;
        public double PumpEff;
        public double MaxPolishedRodLoad;
        public double MinPolishedRodLoad;
        public double Loading;
        public double PeakTorq;
        public double MinHP;
        public double SubMerge;
        public double TorqRat;
        public double BeamRat;
        public double Strokelen;
        public double PumpStrokeLen;
        public double FluidLoad;
        public double KtOut;
        public double BouyWtRod;
        public double FGLoading;
        public double MaxFGLoad;
        public double MinFGLoad;
        public double MaxFGStress;
        public double MinFGStress;
        public double CounterBalanceMoment;
        public double CounterBalanceEffect;
        public double AccumulatorPressure;
        public double PolishedRodPower;
        public double MaxFiberGlassLoad;
        public double MinFiberGlassLoad;
        public double MaxFiberGlassStress;
        public double MinFiberGlassStress;
        public double FiberGlassLoad;
        public double Kr;
        public double FoSKr;
        public double SPoS;
        public double TVLoad;
        /// <summary>
        /// These Single arrays stay null until assigned; nothing in this class sizes them or pairs
        /// an x array with a y array.
        /// </summary>
        public Single[] yPlot1;
        public Single[] xPlot1;
        public Single[] yPlot2;
        public Single[] xPlot2;
        public Single[] yPlot3;
        public Single[] yPlot4;
        public Single[] xPlot3;
        #endregion

        public QRodOutputs()
        {
        }

        /// <summary>
        /// Appends the delimiter after every entry, including the last, so with "\n" the text ends
        /// in a newline and with "" it becomes one run-on string. N3 gives three decimals with
        /// group separators, so FullBPD 1234.5 prints as 1,234.500 under an English culture; N2
        /// gives two decimals and N0 rounds to a whole number.
        /// </summary>
        public string ToString(string delimeter)
        {
            StringBuilder oReturn = new StringBuilder();

            oReturn.AppendFormat("Rate (100% Pump Eff.)        = {0:N3} bbl/day", FullBPD); oReturn.Append(delimeter);
            // PumpEff has no format string, so its stored number appears unchanged: 95 prints as
            // (95% Pump Eff.) and 0.95 prints as (0.95% Pump Eff.).
            oReturn.AppendFormat("Rate ({0}% Pump Eff.)        = {1:N3} bbl/day", PumpEff, BPD); oReturn.Append(delimeter);
            // RodTaper is inserted as it is; a null value prints as nothing after the equals sign.
            oReturn.AppendFormat("Rod Taper, %                 = {0}", RodTaper); oReturn.Append(delimeter);
            oReturn.AppendFormat("Rod Loading                  = {0:N2} %", Loading); oReturn.Append(delimeter);
            oReturn.AppendFormat("PPRL                         = {0:N3} lbs", MaxPolishedRodLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("MPRL                         = {0:N3} lbs", MinPolishedRodLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Peak Torq                    = {0:N3} in-lbs", PeakTorq); oReturn.Append(delimeter);
            // Each of the three ratings is rounded with N0 and the results are joined by hyphens,
            // so 228, 246 and 86 print as 228-246-86, while 1140 would print as 1,140.
            oReturn.AppendFormat("Unit Size                    = {0:N0}-{1:N0}-{2:N0}", TorqRat, BeamRat, Strokelen); oReturn.Append(delimeter);
            oReturn.AppendFormat("Motor Size                   = {0:N3} hp", MinHP); oReturn.Append(delimeter);
            oReturn.AppendFormat("Pump Submergence             = {0:N3} ft", SubMerge); oReturn.Append(delimeter);
            oReturn.AppendFormat("Counter Balance Moment       = {0:N3} in-lbs", CounterBalanceMoment); oReturn.Append(delimeter);
            oReturn.AppendFormat("Counter Balance Effect       = {0:N3} lbs", CounterBalanceEffect); oReturn.Append(delimeter);
            oReturn.AppendFormat("Accumulator Pressure         = {0:N3} psi", AccumulatorPressure); oReturn.Append(delimeter);
            oReturn.AppendFormat("Polished Rod Power           = {0:N3} hp", PolishedRodPower); oReturn.Append(delimeter);
            oReturn.AppendFormat("Max Fiberglass Load          = {0:N3} lbs", MaxFiberGlassLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Min Fiberglass Load          = {0:N3} lbs", MinFiberGlassLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Max Fiberglass Stress        = {0:N3} psi", MaxFiberGlassStress); oReturn.Append(delimeter);
            oReturn.AppendFormat("Min Fiberglass Stress        = {0:N3} psi", MinFiberGlassStress); oReturn.Append(delimeter);
            oReturn.AppendFormat("Fiberglass Load              = {0:N3} %", FiberGlassLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Pump Stroke Length           = {0:N3} in", PumpStrokeLen); oReturn.Append(delimeter);
            oReturn.AppendFormat("Fo, Fluid Load on Plunger    = {0:N0} lbs", FluidLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Tbg Spring Constant (Kt)     = {0:N3} lbs/in", KtOut); oReturn.Append(delimeter);
            oReturn.AppendFormat("Weight Of Rods In Fluid      = {0:N0} lbs", BouyWtRod); oReturn.Append(delimeter);
            oReturn.AppendFormat("Weight Of Rods + Fluid       = {0:N0} lbs", TVLoad); oReturn.Append(delimeter);
            oReturn.AppendFormat("Rod Spring Constant (Kr)     = {0:N3} lbs/in", Kr); oReturn.Append(delimeter);
            oReturn.AppendFormat("Fo/Skr                       = {0:N3} lbs/in", FoSKr); oReturn.Append(delimeter);
            oReturn.AppendFormat("Sp/S                         = {0:N3}", SPoS); oReturn.Append(delimeter);


            // Returns the whole text at once. An object whose fields were never set still produces
            // every label, with zeros for the numbers and an empty rod taper.
            return oReturn.ToString();
        }

    }

}
