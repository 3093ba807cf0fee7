/*
 * Validator for UICrmFirsatDAL records. It reuses the base validator and takes the customer name
 * from the DAL's own CustomerName field, with no database lookup.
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
    public class UICRMOpportunityValidator : CRMOpportunityBaseValidator<UICrmFirsatDAL>
    {
        #region Override Methods
        protected override string DoGetCustomerName(UICrmFirsatDAL dalObject)
        {
            return dalObject.CustomerName;
        }
        #endregion
    }
}
