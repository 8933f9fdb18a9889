/*
 * Carries one run's well and pump unit choices as public fields on a [Serializable] class. Until a
 * caller sets them, numeric fields are 0, bools are false, enums hold their first member and both
 * strings are null.
 */
using System;
using System.Runtime.Serialization;

namespace QRodEngine
{
    [Serializable]
    public class QRodInputs
    {
        #region variables
        public string Title;
        public UnitType UnitType;
        public double Depth;
        public double TargetRate;
        public double StrokeLength;
        public double PumpDiameter;
        public double TubingID;
        public double TubingOD;
        public int TubingKey;
        public bool AnchoredTubing;
        public RodType RodType;
        public int RodNumber;
        public string RodGrade;
        /// <summary>
        /// Holds an int position rather than a size, unlike the double fields around it.
        /// </summary>
        public int FiberglassSizeIndex;
        public double FiberglassPercent;
        public int SteelSizeIndex;
        public double StrokeRate;
        public bool CalcSPMFromTargetRate; 
        #endregion

        public QRodInputs()
        {
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
