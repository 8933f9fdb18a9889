/*
 * Holds adjustable calculation settings. The parameterless constructor and ApplyDefaultValues fill
 * in the same defaults, and a copy constructor clones another instance field by field. Every field
 * is a number or an enum, so a copy shares nothing with its source. SPMIncrement is excluded from
 * serialization, so its value is not carried over when an object is deserialized.
 */
using System;
using System.Runtime.Serialization;

namespace QRodEngine
{
    public enum PressureType
    {
        PumpInletPressure,
        PIResPressure
    }

    [Serializable]
    public class QRodSettings
    {
        #region variables
        public double PumpEfficiency;
        public double FluidSpGrav;
        public double UnitEfficiency;
        public double DampingFactor;
        public int NTimeSteps;
        public double dXMax;
        public double TubingPressure;
        public double CasingPressure;
        public double SinkerWeight;
        public double PumpInletPressure;
        public int MinElements;
        public PressureType PressureType;
        public double ProductivityIndex;
        public double ReservoirPressure;

        /// <summary>
        /// A formatter that skips constructors, as BinaryFormatter does, leaves this field at 0
        /// rather than 0.1 after deserialization until it is set again. ApplyDefaultValues restores
        /// it, but it also resets every other field.
        /// </summary>
        [NonSerialized]
        public double SPMIncrement;
        #endregion

        public QRodSettings()
        {
            PumpEfficiency = 0.95;
            FluidSpGrav = 1.0;
            UnitEfficiency = 0.95;
            DampingFactor = 0.1;
            NTimeSteps = 300;
            dXMax = 1000.0;
            TubingPressure = 80.0;
            CasingPressure = 45.0;
            PumpInletPressure = 50.0;
            MinElements = 4;
            ProductivityIndex = 2.0;
            ReservoirPressure = 1000.0;
            SinkerWeight = 0;
            PressureType = PressureType.PumpInletPressure;
            SPMIncrement = 0.1;
        }

        /// <summary>
        /// Reads every field of copySource, including SPMIncrement, so a null source throws
        /// NullReferenceException on the first access.
        /// </summary>
        public QRodSettings(QRodSettings copySource)
        {
            PumpEfficiency = copySource.PumpEfficiency;
            FluidSpGrav = copySource.FluidSpGrav;
            UnitEfficiency = copySource.UnitEfficiency;
            DampingFactor = copySource.DampingFactor;
            NTimeSteps = copySource.NTimeSteps;
            dXMax = copySource.dXMax;
            TubingPressure = copySource.TubingPressure;
            CasingPressure = copySource.CasingPressure;
            PumpInletPressure = copySource.PumpInletPressure;
            MinElements = copySource.MinElements;
            ProductivityIndex = copySource.ProductivityIndex;
            ReservoirPressure = copySource.ReservoirPressure;
            SinkerWeight = copySource.SinkerWeight;
            PressureType = copySource.PressureType;
            SPMIncrement = copySource.SPMIncrement;
        }
        
        /// <summary>
        /// Writes the same values as the parameterless constructor and overwrites every field, so
        /// changing any default means changing it in both places to keep them equal.
        /// </summary>
        public void ApplyDefaultValues()
        {
            PumpEfficiency = 0.95;
            FluidSpGrav = 1.0;
            UnitEfficiency = 0.95;
            DampingFactor = 0.1;
            NTimeSteps = 300;
            dXMax = 1000.0;
            TubingPressure = 80.0;
            CasingPressure = 45.0;
            PumpInletPressure = 50.0;
            MinElements = 4;
            ProductivityIndex = 2.0;
            ReservoirPressure = 1000.0;
            SinkerWeight = 0;
            PressureType = PressureType.PumpInletPressure;
            SPMIncrement = 0.1;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
