/*
 * Declares an abstract, empty generic base over ReportDM whose input filter type must derive from
 * TSInputFilterData. Derived report managers, such as the CRM label-printing one, inherit ReportDM
 * behaviour through it unchanged.
 */
using System.Drawing.Printing;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.EMail;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DM.Core.Customer;
using Dorlevel.License;
using Dorlevel.Packages;
using Dorlevel.Renderer;
using Dorlevel.Resource;
using Dorlevel.WCF.DataCenter;
using Dorlevel.NECO;

namespace Dorlevel.IDM.Core.Common
{
    public abstract class RDMOfTSCommon<gtTSInputFilterData> : ReportDM<gtTSInputFilterData>
        where gtTSInputFilterData : TSInputFilterData
    {
    }
}
