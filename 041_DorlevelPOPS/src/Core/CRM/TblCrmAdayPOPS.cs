/*
 * Binds the custom-field base to TblCrmAdayDAL; one constructor passes a CustomFields set to the
 * base, and the other takes none.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.Database.DAL;


namespace Dorlevel.POPS.Core.CRM
{
    public class TblCrmAdayPOPS : CustomFieldPOP<Dorlevel.DAL.Core.CRM.TblCrmAdayDAL>
    {
        public TblCrmAdayPOPS()
        { }

        public TblCrmAdayPOPS(Dorlevel.Database.DAL.CustomFields customFields)
            : base(customFields)
        { }
    }

}
