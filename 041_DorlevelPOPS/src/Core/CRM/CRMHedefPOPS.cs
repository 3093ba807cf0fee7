
/*
 * Binds CRMHedefDAL to NECOPOPS with an empty DoInit, so this type registers no field entries of
 * its own.
 */
using Dorlevel;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;

namespace Dorlevel.POPS.Core.CRM
{
	public class CRMHedefPOPS : NECOPOPS 
	{			
		public CRMHedefPOPS(): base(typeof(CRMHedefDAL))
		{
		}

		protected override void DoInit()
		{
		}
	}
}
//*End of File
