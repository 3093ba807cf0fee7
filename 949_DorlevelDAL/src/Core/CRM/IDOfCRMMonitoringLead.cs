/*
 * Bundles the inputs of the CRM monitoring lead screen. The constructor creates one IDOfLeadInfo
 * and one UICrmAdayDAL, and the two get-only properties always return those same instances, so
 * callers fill them in place instead of replacing them.
 */
using System.Data.Common;
using System.Transactions;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// ID of CRM-Monitoring Lead Screen
    /// Summary description for IDofCRMMonitoringLead
    /// </summary>
    public class IDOfCRMMonitoringLead : NECOInputData
    {
        private UICrmAdayDAL fCRMAdayEkrDAL;
        private IDOfLeadInfo fLeadInfo;

        public IDOfCRMMonitoringLead()
        {
            fLeadInfo = new IDOfLeadInfo();
            fCRMAdayEkrDAL = new UICrmAdayDAL();
        }

        public UICrmAdayDAL CRMLeadScrDAL
        {
            get { return fCRMAdayEkrDAL; }
        }

        public IDOfLeadInfo LeadInfo
        {
            get { return fLeadInfo; }
        }
    }
}
