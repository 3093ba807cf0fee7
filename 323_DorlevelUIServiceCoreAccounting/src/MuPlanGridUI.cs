/*
 * Grid over chart-of-accounts entries, bound to the MUPLAN_GRID business object. It lists a
 * selection column followed by account fields such as code, descriptions, group, type, measurement
 * unit and working type. Rows are ordered by account code alone.
 */
using System.Collections.Generic;
using Dorlevel.POPS;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.Accounting
{
    public class MuPlanGridUI : InputGridNECOUI<MuPlanGridPOPS>
    {
        #region Data definition fields and parameters and Framework Controls

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(12, 101);
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Accounting.MUPLAN_GRID;
            }
        }

        #endregion Data definition fields and parameters and Framework Controls

        #region Grid Columns
        /// <summary>
        /// SelectMuPlan is listed ahead of the account code. Every entry, including the
        /// Updated-prefixed ones, is fetched from NECOPOPS by name, so renaming a property means
        /// changing its string here.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["SelectMuPlan"];
                yield return NECOPOPS["AccountCode"];
                yield return NECOPOPS["UpdatedAGM"];
                yield return NECOPOPS["AccountDesc"];
                yield return NECOPOPS["ForeignLangAccountDesc"];
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["UpdatedAccountType"];
                yield return NECOPOPS["UpdatedCurAccRelation"];
                yield return NECOPOPS["MeasurementUnit"];
                yield return NECOPOPS["UpdatedWorkingType"];
            }
        }
        #endregion Grid Columns

        #region Grid Order Columns
        /// <summary>
        /// Only AccountCode is listed, so it is the sole ordering key; the descriptive columns
        /// above do not affect row order.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                yield return NECOPOPS["AccountCode"];
            }
        }
        #endregion Grid Order Columns
    }
}
