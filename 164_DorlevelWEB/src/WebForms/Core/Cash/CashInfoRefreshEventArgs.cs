/*
 * Event data that carries a cash code and a cash date. The constructor sets both values, and they
 * are exposed only through getters, so handlers cannot change them.
 */
using System;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    public class CashInfoRefreshEventArgs : EventArgs
    {
        private string fCashCode;
        private DateTime fCashDate;

        public CashInfoRefreshEventArgs(string CashCode, DateTime CashDate)
        {
            fCashCode = CashCode;
            fCashDate = CashDate;
        }

        public string CashCode
        {
            get
            {
                return fCashCode;
            }
        }

        public DateTime CashDate
        {
            get
            {
                return fCashDate;
            }
        }
    }
}
