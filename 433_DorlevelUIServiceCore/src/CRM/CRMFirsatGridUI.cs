/*
 * Lists opportunity records in a grid that leads with a customer selection column. It shares its
 * business object name with CRMFirsatCariSecGridUI and CRMOpportunityInfoUI, and its caption
 * resource with CRMFirsatCariSecGridUI.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Catalog;


namespace Dorlevel.UIService.Core.CRM
{
    public class CRMFirsatGridUI : GridNECOUI<CRMFirsatUIPOPS>
    {
        #region Partial Methods

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new Dorlevel.Core.LanguageResource(42, 1860); }
        }
        #endregion

        /// <summary>
        /// Columns come in this sequence: the SelectCustomer column, the opportunity Code and
        /// Description, then customer code and name, sales level, sales values, probability, status
        /// text, UserName, marketing activity and loss cause. Each NECOPOPS key is looked up only
        /// when the iterator runs.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectCustomer"];
                yield return NECOPOPS["Code"];
                yield return NECOPOPS["Description"];
                yield return NECOPOPS["CustomerCode"];
                yield return NECOPOPS["CustomerName"];
                yield return NECOPOPS["SalesLevelDescription"];
                yield return NECOPOPS["SalesValues"];
                yield return NECOPOPS["Probability"];
                yield return NECOPOPS["STATUSASSTRING"];
                yield return NECOPOPS["UserName"];
                yield return NECOPOPS["MarketingActivityName"];
                yield return NECOPOPS["LossCauseDescription"];
            }
        }
    }
}
