using System.Text;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Database;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// <para>Bu sınıf şikayetlerin durumlarına göre toplamlarını almak için kullanılır.</para>
    /// <para>Raporlarda veya ne amaçla kullanacağımıza göre veri toplarken bu sınıfı kullanabiriz.</para>
    /// </summary>
    public class ComplaintSumScrDM : ComlaintManagementBaseDM<ComplaintSumScrDAL>
    {

        /// <summary>
        /// <para>Bu fonksiyon şikayetlerin durum kodlarına göre günü geçmiş ve geçmemiş toplamlarını almak için kullanılır.</para>
        /// <para>Parametre 0 ise açık (A), 1 ise kapalı (K) şikayetler, diğer değerlerde tüm şikayetler toplanır.</para>
        /// </summary>
        /// <param name="CompState">Şikayetlerin durumu (Açık veya kapalı) olduğu parametre</param>
        /// <returns></returns>
        public ComplaintSumScrDAL GetStateSum(byte CompState)
        {
            StringBuilder Query = new StringBuilder();
            Query.Append("SELECT CLC_DURUMKODU, ");
            // The cutoff for a closed complaint is its own complaint date, so with a duration of
            // zero or more it always counts as not overdue. An open complaint is compared with
            // today. For example, with a duration of 3 and a complaint on the 10th, it is overdue
            // on the 14th because 13 < 14.
            Query.AppendFormat("SUM(CASE WHEN SIKAYET_TARIHI + {0} <  (CASE WHEN DURUMU = 'K' THEN SIKAYET_TARIHI ELSE " + RCDBCoreLib.GetParam("TODAY") + " END) THEN 1 ELSE 0 END) GUNUGECMIS, ", GetComplaintMeetingDurationAsString());
            Query.AppendFormat("SUM(CASE WHEN SIKAYET_TARIHI + {0} >= (CASE WHEN DURUMU = 'K' THEN SIKAYET_TARIHI ELSE " + RCDBCoreLib.GetParam("TODAY") + " END) THEN 1 ELSE 0 END) GUNUGECMEMIS ", GetComplaintMeetingDurationAsString());
            Query.Append("FROM CRMSKYSABITEKR ");
            // A value of 0 keeps only 'A' rows and 1 keeps only 'K' rows. Any other value adds no
            // WHERE clause, so every status is summed.
            switch (CompState)
            {
                case (byte)ComplaintStatus.Open:
                    Query.Append(" WHERE DURUMU = 'A' ");
                    break;
                case (byte)ComplaintStatus.Closed:
                    Query.Append(" WHERE DURUMU = 'K' ");
                    break;
                default:
                    break;
            }
            // A status code with no rows left by the filter gets no row in the result.
            Query.Append("GROUP BY CLC_DURUMKODU ");
            Query.Append("ORDER BY CLC_DURUMKODU ");

            return GetDAL(Query, true);
        }

    }
}
