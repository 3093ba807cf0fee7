/*
 * Report filter input that narrows results by cash master code, kept in the TSInputFilterData
 * value store under the key "CashMasterCode". IFDOfCashFinalStateList inherits it for the
 * final-state list and adds no fields of its own.
 */
using System;
using System.Runtime.InteropServices;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Cash.Reports.Common
{
    /// <summary>
    /// Summary description for CommonCashFilterData.
    /// </summary>
    [Serializable]
    [RCDesc(0, "Common cash filter input data")]
    [Guid("5133AB13-C7EB-45da-B428-649C283D7CED")]
    public class CommonCashFilterInputData : TSInputFilterData
    {

        #region Public properties
        public String CashMasterCode
        {
            get { return GetValue<string>("CashMasterCode"); }
            set { SetValue<string>("CashMasterCode", value); }
        }
        #endregion

    }
}
