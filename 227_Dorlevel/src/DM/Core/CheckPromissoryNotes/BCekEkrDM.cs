/*
 * Data modules for the check records behind BCekEkrDAL. BCekValidation numbers a record as it is
 * inserted by drawing from the sequence kept by BCekNoDM. BCekEkrBaseDM plugs that validation in
 * and passes company check payments on to a COM statement object. BCekEkrDM and UIBCekExtendedDM
 * bind the base module to their own DAL types.
 */
using Dorlevel.Configuration;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Core.CheckPromissoryNotes.DM;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using System;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    #region BCekValidation
    public class BCekValidation<gtDAL> : TblCekSenBaseValidation<gtDAL>
        where gtDAL : BCekEkrDAL
    {
        /// <summary>
        /// Base validation runs first. The number is taken, and the stored sequence moved on
        /// through GetNextSequenceNo, only when dalObject reports Found. The number record is
        /// written back through Update in either case.
        /// </summary>
        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            using (BCekNoDM dmodule = new BCekNoDM())
            {
                BCekNoDAL noObject = dmodule.GetLastItemNoDAL();
                if (dalObject.Found)
                {
                    dalObject.CheckPromissoryNoteNumber = noObject.SequenceNo;
                    noObject.SequenceNo = CheckPNoteNumberingUtil.GetNextSequenceNo(noObject);
                }
                dmodule.Update(noObject);
            }
        }

    }

    #endregion

    #region BCekEkrBaseDM
    public class BCekEkrBaseDM<gtDAL> : UICekSenBaseDM<gtDAL>
        where gtDAL : BCekEkrDAL
    {
        #region GetDALValidationInstance
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new BCekValidation<gtDAL>();
        }
        #endregion

        #region DoCompCheckPayment
        public string DoCompCheckPayment(IFDOfCompanyCPPayment data)
        {
            using (RCCOMObject<FinanceXBLL.StatementXBusinessClass> COMObj = new RCCOMObject<FinanceXBLL.StatementXBusinessClass>())
            using (FrBridgeGlobal owner = new FrBridgeGlobal(true, LogonDetail.currentLogonDetail))
            {
                // The return sits inside both using blocks, so the bridge and the COM wrapper are
                // disposed after DoCompanyCheckPayment returns its message.
                return COMObj.COMObj.DoCompanyCheckPayment(owner, data);
            }
        }
        #endregion
    }
    #endregion

    #region BCekEkrDM
    public class BCekEkrDM : BCekEkrBaseDM<BCekEkrDAL>
    {

        protected override System.Type GetDMLWFType()
        {
            return null;
        }
    }
    #endregion
}
namespace Dorlevel.DM.Core.CheckPromissoryNotes
{
    #region UIBCekExtendedDM
    public class UIBCekExtendedDM : BCekEkrBaseDM<UIBCekExtendedDAL>
    {

    }
    #endregion
}
