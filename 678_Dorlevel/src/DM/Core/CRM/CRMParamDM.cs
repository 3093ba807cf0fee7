using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// The CRM module parameters (Catalogs CRM_PARAM). The parameter service keeps the record read
    /// by GetModuleParameter cached under the logon's package segment.
    /// </summary>
    public class CRMParamDM : WFDM<CRMParamDal>, IModulParameterCache
    {
        /// <summary>
        /// Returns the first parameter record, or null when none is saved.
        /// </summary>
        public NECODALRoot GetModuleParameter()
        {
            return GetParameterFirstOrNullRecord();
        }

        public string GetModuleCacheKey()
        {
            return LogonDetail.currentLogonDetail.PackageSegmentInformationKey;
        }

        /// <summary>
        /// The share of the yearly target that falls on a month (1 = January to 12 = December): the
        /// month's target rate, kept as a percentage, divided by 100.
        /// </summary>
        public double GetTargetMonthRate(CRMParamDal crmParam, int month)
        {
            double[] rates = { crmParam.TargetRateJan, crmParam.TargetRateFeb, crmParam.TargetRateMar, crmParam.TargetRateApr,
                               crmParam.TargetRateMay, crmParam.TargetRateJune, crmParam.TargetRateJuly, crmParam.TargetRateAug,
                               crmParam.TargetRateSep, crmParam.TargetRateOct, crmParam.TargetRateNov, crmParam.TargetRateDec };
            return rates[month - 1] / 100;
        }
    }
}
