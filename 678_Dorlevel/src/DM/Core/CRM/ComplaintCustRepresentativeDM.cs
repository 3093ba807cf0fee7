/*
 * Produces one row per customer representative with three counts computed by conditional sums over
 * CRMSKYSABITEKR: open and overdue, open and not yet due, and closed. Grouping and ordering follow
 * the representative code and name.
 */
using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Common;
using System.Data;
using System.Data.SqlClient;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    public class ComplaintCustRepresentativeDM : ComlaintManagementBaseDM<ComplaintCustRepresentativeDAL>
    {
        #region // ---> MÜŞTERİ TEMSİLCİSİNE GÖRE ŞİKAYETLERİN DURUMUNUN TESPİTİ

        /// <summary>
        /// Bu fonksiyon müşteri temsilcisi bazında şikayet durumlarını toplamak için kullanılır.
        /// </summary>
        /// <returns>Müşteri temsilcilerine göre toplam durumları getirir</returns>
        public DataTable getCustRepresentativeComplaint()
        {
            StringBuilder Query = new StringBuilder();

            Query.Append("SELECT CLC_MUSTERITEMSILCISI,CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, ");
            // Each row adds 1 to GUNUGECMIS when it is open and its date plus the meeting duration
            // is earlier than TODAY, for example day 1 plus 10 when TODAY is day 12.
            Query.Append("SUM(CASE WHEN DURUMU = 'A' AND SIKAYET_TARIHI+" + GetComplaintMeetingDurationAsString() + "< " + RCDBCoreLib.GetParam("TODAY") + " THEN 1 ELSE 0 END) GUNUGECMIS, ");
            // The >= comparison places the boundary day here, so every open row lands in exactly
            // one of the two columns.
            Query.Append("SUM(CASE WHEN DURUMU = 'A' AND SIKAYET_TARIHI+" + GetComplaintMeetingDurationAsString() + ">= " + RCDBCoreLib.GetParam("TODAY") + " THEN 1 ELSE 0 END) GUNUGECMEMIS, ");
            // Closed rows are counted regardless of their date.
            Query.Append("SUM(CASE WHEN DURUMU = 'K' THEN 1 ELSE 0 END) KAPALI ");
            Query.Append("FROM CRMSKYSABITEKR ");
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI,CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");
            return GetDataTable(Query, true);
        }
        #endregion // <--- MÜŞTERİ TEMSİLCİSİNE GÖRE ŞİKAYETLERİN DURUMUNUN TESPİTİ
    }
}
