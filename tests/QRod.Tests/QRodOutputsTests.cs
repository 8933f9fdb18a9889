/*
 * Checks QRodOutputs.ToString(delimiter): it writes one labelled line per value and ends each line
 * with the delimiter, and with a null delimiter no "|" appears in the text.
 */
using System;
using QRodEngine;
using Xunit;

namespace QRod.Tests
{
    public class QRodOutputsTests
    {
        [Fact]
        public void ToStringListsEveryValueEachFollowedByTheDelimiter()
        {
            QRodOutputs outputs = new QRodOutputs();
            outputs.FullBPD = 180.5;
            outputs.BPD = 171.475;
            outputs.PumpEff = 0.95;
            outputs.RodTaper = "31.8-68.2";
            outputs.TorqRat = 228;
            outputs.BeamRat = 213;
            outputs.Strokelen = 86;
            outputs.FluidLoad = 3880.4;

            string text = outputs.ToString("|");
            string[] lines = text.Split('|');

            // There are 27 values, each followed by "|", so Split gives 28 parts and the last part
            // is empty.
            Assert.Equal(27, lines.Length - 1);
            Assert.Equal("", lines[lines.Length - 1]);
            Assert.StartsWith("Rate (100% Pump Eff.)", lines[0]);
            Assert.Contains("Rate (0.95% Pump Eff.)", lines[1]);
            Assert.Contains("31.8-68.2", lines[2]);
            Assert.EndsWith("228-213-86", lines[7]);
            Assert.EndsWith("3,880 lbs", lines[20]);
            Assert.StartsWith("Sp/S", lines[26]);
            Assert.DoesNotContain("|", outputs.ToString(null));
        }
    }
}
