using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using System;
using System.Data;
using System.Data.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.CRM
{
    public class CRMHedefBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TBLCRMHedefDAL
    {
      
    }

    public class CRMHedefDM : CRMHedefBaseDM<CRMHedefDAL>
    {
        public double FindTarget(string UserCode, int Year, string GroupCode)
        {
            double ReturnValue;
            using (IRCDBCommand command = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Only an empty GroupCode selects the query that sums the user's targets over all
                // groups for the year. Any other value, including null, reads the single group's
                // row. Values are passed as parameters.
                command.CommandText = GroupCode != string.Empty ? "SELECT HEDEF FROM CRMHEDEF WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("UCODE") + " AND YIL = " + RCDBCoreLib.GetParam("YEAR") + " AND URUNGRUP = " + RCDBCoreLib.GetParam("GROUP") : "SELECT SUM(HEDEF) FROM CRMHEDEF WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("UCODE") + " AND YIL = " + RCDBCoreLib.GetParam("YEAR");
                command.AddParameter("UCODE", DbType.AnsiString, UserCode);
                command.AddParameter("YEAR", DbType.Int32, Year);
                // GROUP is added only for the group query, to match the SQL chosen above.
                if (GroupCode != string.Empty)
                    command.AddParameter("GROUP", DbType.AnsiString, GroupCode);
                ReturnValue = command.ExecuteScalarByDBField().AsDouble;

            }
            return ReturnValue;
        }

        /// <summary>
        /// Belirli Bir&nbsp;Kota&nbsp;Tarihi&nbsp;için&nbsp;Toplam&nbsp;Hedefi&nbsp;önceki&nbsp;Ay&nbsp;da&nbsp;dahil&nbsp;olmak&nbsp;üzere&nbsp;hesaplar
        /// </summary>
        /// <param name="UserCode">Kullanıcı Kodu</param>
        /// <param name="BeginDate">Hedefle Başlangıç Tarihi</param>
        /// <param name="EndDate">Hedefle Bitiş Tarihi</param>
        /// <param name="GroupCode">Ürün Grubu</param>
        /// <returns>seçilen tarih aralığının aylık yüzdelere göre hedefi</returns>
        public double GetTotalTarget(string UserCode, DateTime BeginDate, DateTime EndDate, string GroupCode)
        // Herhangi bir yıl bir ay içinde kuota hedefi = O yıl için hedef değeri X * CRMAYORAN tablosundaki o aya ait oran 
        {
            CRMParamDal CRMParamDAL = null;
            using (var crmParamBllRCServiceFactory = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
                CRMParamDAL = crmParamBllRCServiceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            
            double ReturnValue = 0;
            // Only months count, and the days of both dates are ignored. The first year runs from
            // BeginDate.Month to 12, or to EndDate.Month when both dates fall in one year.
            int EndingMonth = BeginDate.Year != EndDate.Year ? 12 : EndDate.Month, MonthCounter = BeginDate.Month;
            using (CRMParamDM crmParamDM = new CRMParamDM())
                for (int Year = BeginDate.Year; Year <= EndDate.Year; Year++)
                {
                    // Each month adds that year's target times the month's rate. For example, Nov
                    // 2023 to Feb 2024 gives T2023·(r11+r12) + T2024·(r1+r2). If BeginDate falls
                    // in a later month than EndDate, nothing is added and 0 is returned.
                    for (int Month = MonthCounter; Month <= EndingMonth; Month++)

                        ReturnValue += FindTarget(UserCode, Year, GroupCode) * crmParamDM.GetTargetMonthRate(CRMParamDAL, Month);
                    // After the first year, months start at 1 and end at 12, or at EndDate.Month in the last year.
                    EndingMonth = Year + 1 < EndDate.Year ? 12 : EndDate.Month;
                    MonthCounter = 1;
                }
            return ReturnValue;
        }
    }
}
