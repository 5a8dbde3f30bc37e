/*
 * Describes how an event float value is printed: a minimum number of integer digits, a number of
 * decimals and an optional leading space or plus sign for non-negative values. Every change goes
 * through CreateFormatString, which rebuilds the .NET custom numeric format string that Format
 * applies. ToString and Parse turn the settings into a sample text such as "+1.00" and back, which
 * is how EventSignalField stores a format as a plain string.
 */
using System;
using System.Collections.Generic;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class EventFloatFormat
    {
        /// <summary>
        /// Invariant culture keeps the decimal separator a '.', which Parse relies on when it
        /// splits the sample text.
        /// </summary>
        public static System.Globalization.NumberFormatInfo NFI = System.Globalization.CultureInfo.InvariantCulture.NumberFormat;

        public EventFloatFormat()
        {
            nrDigits = 1;
            nrDecimals = 2;
            plusSign = EventFloatFormatPlusSign.DoNotShow;
            CreateFormatString();
        }
        public EventFloatFormat(string format)
        {
            nrDigits = 1;
            nrDecimals = 2;
            plusSign = EventFloatFormatPlusSign.DoNotShow;
            if (!string.IsNullOrEmpty(format))
                this.Parse(format);
            else
                CreateFormatString();
        }
        /// <summary>
        /// Copies all settings including the cached format string, so no rebuild is needed.
        /// </summary>
        public void CopyFormat(EventFloatFormat fmt)
        {
            nrDigits = fmt.nrDigits;
            nrDecimals = fmt.nrDecimals;
            plusSign = fmt.plusSign;
            fmtStr = fmt.fmtStr;
        }

        private int nrDigits;
        public int NrDigits
        {
            get
            {
                return nrDigits;
            }
            set
            {
                // At least one integer digit is kept; zero or negative values become 1.
                nrDigits = Math.Max(1, value);
                CreateFormatString();
            }
        }

        private int nrDecimals;
        public int NrDecimals
        {
            get
            {
                return nrDecimals;
            }
            set
            {
                nrDecimals = Math.Max(0, value);
                CreateFormatString();
            }
        }

        private EventFloatFormatPlusSign plusSign;
        public EventFloatFormatPlusSign PlusSign
        {
            get
            {
                return plusSign;
            }
            set
            {
                plusSign = value;
                CreateFormatString();
            }
        }

        private string fmtStr;
        public string FormatString
        {
            get
            {
                return fmtStr;
            }
        }
        private void CreateFormatString()
        {
            string str1 = new string('0', nrDigits);
            string str2 = nrDecimals > 0 ? "." + new string('0', nrDecimals) : "";
            string str3 = "";
            switch (plusSign)
            {
                case EventFloatFormatPlusSign.ShowSpace:
                    str3 = " ";
                    break;
                case EventFloatFormatPlusSign.ShowPlus:
                    str3 = "+";
                    break;
            }
            // The positive section carries the optional prefix and the negative section an
            // explicit minus: 2 digits, 1 decimal and ShowPlus give "+00.0;-00.0", so 3.14 prints
            // "+03.1" and -3.14 prints "-03.1".
            fmtStr = String.Format("{0}{1}{2};-{1}{2}", str3, str1, str2);
        }

        public string Format(double val)
        {
            return val.ToString(fmtStr, NFI);
        }

        public override string ToString()
        {
            // Formats 10^(nrDigits-1) so the text has exactly nrDigits integer digits: 3 digits, 2
            // decimals and no sign give "100.00", which Parse reads back as the same settings.
            double v = 1.0 * Math.Pow(10, nrDigits - 1);
            return Format(v);
        }

        public void Parse(string formatStr)
        {
            if (formatStr == null || formatStr.Length == 0)
                return;
            // Only trailing whitespace is removed, so a leading space survives to select
            // ShowSpace.
            formatStr = formatStr.TrimEnd();
            switch(formatStr[0])
            {
                case ' ':
                    plusSign = EventFloatFormatPlusSign.ShowSpace;
                    formatStr = formatStr.Remove(0, 1);
                    break;
                case '+':
                    plusSign = EventFloatFormatPlusSign.ShowPlus;
                    formatStr = formatStr.Remove(0, 1);
                    break;
                default:
                    plusSign = EventFloatFormatPlusSign.DoNotShow;
                    break;
            }

            // Digits are counted from the position of the '.': "+12.345" selects ShowPlus, then
            // "12.345" gives 2 digits and 3 decimals; without a '.', every remaining character
            // counts as a digit. The fields are assigned directly here, not through the clamping
            // setters.
            int i = formatStr.IndexOf('.');
            if (i < 0)
            {
                nrDecimals = 0;
                nrDigits = formatStr.Length;
            }
            else
            {
                nrDigits = i;
                nrDecimals = formatStr.Length - i - 1;
            }
            CreateFormatString();
        }
    }
}
