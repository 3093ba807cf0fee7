using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.CRM
{
    /// <summary>
    /// Anket içerik gruplarının popu
    /// </summary>
    public class AnketIcerikGrupPOPS : TSReportingGroupPOPS<CRMANKICERIKGRUPDAL>
    {

    }
}
