/*
 * Reads the custom form list rows for the logon's current package through a read-only data manager
 * and hands the filled DAL to the caller.
 */
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.CustomForms;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.Resource.Common;
using Dorlevel.WCF.DataCenter;
using Dorlevel.DAL.Customization;
using Dorlevel.Database;

namespace Dorlevel.DM.Common
{
    [RCDescAttribute(0, "RedCode Custom Form listing data manager")]
    public sealed class RCEkFormListDM : NECODMReadOnly<RCEkFormListeDAL>
    {

        public RCEkFormListeDAL GetCustomFormMenuItems()
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup andFilters = new SQLAndGroup();
                // The package condition is added straight to the builder, so it is the only filter
                // applied. The returned DAL is not disposed here and belongs to the caller.
                builder.AddFilter(new SQLCondition("PAKETNO", SQLOperator.Equal, new DBPackageType(LogonDetail.currentLogonDetail.Package).ObjectValue));
                return FillBySelectQueryBuilder(builder);
            }
        }
    }
}
