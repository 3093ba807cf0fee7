/*
 * Splits a module 6 reference key by fixed position into two single characters (indexes 2 and 3),
 * an 8-character Date, an 8-character Time and a trailing Code. Any key under 20 characters ends
 * in null.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using System;

    internal class CashIntegrationParser : EntegRefKeyParser
    {
        protected override IntegrationData InternalParse(string refKey)
        {
            CashData data = new CashData();
            try
            {
                data.Type = refKey[2];
                data.IncomeExpenseType = refKey[3];
                data.Date = refKey.Substring(4, 8);
                data.Time = refKey.Substring(12, 8);
                // Takes index 20 to the end. For example, "0612" plus 16 characters plus "X1"
                // gives Type '1', IncomeExpenseType '2' and Code "X1", and a 20-character key
                // gives an empty Code.
                data.Code = refKey.Substring(20);
            }
            catch
            {
                data = null;
            }
            return data;
        }
    }
}
