/*
 * Extends the common cash filter input with a cash date, stored and read through the inherited
 * GetValue and SetValue under the key "CashDate".
 */
using Dorlevel.DAL.Core.Cash.Reports.Common;
using System;
using System.Runtime.InteropServices;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Cash.Reports
{

    [Guid("28CFF361-C5C2-4718-A61F-E87062569A6A")]
    [Serializable]
    [RCDesc(0, "Cash Book Print Input Data")]
    public class IFDOfCashBookPrint : CommonCashFilterInputData
    {
        public DateTime CashDate
        {
            // Getter and setter must use the same key string.
            get { return GetValue<DateTime>("CashDate"); }
            set { SetValue("CashDate", value); }
        }
    }
}
