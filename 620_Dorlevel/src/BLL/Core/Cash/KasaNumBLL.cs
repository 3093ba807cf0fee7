/*
 * Increments the run of digits at the end of a number string, keeping its prefix and its
 * zero-padded width.
 */
using System;
using System.Linq;

namespace Dorlevel.BLL.Core.Cash
{
    public class KasaNumBLL: Dorlevel.NECO.DRAVEVIA
    {
        public string IncNum(string Number)
        {
            string Num = Number;
            int i = 0;
            string okun = "0123456789";

            i = (Num.Length - 1);

            for (; i >= 0; i--)
            {
                if (okun.Contains(Num[i]) == false)
                {
                    break;
                }
            }

            // A last character that is not a digit, or an empty string, leaves i at Length-1, so
            // the input is returned unchanged.
            if (i == (Num.Length - 1))
            {
                return Num;
            }

            long Numara = Convert.ToInt64(Num.Substring(i + 1));
            Numara = Numara + 1;
            // Example: "FIS009" stops at i=2, 9 becomes 10 and is padded to three digits, giving
            // "FIS010"; "A99" gives "A100" because PadLeft never truncates.
            Num = Num.Substring(0, (i + 1)) + Numara.ToString().PadLeft((Num.Length - i - 1), '0');

            return Num;
        }
    }
}
