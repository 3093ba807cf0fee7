using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Common;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.DM.Core.Invoice;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core.Date;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    ///     SYNCLOG DM
    /// </summary>
    public class SYNCLOGDM : NECODMRoot<CRMSYNCLOGDAL>
    {
        /// <summary>
        /// Returns the log row with the latest LOGDATE. No condition is added here.
        /// </summary>
        public CRMSYNCLOGDAL GetLastLogRecord()
        {
            // The builder is disposed on return, so only the filled DAL outlives this call.
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(false))
            {
                sqb.MaxRecord = 1;
                sqb.AddColumnSort(GetColumnByProp("LOGDATE"), SQLSortType.Descending);
                return FillBySelectQueryBuilder(sqb);
            }
        }
    }
}
