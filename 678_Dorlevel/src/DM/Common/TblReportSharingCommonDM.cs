using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// Rapor Paylaþým veri tabaný iþlemlerini yapacak sýnýfýn validasyon iþlemlerinden bir kýsmýný içerir.
    /// </summary>
    /// <typeparam name="gtDAL">Rapor Paylaþým veri tabaný iþlemlerini yapacak sýnýf.</typeparam>
    public class TblReportSharingCommonValidator<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : TBLReportSharingCommonDAL
    {
    }

    /// <summary>
    /// Rapor Paylaþým veri tabaný iþlemlerini yapan sýnýfýn veri tabaný iþlemlerinden bir kýsmýný içerir.
    /// </summary>
    /// <typeparam name="gtDAL">Rapor Paylaþým veri tabaný iþlemlerini yapan sýnýf.</typeparam>
    public class TBLReportSharingCommonDM<gtDAL> : NECODMRoot<gtDAL>
        where gtDAL : TBLReportSharingCommonDAL
    {
        /// <summary>
        /// Ýlgili raopor kimlik numarasýna ait kayýt listesini döndürür.
        /// </summary>
        /// <param name="repID">Rapor Kimlik Numarasý</param>
        /// <returns>Paylaþým tanýmý kayýt listesi.</returns>
        public gtDAL GetReportSharingsByRepID(int repID)
        {
            using (SelectQueryBuilder builder = GetNewSelectQueryBuilder(true))
            {
                // Returns every sharing row whose REPORT_ID equals repID. A report can have
                // several sharing definitions.
                builder.AddFilter(new SQLCondition("REPORT_ID", SQLOperator.Equal, repID));
                return FillBySelectQueryBuilder(builder);
            }
        }

        /// <summary>
        /// Rapor Paylaþým kaydýný siler.
        /// </summary>
        /// <param name="sharingId">Rapor Paylaþým tanýmý kaydýnýn kimlik numarasý</param>
        public void DeleteRSRecord(int sharingId)
        {
            // sharingId is the primary-key value of the sharing row, not a report id. Use
            // GetReportSharingsByRepID to find the rows for a report.
            DeleteByPKValues(sharingId);
        }
    }
}
