using System.Drawing.Printing;
using Dorlevel.Core;
using Dorlevel.Core.Accounting;
using Dorlevel.Core.LANConnection;
using Dorlevel.Core.Logging;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Enums;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.EMail;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DM.Core.Customer;
using Dorlevel.License;
using Dorlevel.LogModels;
using Dorlevel.Migration;
using Dorlevel.Module.ACCEnterpriseManagement;
using Dorlevel.Packages;
using Dorlevel.Renderer;
using Dorlevel.Resource;
using Dorlevel.Server;
using Dorlevel.Server.BLL;
using Dorlevel.WCF.BLLManagement;
using Dorlevel.WCF.DataCenter;
using Dorlevel.NECO;
using Dorlevel.Access;
using Dorlevel.Data.DB;

namespace Dorlevel.IDM.Core.Common
{
    /// <summary>
    /// Shared base for report DMs whose filter is TSInputFilterData or a subtype. It adds no
    /// members, so all behaviour comes from ReportDM and the derived class.
    /// </summary>
    public abstract class RDMOfTSCommon<gtTSInputFilterData> : ReportDM<gtTSInputFilterData>
        where gtTSInputFilterData : TSInputFilterData
    {
    }
}
