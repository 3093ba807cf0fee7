/*
 * Carries the pieces of a module 6 reference key, filled in by CashIntegrationParser.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using System;

    public class CashData : IntegrationData
    {
        public string Code { get; set; }

        public string Date { get; set; }

        public char IncomeExpenseType { get; set; }

        public string Time { get; set; }

        public char Type { get; set; }
    }
}
