using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Satýþ ve Pazarlama - CRM Anket Cevaplarý Hareket Nesneleri Veri Tabaný Ýþlemlerini Yapan sýnýf.
    /// </summary>
    public class CrmAnkCevapTraDM : TBLCRMAnkCevapTraBaseDM<CrmAnkCevapTraDAL>
    {
    }
}
