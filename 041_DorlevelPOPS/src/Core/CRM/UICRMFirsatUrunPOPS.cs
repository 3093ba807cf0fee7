
/*
 * Closes the UI item-line base over UICRMFirsatUrunDAL. With no DoInit override, it registers the
 * nine shared keys plus the six UI keys. Its constructor reaches the Type-taking base, which again
 * passes UICRMFirsatUrunDAL.
 */
using Dorlevel;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.CRM 
{
	public class UICRMFirsatUrunPOPS : UICRMAdayFirsatUrunBasePOPS<UICRMFirsatUrunDAL>
	{			
		public UICRMFirsatUrunPOPS(): base(typeof(UICRMFirsatUrunDAL))
		{
		}
	}
}
//*End of File
