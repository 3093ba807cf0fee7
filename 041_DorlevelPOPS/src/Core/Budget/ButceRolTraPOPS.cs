using Dorlevel.Core.UI;
using Dorlevel.Core.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.App;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Catalog.Catalogs;
using Dorlevel.Framework.Core.WebApp.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Web.Mine;
using Dorlevel.Client.WEB.UI.CommandProcess;

namespace Dorlevel.POPS.Core.Budget
{
	public class ButceRolTraPOPS : NECOPOPS
	{
		public ButceRolTraPOPS()
			: base(typeof(ButceRolTraDAL))
		{ }

        /// <summary>
        /// Empty override that does not call the base, so this set registers no fields of its own.
        /// </summary>
        protected override void DoInit()
        {
        }
	}
}
