/*
 * Checks whether a string is a hex colour code: a '#' followed by exactly 3, 4, 6 or 8 hex digits
 * in either case. For example "#1a2B3c" passes and "#12345" fails.
 */
using System.Text.RegularExpressions;

namespace Dorlevel.Core.Design.DAL.Design.Main
{
    public static class DesignValidator
    {
        public static bool ValidateColor(string strColor)
        {
            Regex regex = new Regex("^\\#([a-fA-F0-9]{6}|[a-fA-F0-9]{3}|[a-fA-F0-9]{4}|[a-fA-F0-9]{8})$");
            bool inValid = false;
            // Null or empty input returns false without running the regex.
            if (string.IsNullOrEmpty(strColor))
            {
                inValid = false;
            }
            else
            {
                inValid = regex.IsMatch(strColor);
            }
            return inValid;
        }
    }
}
