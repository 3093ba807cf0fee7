/*
 * Describes TBLCRMCaSabitDAL through CustomFieldPOP and adds no entries of its own. One
 * constructor passes nothing to the base, and the other forwards a CustomFields instance.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.Core.Data;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Customer;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.CRM
{
	public sealed class TblCRMCaSabitPOPS : CustomFieldPOP<TBLCRMCaSabitDAL>
	{
		public TblCRMCaSabitPOPS()
			: base()
		{
		}

		public TblCRMCaSabitPOPS(CustomFields customFields)
			: base(customFields)
		{
		}
	}
}
