/*
 * Defines a grid for picking an opportunity record, bound to the same opportunity business object
 * and caption resource as CRMFirsatGridUI. Its overrides hand the business object name, the
 * caption and the column list to the GridNECOUI base.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.BLL.Core.CRM;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Catalog;


namespace Dorlevel.UIService.Core.CRM
{
    public class CRMFirsatCariSecGridUI : GridNECOUI<CRMFirsatCariSecUIPOPS>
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

        #region Custom Methods

        /// <summary>
        /// The grid starts with the SelectOppRecord column. Unlike CRMFirsatGridUI, it has no
        /// opportunity code or customer code column. Keys are resolved only when the sequence is
        /// enumerated.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectOppRecord"];
                yield return NECOPOPS["Description"];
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
        #endregion
    }
}
