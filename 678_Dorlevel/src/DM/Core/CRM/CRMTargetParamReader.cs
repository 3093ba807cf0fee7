/*
 * Exposes CRM target settings as static properties. All of them read one CRMParamDal, which is
 * fetched from the page service on first access and then kept in a static field. Reading any
 * property therefore triggers the service call once, and later reads reuse the cached object.
 * UICRMHedefDM uses these values to choose user scope, product-based mode, the target year and the
 * monthly percentage rates.
 */
using System;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.DM.Core.CRM;
using Dorlevel.Catalog;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

namespace Dorlevel.DM.Core.CRM
{
    public static class  CRMTargetParamReader
    {
        #region varlik
        static CRMParamDal Prm;
        public static CRMParamDal CRMParameters
        {
            get
            {
                // The object is cached only when the cast succeeds. If the service returns null or
                // another type, Prm stays null and the next read calls the service again. The
                // check takes no lock, so concurrent first reads can each call the service.
                if (Prm == null)
                   using(RCServiceFactory<IPageBLLManager> tempService = BllServiceFactory.CreateInstance<IPageBLLManager>())
                   {
                  Prm = tempService.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                   }
                return Prm;
            }
         }


        public static string SingleLevelTarget
        {
            // UICRMHedefDM compares this value with "E", ignoring case, to pick direct
            // subordinates only.
            get{return CRMParameters.SingleLevelTarget;}
        }

        /// <summary>
        /// UICRMHedefDM treats only YesNo.Yes as product based.
        /// </summary>
        public static Dorlevel.DAL.Common.YesNo ProductBaseTarget
        {
            get { return CRMParameters.ProductBaseTarget; }
        }

        public static DateTime FiscalYearStart
        {
            get{return CRMParameters.FiscalYearStart;}
        }

        /// <summary>
        /// Monthly rates are percentages of the yearly target; UICRMHedefDM turns each one into
        /// HEDEF*rate/100.
        /// </summary>
        public static Double TargetRateJan
        {
            get{return CRMParameters.TargetRateJan;}
        }

        public static Double TargetRateFeb
        {
            get{return CRMParameters.TargetRateFeb;}
        }

        public static Double TargetRateMar
        {
            get{return CRMParameters.TargetRateMar;}
        }

        public static Double TargetRateApr
        {
            get{return CRMParameters.TargetRateApr;}
        }

        public static Double TargetRateMay
        {
            get{return CRMParameters.TargetRateMay;}
        }

        public static Double TargetRateJune
        {
            get{return CRMParameters.TargetRateJune;}
        }

        public static Double TargetRateJuly
        {
            get { return CRMParameters.TargetRateJuly; }
        }
       
        public static Double TargetRateAug
        {
            get{ return CRMParameters.TargetRateAug;}
        }

        public static Double TargetRateSep
        {
            get{return CRMParameters.TargetRateSep;}
        }

        public static Double TargetRateOct
        {
            get{return CRMParameters.TargetRateOct;}
        }

        public static Double TargetRateNov
        {
            get{return CRMParameters.TargetRateNov;}
        }

        public static Double TargetRateDec
        {
            get{return CRMParameters.TargetRateDec;}
        }

        public static int  YearOf_FiscalYearStart
        {
            // Only the year part of the fiscal start is kept, and it serves as the YIL key for
            // targets. A fiscal year that starts mid-year in year N is therefore stored under N.
            get { return CRMParameters.FiscalYearStart.Year; }
        }
        #endregion
    }
}
