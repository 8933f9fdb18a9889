/*
 * Pairs a double with a numeric format string so the value can be shown as text, through
 * StringValue or the static helper, both using the current culture.
 */
using System;
using System.Globalization;
using System.Drawing;

namespace Tallevo.QRod
{
    public class DisplayHelper
    {
        private double m_dValue = 0;

        /// <summary>
        /// An empty format acts like "G", so StringValue gives general formatting until a format is
        /// set.
        /// </summary>
        private string m_strFormat = "";

        public double Value
        {
            get { return m_dValue; }

            set { m_dValue = value; }
        }

        public string StringValue
        {
            // Built on each read, so it follows later changes to Value or StringFormat.
            get { return Value.ToString(StringFormat); }
        }

        public string StringFormat
        {
            get { return m_strFormat; }

            set { m_strFormat = value; }
        }

        public DisplayHelper(double dValue, string strFormat)
        {
            StringFormat = strFormat;

            Value = dValue;
        }

        // Convert double to string using the current culture
        public static string DoubleToFormattedString(double dValue, string strFormat)
        {
         return dValue.ToString(strFormat, CultureInfo.CurrentCulture);   
        }

    }
}
