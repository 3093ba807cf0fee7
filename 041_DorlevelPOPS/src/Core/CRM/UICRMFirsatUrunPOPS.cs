using Dorlevel.Core.Security;

using Dorlevel;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.Catalog.Catalogs;
using Dorlevel.Catalog.Catalogs.Code.Common;
using Dorlevel.Catalog.Catalogs.Code.CRM;
using Dorlevel.Catalog.Catalogs.LookUp.Common;
using Dorlevel.Catalog.Catalogs.LookUp.Security;
using Dorlevel.Catalog.Catalogs.LookUp.Core;
using Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.CRM 
{
	/// <summary>
	/// Binds the shared product-line fields plus the name and amount fields to UICRMFirsatUrunDAL.
	/// The base ignores the type argument passed here.
	/// </summary>
	public class UICRMFirsatUrunPOPS : UICRMAdayFirsatUrunBasePOPS<UICRMFirsatUrunDAL>
	{			
		public UICRMFirsatUrunPOPS(): base(typeof(UICRMFirsatUrunDAL))
		{
		}
	}
}
//*End of File
