/*
 * Data manager for StokKod2DAL rows; all its behaviour comes from ReportingGroupDM, and it adds no
 * members.
 */
using Dorlevel.NECO;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Common;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Inventory
{
    public class StokKod2DM : ReportingGroupDM<StokKod2DAL>
    {
    }
}
