/*
 * Binds FatuIrsBaseDM's invoice behaviour to UICRMFatuIrsDAL rows and adds nothing beyond a
 * constructor that calls the base.
 */
using static Dorlevel.Catalog.Catalogs.Report.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    public class UICRMFatuIrsDM : FatuIrsBaseDM<UICRMFatuIrsDAL>
    {
        public UICRMFatuIrsDM() : base() { }
    }
}
