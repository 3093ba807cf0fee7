/*
 * Validator for CRMFIRSATDAL records that fills in the hooks left open by the base validator. It
 * looks up the customer name by customer code and reloads the record through the UI data manager
 * for mail rendering.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.NECO;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Customer;
using Dorlevel.Workflow;
using Dorlevel.Catalog;
using Dorlevel.Renderer;
using Dorlevel.Exceptions;
using Dorlevel.Packages.Globals;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMOpportunityValidator : CRMOpportunityBaseValidator<CRMFIRSATDAL>
    {
        #region Override Methods
        protected override string DoGetCustomerName(CRMFIRSATDAL dalObject)
        {
            using (CaSabitDM dm = new CaSabitDM())
            {
                return dm.GetCustomerName(dalObject.CustomerCode);
            }
        }

        protected override NECODALRoot DoGetMailDALObject(CRMFIRSATDAL dalObject)
        {
            // Starts with the record itself, so if the UI manager cannot be created, the mail
            // renders dalObject unchanged.
            NECODALRoot mailDALObject = dalObject;
            using (ClientDBSession.CheckClientDBSession(LogonDetail.ChangeSegmentValue(dalObject.BranchId)))
            {
                // The as-cast gives null if the created instance is not a UICRMFirsatDM, which is
                // why Assigned is checked before use.
                using (UICRMFirsatDM dm = TypeCaching.CreateInstance(typeof(UICRMFirsatDM)) as UICRMFirsatDM)
                {
                    if (dm.Assigned())
                        mailDALObject = dm.FillByBaseDAL(dalObject);
                }
            }
            return mailDALObject;
        }
        #endregion
    }
}
