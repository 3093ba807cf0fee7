using System;
using System.ServiceModel;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;

using Dorlevel.Core;

using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using static Dorlevel.Catalog.Catalogs;

using BLLCRM = Dorlevel.Catalog.Catalogs.BLL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Monitoring formu icin UI sinifi
    /// </summary>
    public class CRMMonitoringUI : TSNECOUI<NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            // The type name comes from the BLL catalog, not the DM catalog used by the lead
            // screens.
            get { return BLLCRM.CRM_MONITORING; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1861); }//id: 1861 destek miz degerlendirme raporu
        }

        /// <summary>
        /// Aday performans ekraninda CRM_USERS tablosunda current kullaniciya bagli CRM kullanici kodunu getirir
        /// </summary>
        public string GetCurrentUserCRMCode()
        {
            // If the business layer returns null, ToString throws NullReferenceException instead
            // of giving an empty code.
            return InvokeBll(BLLCRM.CRM_USERS, "GetCurrentUserCRMCode").ToString();
        }

        /// <summary>
        /// Degerlendirme raporunun baslangic tarihini donuyor
        /// </summary>        
        public DateTime GetStartDate()
        {
            // The period type is Month in the current calendar year. The last argument, 1, must
            // match the one in GetEndDate so both dates describe the same period. A null result
            // becomes DateTime.MinValue through Convert.ToDateTime.
            return Convert.ToDateTime(InvokeBll(BLLCRM.CRM_MONITORING, "GetStartDate", MonitoringPeriodType.Month, DateTime.Today.Year, 1));
        }

        /// <summary>
        /// Degerlendirme raporunun bitis tarihini donuyor
        /// </summary>
        public DateTime GetEndDate()
        {
            // Keep these arguments in step with GetStartDate, or the report range will not line
            // up.
            return Convert.ToDateTime(InvokeBll(BLLCRM.CRM_MONITORING, "GetEndDate", MonitoringPeriodType.Month, DateTime.Today.Year, 1));
        }
    }
}
