/*
 * Reads a module 11 reference key only when it contains a "$"; otherwise it returns null without
 * reading any positions. Indexes 3–7 give BranchCode, 8–9 give SerialNumber, 10–17 give
 * StatementNo and 18–22 give SequenceNo, all kept as strings.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using System;

    internal class StatementIntegrationParser : EntegRefKeyParser
    {
        protected override IntegrationData InternalParse(string refKey)
        {
            StatementData data = null;
            // The "$" test looks at the whole key, so the position of the "$" is not checked, and
            // index 2 is never read.
            if (refKey.Contains("$"))
            {
                data = new StatementData();
                try
                {
                    data.BranchCode = refKey.Substring(3, 5);
                    data.SerialNumber = refKey.Substring(8, 2);
                    data.StatementNo = refKey.Substring(10, 8);
                    // 0x12 is 18, so this needs at least 23 characters; anything shorter throws
                    // into the catch and returns null.
                    data.SequenceNo = refKey.Substring(0x12, 5);
                }
                catch
                {
                    data = null;
                }
            }
            return data;
        }
    }
}
