/*
 * Data access for CRM complaints. It includes a status-code lookup and a base class that runs a
 * prebuilt SQL text, optionally with a TODAY date parameter. ComplaintSumDM uses that base to
 * return one row of counts of open, closed and overdue complaints from CRMSKYSABIT. Overdue is
 * measured against the complaint meeting duration, in days, read from the CRM module parameters
 * through a BLL service.
 */
using System;
using System.Linq;
using System.Text;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.Common;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// Adds no members to the generic DM for its DAL type.
    /// </summary>
    public class TBLCRMSkyDurumDM : NECODMRoot<TBLCRMSkyDurumDAL> { }

    public class CRMSkyDurumDM : NECODMRoot<CRMSkyDurumDAL>
    {
        /// <summary>
        /// Looks the code up by primary key and reports whether any row came back.
        /// </summary>
        public bool ControlStatusCode(string StatusCode) { 

            CRMSkyDurumDAL dal = fillByPKValues(StatusCode);
            return !dal.IsEmpty;
        }
    }
    

    public abstract class ComlaintManagementBaseDM<gtDAL> : NECODMRoot<gtDAL>
        where gtDAL : NECODALRoot
    {
        /// <summary>
        /// Gets the meeting duration in days from the CRM module parameters for the current logon,
        /// as text to be placed in SQL.
        /// </summary>
        protected string GetComplaintMeetingDurationAsString()
        {
            using (RCServiceFactory<IPageBLLManager> fac = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                return (fac.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal).ComplaintMeetingDurationAsDay.ToString();
            }
        }

        /// <summary>
        /// Runs the given SQL text as is. When useTodayParameter is set, a TODAY parameter is added
        /// so the text can compare dates against today.
        /// </summary>
        protected gtDAL GetDAL(StringBuilder sbCommand, bool useTodayParameter)
        {
            gtDAL retVal;

            using (IDbCommand RCComm = DBConnection.CreateCommand())
            {
                IRCDBCommand RCCommand = RCComm as IRCDBCommand;

                RCComm.CommandText = sbCommand.ToString();

                if (useTodayParameter)
                {
                    // Today's date is passed as a short date string, although the parameter type
                    // is DateTime.
                    RCCommand.AddParameter("TODAY", DbType.DateTime, DateTime.Today.ToShortDateString());
                }

                retVal = fillByCommand(RCComm);
            }

            return retVal;
        }

        protected DataTable GetDataTable(StringBuilder sbCommand, bool useTodayParameter)
        {
            return GetDAL(sbCommand, useTodayParameter).GetInternalDataTable();
        }
    }

    public class ComplaintSumDM : ComlaintManagementBaseDM<ComplaintSumDAL>
    {
        public ComplaintSumDAL GetComplaintSum()
        {
            StringBuilder sbComSum = new StringBuilder();

            // Counts open ('A') complaints whose complaint date plus the duration falls before
            // today. With a duration of 3, a complaint on day 10 is counted on day 14, since 10 +
            // 3 = 13 is before 14. The next sum counts the remaining open ones, so the two add up
            // to TOPASKYSAY.
            sbComSum.AppendFormat("SELECT SUM(CASE WHEN DURUMU = 'A' AND SIKAYET_TARIHI + {0} <  " + RCDBCoreLib.GetParam("TODAY") + " THEN 1 ELSE 0 END) GUNUGECMISASKYSAY, ", GetComplaintMeetingDurationAsString());
            sbComSum.AppendFormat("SUM(CASE WHEN DURUMU = 'A' AND SIKAYET_TARIHI + {0} >= " + RCDBCoreLib.GetParam("TODAY") + " THEN 1 ELSE 0 END) GUNUGECMEMISASKYSAY, ", GetComplaintMeetingDurationAsString());
            sbComSum.Append("SUM(CASE WHEN DURUMU = 'A' THEN 1 ELSE 0 END) TOPASKYSAY, ");
            sbComSum.Append("SUM(CASE WHEN DURUMU = 'K' THEN 1 ELSE 0 END) TOPKSKYSAY, ");
            sbComSum.Append("COUNT(*) TOPSKYSAY ");
            sbComSum.Append("FROM CRMSKYSABIT ");

            // TODAY is added once, and both references in the text use that single parameter.
            return GetDAL(sbComSum, true);
        }
    }
}
