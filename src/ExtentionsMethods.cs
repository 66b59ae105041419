/*
 * Provides extension helpers: one maps a null nullable int to 0, and the other draws a random
 * decimal, rounded to two places, that lies strictly between 0 and max, redrawing until one fits.
 */
using System;
using System.Text;

namespace Exchange.Extentions
{
    public static class ExtentionsMethods
    {
        public static int ToInt(this int? value)
        {
            return value ?? 0;
        }
        public static decimal Next(this decimal max)
        {
            do
            {
                var data = new byte[4];
                using var rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
                rng.GetBytes(data);
                // This keeps the scale between 0 and 28, the range the decimal constructor
                // accepts.
                data[3] %= 29; // maximum scale for decimals
                var scaled = new decimal(data[0], data[1], data[2], false, data[3]);
                var scaledNonNegativeRange = decimal.Remainder(scaled, max + 1);
                var scaled2DecimalPlaces = decimal.Round(scaledNonNegativeRange, 2);
                // Draws that round to 0 or reach max are discarded, and the loop draws again.
                if (scaled2DecimalPlaces > 0 && scaled2DecimalPlaces < max)
                    return scaled2DecimalPlaces;
            } while (true);
        }

    }
}
