/*
 * Binds the shared item-line entries to a DAL constrained to CRMFirsatUrunDAL; its DoInit only
 * calls the base, so it registers exactly the base keys.
 */
using System;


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

	public class CRMFirsatUrunPOPS<gtDAL> : CRMAdayFirsatUrunBasePOPS<gtDAL> where gtDAL: CRMFirsatUrunDAL
	{
		/// <summary>
		/// base(typeof(gtDAL)) selects the Type-taking base constructor, which in turn passes
		/// typeof(gtDAL) to NECOPOPS.
		/// </summary>
		public CRMFirsatUrunPOPS() : base(typeof(gtDAL)) 
		{
		}

        public CRMFirsatUrunPOPS(Type type)
            : base(typeof(gtDAL))    
		{
		}

        protected override void DoInit()
		{
            base.DoInit(); 
		}
	}
}
//*End of File
