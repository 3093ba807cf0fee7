/*
 * Binds the CRM sales activity list to its catalog type name and caption, and inherits filtering
 * from CRMFilterUI. It adds two lookups, fetching the CRM user list and the sales activity types
 * through InvokeBll.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    using BLL = Dorlevel.Catalog.Catalogs.BLL;
    using DM = Dorlevel.Catalog.Catalogs.DM;
    using IDM = Dorlevel.Catalog.Catalogs.IDM;

    public class CRMSalesActivityUI : CRMFilterUI<IFDOfCrmSalesActivityPOPS, IFDOfCrmSalesActivity>
    {
        #region Protected Properties

        public override string BusinessObjectTypeName
        {
            get { return IDM.Core.CRM.CRM_SALESACTIVITY_LIST; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1295);
            }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Calls a business-logic catalog entry rather than a data-model one; the as cast yields
        /// null if the result is not a CRMUsersDAL.
        /// </summary>
        public CRMUsersDAL GetCRMUsers()
        {
            return InvokeBll(BLL.Core.CRM.CRM_USERS, "GetCRMUsers") as CRMUsersDAL;            
        }

        /// <summary>
        /// The public name differs from the remote method name GetCrmActivityTypes, and a result of
        /// another type comes back as null.
        /// </summary>
        public CRMSATAKTTIPDAL GetSalesActivityTypes()
        {
            return InvokeBll(DM.Core.CRM.CRM_SATAKTTIPDM, "GetCrmActivityTypes") as CRMSATAKTTIPDAL;
        }

        #endregion
    }
}
