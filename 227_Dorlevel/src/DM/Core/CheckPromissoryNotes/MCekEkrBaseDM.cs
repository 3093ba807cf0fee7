/*
 * Data managers for check records built on UICekSenBaseDM. The base class plugs in MCekValidation,
 * so inserts take their check number from the numbering counter. It also exposes two bounced-check
 * operations that pass the data to a COM statement business object, together with a bridge made
 * from the current logon. MCekEkrDM and UIMCekExtendedDM only fix the DAL type, and MCekEkrDM also
 * reports no workflow type.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core;
using Dorlevel.DM.Core.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Packages;

using FinanceXBLL;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Base
    /// </summary>
    public class MCekEkrBaseDM<gtDAL>: UICekSenBaseDM<gtDAL> where gtDAL: MCekEkrDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new MCekValidation<gtDAL>();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string DoBankReturn(IFDOfBouncedCheckFromBank data)
        {
            // The COM wrapper and the bridge are both disposed when the block ends, including when
            // the COM call throws. The string returned by the COM call is passed back unchanged.
            using (RCCOMObject<StatementXBusinessClass> statement = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal bridge = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                return statement.COMObj.DoBouncedCheckFromBank(bridge, data);
            }             
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string DoSupplierReturn(IFDOfBouncedCheckFromSupplier data)
        {
            // Follows the same pattern as DoBankReturn, but for a check returned by a supplier
            // instead of a bank.
            using (RCCOMObject<StatementXBusinessClass> statement = new RCCOMObject<StatementXBusinessClass>())
            using (FrBridgeGlobal bridge = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                return statement.COMObj.DoBouncedCheckFromSupplier(bridge, data);
            } 
        }
    }

    /// <summary>
    /// Normal data mann.
    /// </summary>
    public class MCekEkrDM : MCekEkrBaseDM<MCekEkrDAL>
    {
        #region NECODMRoot PUBLIC Methods
        protected override Type GetDMLWFType()
        {
            return null;
        }
        #endregion


    }
    /// <summary>
    /// Extended remover data manager.
    /// </summary>
    public class UIMCekExtendedDM : MCekEkrBaseDM<UIMCekExtendedDAL>
    {

    }
}
