/*
 * Splits an accounting code into dash-separated segments whose widths come from a levels array,
 * and builds a matching mask of placeholder characters for those same widths. Both methods read
 * only the first levelCount entries of levels, so that array must hold at least that many items.
 */
using System;

namespace Dorlevel.UIService.Core.Accounting
{
    public class AccountingCodeParser
    {
        /// <summary>
        /// Levels a göre gelen kodu düzenler. puan yoksa otomatik koyar.
        /// </summary>
        public static string ApplyLevelTemplate(string accountingCode, int levelCount, int[] levels)
        {
            // Dashes are dropped first, so a formatted code is re-split from scratch: with levels
            // {3,2,3}, both "12045001" and "120-45-001" give "120-45-001", and an empty code gives
            // "".
            accountingCode = accountingCode.Replace("-", "");

            string result = "";
            int strPos = 0;

            for (int i = 0; i < levelCount; ++i)
            {
                if (accountingCode.Length >= strPos + levels[i])
                {
                    result += accountingCode.Substring(strPos, levels[i]);
                }
                else
                {
                    // A short final segment keeps whatever digits remain; for example, "1204" with
                    // levels {3,2,3} gives "120" and then "4", so the result is "120-4".
                    result += accountingCode.Substring(strPos);
                }

                strPos += levels[i];

                // The loop stops once every digit is placed, so no dash follows the last filled
                // segment.
                if (accountingCode.Length <= strPos)
                    break;

                result += "-";
            }

            return result;
        }

        /// <summary>
        /// Seviyeli hesap kodlarýný XXX-XX-XXX þeklinde olmasýný saðlar.
        /// </summary>
        public static string GetLevelTemplate(int levelCount, int[] levels)
        {
            return GetLevelTemplate(levelCount, levels, 'X');
        }

        public static string GetLevelTemplate(int levelCount, int[] levels, char digitChar)
        {
            string result = "";

            for (int i = 0; i < levelCount; ++i)
            {
                for (int j = 0; j < levels[i]; ++j)
                {
                    result += digitChar;
                }
                // Dashes go only between segments, so levels {3,2,3} give "XXX-XX-XXX" with the
                // default 'X'.
                if (i + 1 != levelCount)
                    result += "-";
            }

            return result;
        }
    }
}
