using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Muhasebe referans bilgileri Datamanager sınıfı
    /// </summary>
    public class TBLMuhaRefDM : ReportingGroupDM<TBLMUHAREFDAL>
    {
    }
}
