using System;
using Dorlevel.Data;

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Writes numbers as the user's NDS settings say: the NDS gives the decimal digits of each
    /// number kind, and its zero type whether those decimals are always shown ('0') or trailing
    /// zeros dropped ('#').
    /// </summary>
    public static class PrintHelper
    {
        public static string Print(double value, NDS nds, NDSType ndsType)
        {
            char zeroFormat = nds.ZeroType == NDSZeroType.nztShowExact ? '0' : '#';
            return value.ToString("#,##0." + new string(zeroFormat, nds[ndsType]));
        }
    }
}
