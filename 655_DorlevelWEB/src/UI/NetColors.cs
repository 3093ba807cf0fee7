/*
 * Converts between System.Drawing colors and '#RRGGBB' strings, reading and writing only the red,
 * green and blue channels.
 */
using System;
using System.Drawing;

namespace Dorlevel.WEB.UI
{
    public static class NetColors
    {
        public static Color HexToColor(string hexString)
        {
            Color actColor;
            int r = 0;
            int g = 0;
            int b = 0;

            // Any string other than seven characters starting with '#' yields White. For example,
            // '#FF8000' gives R=255, G=128, B=0, and non-hex digits make int.Parse throw.
            if (hexString.StartsWith("#") && hexString.Length == 7)
            {
                r = HexToInt(hexString.Substring(1, 2));
                g = HexToInt(hexString.Substring(3, 2));
                b = HexToInt(hexString.Substring(5, 2));
                actColor = Color.FromArgb(r, g, b);
            }
            else
            {
                actColor = Color.White;
            }

            return actColor;
        }

        public static String ColorToHex(Color actColor)
        {
            // Alpha is dropped, and each byte is written as two lowercase digits, so R=5 becomes
            // '05' and 255 becomes 'ff'.
            return "#" + IntToHex(actColor.R, 2) + IntToHex(actColor.G, 2) + IntToHex(actColor.B, 2);
        }

        private static string IntToHex(byte value, int hexbase)
        {
            return Convert.ToString(value, 16).PadLeft(hexbase, '0');
        }

        private static int HexToInt(string hexnum)
        {
            return int.Parse(hexnum, System.Globalization.NumberStyles.HexNumber);
        }

    }
}
