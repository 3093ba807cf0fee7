/*
 * Input grid for monitoring leads, built on CRMAdayUIPOPS. It gives the column set, a single
 * ordering column, the business object type name and the caption. Columns and ordering come from
 * iterators that look up NECOPOPS entries by string key each time they are enumerated.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Inherits from InputGridNECOUI instead of the GridNECOUI used by the survey grids, and
    /// declares no select or sort behaviour of its own beyond these overrides.
    /// </summary>
    public class CRMMonitoringLeadGridUI : InputGridNECOUI<CRMAdayUIPOPS>
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The columns are yielded in this order, starting with SelectLead. SalesValues and
                // FXSalesValue appear as separate columns, each with its own name column before
                // it.
                yield return NECOPOPS["SelectLead"];
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["MarketingActivityName"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["SalesLevelDescription"];
                yield return NECOPOPS["LossCauseDescription"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["Probability"];
                yield return NECOPOPS["SalesValues"];
                yield return NECOPOPS["FXName"];
                yield return NECOPOPS["FXSalesValue"];
                yield return NECOPOPS["EstimatedClosingDate"];
                yield return NECOPOPS["ClosingDate"];
                yield return NECOPOPS["PRIVATEASSTRING"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["StatusDate"];
            }
        }

        /// <summary>
        /// StatusDate is the only ordering column, so rows are ordered by status date alone. It is
        /// also the last entry in GridColumns.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["StatusDate"];
            }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_CRMCANDIDATEUI; }
        }

        public override LanguageResource Caption
        {
            // This caption uses a different first number from the other CRM UIs here.
            get { return new LanguageResource(4, 205); }
        }
    }
}
