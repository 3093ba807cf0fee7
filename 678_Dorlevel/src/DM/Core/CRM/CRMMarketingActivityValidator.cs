/*
 * Holds validation helpers for marketing activity records. They check that a user code exists,
 * test whether the activity type table is empty, look up an activity by its primary key, and
 * obtain the next incremental activity code from CRMCommonBLL. Each helper opens its own data
 * manager or business object and disposes of it within the call. The Outlook region declares two
 * methods with empty bodies.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Resource.Common;
using Dorlevel.Database.RCCommand;
using System.Transactions;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMMarketingActivityValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> 
                                                             where gtNWPMasDAL : CRMPazAktDAL
    {
        #region - Validations -

        /// <summary>
        /// Converts the integer to its decimal text and asks the user package data manager whether
        /// that code exists. The manager is disposed before the result is returned.
        /// </summary>
        private bool ControlUserCode(int UserCode)
        {
            bool result = false;

            using (Dorlevel.DM.Core.UserManagement.KullanPDM KullanPDMDM = new Dorlevel.DM.Core.UserManagement.KullanPDM())
            {
                result = KullanPDMDM.CheckCodeIdValue(UserCode.ToString());
            }
            return result;
        }

        /// <summary>
        /// Raises an RCException typed on CRMPazAktDAL that carries the given description.
        /// </summary>
        private void RaiseError(string ErrorDesctiption)
        {
            RCCoreLib.RaiseErr(this, typeof(RCException<CRMPazAktDAL>), ErrorDesctiption);
        }

        /// <summary>
        /// Returns true when no marketing activity type record is found.
        /// </summary>
        private bool MarketingActivityTypeExists()
        {
            bool result = false;

            using (CRMPazAktTipDM CRMPazAktTipDM = new CRMPazAktTipDM())
            {
                // GetTheRecords loads the activity type records, and only their IsEmpty flag is
                // kept.
                result = CRMPazAktTipDM.GetTheRecords().IsEmpty;
            }
            return result;
        }

        private bool MarketingActivityCodeAlreadyExists(string code)
        {
            bool result = false;
            using (TblCRMPazAktDM CRMPazAktDM = new TblCRMPazAktDM())
            {
                // Fills by the single-column primary key and returns the lookup's BOF flag as the
                // result.
                result = CRMPazAktDM.fillByPKValues(new object[] { code }).BOF;
            }
            return result;
        }

        /// <summary>
        /// Numbering uses the MarketingActivity incremental field, and the given code is passed
        /// through to CRMCommonBLL.
        /// </summary>
        private string GetNextIncrementalCode(string code)
        {
            using (BLL.Core.CRM.CRMCommonBLL CrmCommonBLL = new BLL.Core.CRM.CRMCommonBLL())
            {
                return CrmCommonBLL.GetNextIncrementalField(CRMIncrementalField.MarketingActivity, code);
            }
        }


        #endregion

        #region - Outlook Operations -
        private void DelOutlookRec(string OutlookID)
        {
        }

        private void InsUpdOutlookRec(string OutlookID)
        {
        }
        #endregion
    }
}
