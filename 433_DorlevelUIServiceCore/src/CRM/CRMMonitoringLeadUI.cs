/*
 * Serves the lead monitoring input grid over CRMMonitoringLeadPOPS. GridColumns picks eighteen
 * entries from NECOPOPS, each keyed with the CRMLeadScrDAL. prefix, and GridOrderColumns names a
 * single ordering column. The two public methods fetch IDOfLeadInfo results through InvokeBll from
 * business methods on CRM_MONITORINGLEAD. One of them uses default criteria, and the other uses a
 * given set of CRM users and a date range.
 */
using System;
using System.Collections.Generic;

using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;

using Dorlevel.Core;

using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;

using DMCRM = Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using BLLCRM = Dorlevel.Catalog.Catalogs.BLL.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMMonitoringLeadUI : InputGridNECOUI<CRMMonitoringLeadPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Every key here carries the CRMLeadScrDAL. prefix, whereas the other candidate
                // grids use bare keys. The sequence follows the yield order.
                yield return NECOPOPS["CRMLeadScrDAL.SelectLead"];
                yield return NECOPOPS["CRMLeadScrDAL.Code"];
                yield return NECOPOPS["CRMLeadScrDAL.CustomerCode"];
                yield return NECOPOPS["CRMLeadScrDAL.CustomerName"];
                yield return NECOPOPS["CRMLeadScrDAL.MarketingActivityName"];
                yield return NECOPOPS["CRMLeadScrDAL.UserName"];
                yield return NECOPOPS["CRMLeadScrDAL.SalesLevelDescription"];
                yield return NECOPOPS["CRMLeadScrDAL.LossCauseDescription"];
                yield return NECOPOPS["CRMLeadScrDAL.Description"];
                yield return NECOPOPS["CRMLeadScrDAL.Probability"];
                yield return NECOPOPS["CRMLeadScrDAL.SalesValues"];
                yield return NECOPOPS["CRMLeadScrDAL.FXName"];
                yield return NECOPOPS["CRMLeadScrDAL.FXSalesValue"];
                yield return NECOPOPS["CRMLeadScrDAL.EstimatedClosingDate"];
                yield return NECOPOPS["CRMLeadScrDAL.ClosingDate"];
                yield return NECOPOPS["CRMLeadScrDAL.PRIVATEASSTRING"];
                yield return NECOPOPS["CRMLeadScrDAL.STATUSASSTRING"];
                yield return NECOPOPS["CRMLeadScrDAL.StatusDate"];
            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // StatusDate is both the last grid column and the only ordering column; no sort
                // direction is given here.
                yield return NECOPOPS["CRMLeadScrDAL.StatusDate"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return DMCRM.CRM_CRMCANDIDATEUI; }
        }

        public override LanguageResource Caption
        {
            // The resource group is given as the literal 4, not CRM_RESOURCE as in the other CRM
            // screens.
            get { return new LanguageResource(4, 205); }
        }

        /// <summary>
        /// Default aday bilgilerini getirir
        /// </summary>
        /// <returns></returns>
        public IDOfLeadInfo GetDefaultLeadInfo()
        {
            // The as cast turns any result that is not an IDOfLeadInfo, including null, into null,
            // so callers get null rather than an exception.
            return InvokeBll(BLLCRM.CRM_MONITORINGLEAD, "GetDefaultLeadInfo") as IDOfLeadInfo;
        }

        /// <summary>
        /// Aday Bilgilerini GetLeadInfo methodu ile aldigimiz degerleridir.
        /// </summary>
        /// <param name="CRMUserCodes"></param>
        /// <param name="BeginDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public IDOfLeadInfo GetLeadInfo(string[] CRMUserCodes, DateTime BeginDate, DateTime EndDate)
        {
            // The three arguments go to the business method named by the string, in this order and
            // unchanged. The dates are not checked here, so a BeginDate after EndDate is passed
            // through as given.
            return InvokeBll(BLLCRM.CRM_MONITORINGLEAD, "GetLeadInfo", CRMUserCodes, BeginDate, EndDate) as IDOfLeadInfo;
        }
    }
}
