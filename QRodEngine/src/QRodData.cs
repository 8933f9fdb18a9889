/*
 * Supplies fixed lists of allowed input values for the rod pump model. Each static method builds
 * and returns a new array on every call, so a caller may change or sort its copy without affecting
 * what later callers get. No state is shared and no call order is needed. Every numeric list is in
 * ascending order.
 */
namespace QRodEngine
{
    /// <summary>
    /// Steel is the first member, with value 0, so a RodType field in a new QRodInputs starts as
    /// Steel until it is set.
    /// </summary>
    public enum RodType
    {
        Steel,
        FiberglassAndSteel
    }

    /// <summary>
    /// CWConv has value 0, so a UnitType field in a new QRodInputs starts as CWConv until it is
    /// set.
    /// </summary>
    public enum UnitType
    {
        CWConv,
        CCWConv,
        MarkII,
        AirBal
    }

    public class QRodData
    {
        /// <summary>
        /// Does nothing, because every other member is static; the lists can be read without
        /// creating an instance.
        /// </summary>
        public QRodData()
        {

        }

        #region SystemInput
        /// <summary>
        /// Fifteen depths from 1000 to 13000: they are 500 apart up to 3000 and 1000 apart after
        /// that, so index 5 is 4000, not 3500.
        /// </summary>
        public static double[] Depths()
        {
            double[] sourceValues = new double[15];

            sourceValues[0] = 1000.0;
            sourceValues[1] = 1500.0;
            sourceValues[2] = 2000.0;
            sourceValues[3] = 2500.0;
            sourceValues[4] = 3000.0;
            sourceValues[5] = 4000.0;
            sourceValues[6] = 5000.0;
            sourceValues[7] = 6000.0;
            sourceValues[8] = 7000.0;
            sourceValues[9] = 8000.0;
            sourceValues[10] = 9000.0;
            sourceValues[11] = 10000.0;
            sourceValues[12] = 11000.0;
            sourceValues[13] = 12000.0;
            sourceValues[14] = 13000.0;

            return sourceValues;
        }

        /// <summary>
        /// Eleven rates: 50 comes first, then steps of 100 from 100 to 1000.
        /// </summary>
        public static double[] TargetRates()
        {
            double[] sourceValues = new double[11];

            sourceValues[0] = 50.0;
            sourceValues[1] = 100.0;
            sourceValues[2] = 200.0;
            sourceValues[3] = 300.0;
            sourceValues[4] = 400.0;
            sourceValues[5] = 500.0;
            sourceValues[6] = 600.0;
            sourceValues[7] = 700.0;
            sourceValues[8] = 800.0;
            sourceValues[9] = 900.0;
            sourceValues[10] = 1000.0;

            return sourceValues;
        }

        /// <summary>
        /// Twelve lengths from 48 to 240 with uneven gaps; from 120 upward they step by 24.
        /// </summary>
        public static double[] StrokeLengths()
        {
            double[] sourceValues = new double[12];

            sourceValues[0] = 48.0;
            sourceValues[1] = 54.0;
            sourceValues[2] = 64.0;
            sourceValues[3] = 74.0;
            sourceValues[4] = 86.0;
            sourceValues[5] = 100.0;
            sourceValues[6] = 120.0;
            sourceValues[7] = 144.0;
            sourceValues[8] = 168.0;
            sourceValues[9] = 192.0;
            sourceValues[10] = 216.0;
            sourceValues[11] = 240.0;

            return sourceValues;
        }

        /// <summary>
        /// Thirteen diameters that are not evenly spaced: 1.06 and 1.78 sit next to 1.0 and 1.75,
        /// and the list jumps from 2.75 to 3.75 to 4.75. Nothing here rounds values, so a lookup by
        /// value must match one of these exactly.
        /// </summary>
        public static double[] PumpDiameters()
        {
            double[] sourceValues = new double[13];

            sourceValues[0] = 0.875;
            sourceValues[1] = 1.0;
            sourceValues[2] = 1.06;
            sourceValues[3] = 1.25;
            sourceValues[4] = 1.5;
            sourceValues[5] = 1.75;
            sourceValues[6] = 1.78;
            sourceValues[7] = 2.0;
            sourceValues[8] = 2.25;
            sourceValues[9] = 2.5;
            sourceValues[10] = 2.75;
            sourceValues[11] = 3.75;
            sourceValues[12] = 4.75;

            return sourceValues;
        }

        /// <summary>
        /// Fourteen rod numbers, stored as doubles although all are whole. RodNumber in QRodInputs
        /// is an int, so a value chosen from this list needs a cast to be stored there.
        /// </summary>
        public static double[] RodNumbers()
        {
            double[] sourceValues = new double[14];

            sourceValues[0] = 55.0;
            sourceValues[1] = 65.0;
            sourceValues[2] = 66.0;
            sourceValues[3] = 75.0;
            sourceValues[4] = 76.0;
            sourceValues[5] = 77.0;
            sourceValues[6] = 86.0;
            sourceValues[7] = 87.0;
            sourceValues[8] = 88.0;
            sourceValues[9] = 97.0;
            sourceValues[10] = 98.0;
            sourceValues[11] = 99.0;
            sourceValues[12] = 108.0;
            sourceValues[13] = 109.0;

            return sourceValues;
        }

        /// <summary>
        /// Four one-letter grade strings in the order K, C, D, E, which is not alphabetical; a
        /// grade's index is its place in this order.
        /// </summary>
        public static string[] RodGrades()
        {
            string[] sourceValues = new string[4];

            sourceValues[0] = "K";
            sourceValues[1] = "C";
            sourceValues[2] = "D";
            sourceValues[3] = "E";
            return sourceValues;
        }

        /// <summary>
        /// Eight sizes, with both 1.2 and 1.25 present.
        /// </summary>
        public static double[] FiberGlassSizes()
        {
            double[] sourceValues = new double[8];

            sourceValues[0] = 0.5;
            sourceValues[1] = 0.625;
            sourceValues[2] = 0.75;
            sourceValues[3] = 0.875;
            sourceValues[4] = 1.0;
            sourceValues[5] = 1.2;
            sourceValues[6] = 1.25;
            sourceValues[7] = 1.5;

            return sourceValues;
        }

        /// <summary>
        /// Nine sizes from 0.75 to 1.75 in steps of 0.125, so the size at index i is 0.75 + 0.125 *
        /// i; for example, index 4 gives 1.25.
        /// </summary>
        public static double[] SteelRodSizes()
        {
            double[] sourceValues = new double[9];

            sourceValues[0] = 0.75;
            sourceValues[1] = 0.875;
            sourceValues[2] = 1.0;
            sourceValues[3] = 1.125;
            sourceValues[4] = 1.25;
            sourceValues[5] = 1.375;
            sourceValues[6] = 1.5;
            sourceValues[7] = 1.625;
            sourceValues[8] = 1.75;

            return sourceValues;
        }

        /// <summary>
        /// Eight percentages: steps of 10 from 30 to 70, then 75, 80 and 90.
        /// </summary>
        public static double[] FiberGlassPercents()
        {
            double[] sourceValues = new double[8];

            sourceValues[0] = 30.0;
            sourceValues[1] = 40.0;
            sourceValues[2] = 50.0;
            sourceValues[3] = 60.0;
            sourceValues[4] = 70.0;
            sourceValues[5] = 75.0;
            sourceValues[6] = 80.0;
            sourceValues[7] = 90.0;

            return sourceValues;
        }

        /// <summary>
        /// Five sizes from 2.375 to 4.5, returned as a new array on each call like the other lists.
        /// </summary>
        public static double[] TubingSize()
        {
            double[] sourceValues = new double[5];

            sourceValues[0] = 2.375;
            sourceValues[1] = 2.875;
            sourceValues[2] = 3.5;
            sourceValues[3] = 4.0;
            sourceValues[4] = 4.5;

            return sourceValues;
        }
        #endregion
    }
}
