using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// CRMSKYAKTTIPPOP
    /// </summary>
    public class CRMSkyAktTipPOPS : TSReportingGroupPOPS<CRMSkyAktTipDAL>
    {
    }
}
