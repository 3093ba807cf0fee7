/*
 * Adds record hooks for TBLTEKLIFMASDAL types: new records get default values after the base hook
 * runs, and posting uses only the base checks.
 */
namespace Dorlevel.DM.Core.RQ
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database;
    using Dorlevel.Database.DAL;
    using Dorlevel.DAL.Core.RQ;
    using Dorlevel.BLL.Core.RQ;
    using Dorlevel.Database.SQLQuery;
    using Dorlevel.DM.Core.Inventory;
    using Dorlevel.DAL.Core.Inventory;
  using Dorlevel.DAL.Core.Invoice;

    public class TEKLIFMASValidation<T> : DALBaseValidation<T> where T : TBLTEKLIFMASDAL
    {
        protected override void DoAfterNewRecord(T persistObject)
        {
            base.DoAfterNewRecord(persistObject);

            // DateTime.Today has no time part, so this is midnight of the local day.
            persistObject.Date = DateTime.Today;

            // Runs after the base hook, so this fixed value overrides any EntityId it set.
            persistObject.EntityId = 2;
        }

        protected override void DoBeforePost(T dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }
}
