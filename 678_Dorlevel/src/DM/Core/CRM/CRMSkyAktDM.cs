/*
 * Data managers for the CRM activity tables plus a validator for activity records. CRMSkyAktDM
 * plugs in CRMComplaintActivityValidator as its validation, and CloseActivity changes status
 * directly with a parameterized UPDATE instead of going through loaded records. The validator
 * carries two lookups that each open their own data manager, query it once and dispose it.
 */
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.Packages;
using System.Data;
using RCLanguage = Dorlevel.Core.LanguageResource;
using RCArray = System.Array;

namespace Dorlevel.DM.Core.CRM
{
    public class TBLCRMSkyAktDM : WFDM<TBLCRMSkyAktDAL>
    {

	}
	public class CRMSkyAktDM : WFDM<CRMSkyAktDAL>
    {
        #region Public Methods


        #endregion Public Methods
        
        #region Protected Methods

        /// <summary>
        /// Supplies the validator used when CRMSkyAktDM records are checked; a new instance is
        /// created on each call.
        /// </summary>
        protected override DALBaseValidation<CRMSkyAktDAL> GetDALValidationInstance()
        {
            return new CRMComplaintActivityValidator<CRMSkyAktDAL>();
        }
        #endregion Protected Methods

        /// <summary>
        /// Sets DURUMU to 'K' on every TBLCRMSKYAKT row with the given complaint code, so several
        /// activities can close at once and an unmatched code changes nothing.
        /// </summary>
        public void CloseActivity(string ComplaintCode)
        {

            using (IDbConnection connection = RCDBConnUtils.GetDefaultRCDBConnection())
            {
                using (IRCDBCommand cmd = (connection as IRCDBConnection).CreateRCCommand())
                {
                    cmd.CommandText = "UPDATE TBLCRMSKYAKT SET DURUMU='K' WHERE SIKAYET_KODU = " + RCDBCoreLib.GetParam("CODE");

                    // The code is bound as a parameter under the same name used in GetParam above,
                    // so the two names have to stay in step.
                    cmd.AddParameter("CODE", DbType.AnsiString, ComplaintCode);

                    cmd.ExecuteNonQuery();
                }
            }
        }

    }

    public class CRMComplaintActivityValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
        where gtNWPMasDAL : CRMSkyAktDAL
    {
        /// <summary>
        /// Asks a CRMSkyAktTipDM whether the activity type passes its check; the manager is
        /// disposed as soon as the answer is read.
        /// </summary>
        private bool ControlActivityType(string ActivityType)
        {
            using (CRMSkyAktTipDM dal = new CRMSkyAktTipDM())
            {
                return dal.ControlActivityType(ActivityType);
            }

        }
        /// <summary>
        /// The representative id is turned into a string because CheckCodeIdValue takes text; the
        /// KullanPDM is disposed afterward.
        /// </summary>
        private bool ControlCustomerRepresentative(int CustomerRepresentative)
        {
            using (KullanPDM dal = new KullanPDM())
            {
                return dal.CheckCodeIdValue(CustomerRepresentative.ToString());
            }

        }
    }
}
