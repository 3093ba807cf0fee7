/*
 * Counts complaints per customer representative from CRMSKYSABITEKR. Rows are grouped by
 * representative code and name and ordered by code. The variants differ only in their WHERE
 * clause: all rows, open (DURUMU 'A'), closed ('K'), or open rows split by expiry. A complaint is
 * expired when its date plus the meeting duration falls before the TODAY parameter. GetDataTable
 * receives true exactly in the queries that reference TODAY.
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
    /// <summary>
    /// <para>Bu sınıf temsilcilere göre şikayetlerin sayısını almaya veya ayrıyetlemeye yarar</para>
    /// </summary>
    public class ComplaintByCustRepresentativeDM : ComlaintManagementBaseDM<ComplaintByCustRepresentativeDAL>
    {
        #region ----> TEMSİLCİLERE GÖRE TOPLAM STATÜ SAYILARI
        /// <summary>
        /// No filter is applied, so every status is counted.
        /// </summary>
        public DataTable GetAllComplaint() //ALL COMPLAINT STATES
        {
            StringBuilder Query = new StringBuilder();

            // The representative name column is aliased to CLC_MUSTERITEMSILCISIISIM, and SKYSAY
            // holds the row count per group.
            Query.Append("SELECT CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, COUNT(*) SKYSAY ");
            Query.Append("FROM CRMSKYSABITEKR ");
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");
            return GetDataTable(Query, false);
        }

        /// <summary>
        /// Counts open complaints whose deadline has already passed.
        /// </summary>
        public DataTable GetExpiredOpenComplaints() //EXPIRED OPEN COMPLAINTS
        {
            StringBuilder Query = new StringBuilder();
            Query.Append("SELECT CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, COUNT(*) SKYSAY ");
            Query.Append("FROM CRMSKYSABITEKR ");
            // The duration is formatted into the SQL as text. For example, with a duration of 10
            // and a complaint dated on day 1, the deadline is day 11, which counts as expired when
            // TODAY is day 12 but not when TODAY is day 11.
            Query.AppendFormat("WHERE DURUMU = 'A' AND SIKAYET_TARIHI+{0} < " + RCDBCoreLib.GetParam("TODAY") + " ", GetComplaintMeetingDurationAsString());
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");

            return GetDataTable(Query, true);
        }


        /// <summary>
        /// Counts open complaints whose deadline has not passed.
        /// </summary>
        public DataTable GetNonExpiredOpenComplaints() //NONEXPIRED OPEN COMPLAINTS
        {
            StringBuilder Query = new StringBuilder();

            Query.Append("SELECT CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, COUNT(*) SKYSAY ");
            Query.Append("FROM CRMSKYSABITEKR ");
            // Uses >= so that the boundary day counts as not expired. Together with the strict <
            // in the expired query, it splits the open complaints without overlap.
            Query.AppendFormat("WHERE DURUMU = 'A' AND SIKAYET_TARIHI+{0} >= " + RCDBCoreLib.GetParam("TODAY") + " ", GetComplaintMeetingDurationAsString());
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");
            return GetDataTable(Query, true);
        }

        /// <summary>
        /// Counts every open complaint regardless of its date.
        /// </summary>
        public DataTable GetOpenComplaints() // OPEN COMPLAINTS
        {
            StringBuilder Query = new StringBuilder();
            Query.Append("SELECT CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, COUNT(*) SKYSAY ");
            Query.Append("FROM CRMSKYSABITEKR ");
            Query.Append("WHERE DURUMU = 'A' ");
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");
            return GetDataTable(Query, false);
        }


        /// <summary>
        /// Counts every closed complaint.
        /// </summary>
        public DataTable GetClosedComplaints() // CLOSED COMPLAINTS
        {
            StringBuilder Query = new StringBuilder();

            Query.Append("SELECT CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM CLC_MUSTERITEMSILCISIISIM, COUNT(*) SKYSAY ");
            Query.Append("FROM CRMSKYSABITEKR ");
            Query.Append("WHERE DURUMU = 'K' ");
            Query.Append("GROUP BY CLC_MUSTERITEMSILCISI, CLC_TEMSILCIACIKISIM ");
            Query.Append("ORDER BY CLC_MUSTERITEMSILCISI");
            return GetDataTable(Query, false);
        }
        #endregion
    }
}
