/*
 * Editable grid for accounting groups, bound to the MUGRUP business object, that shows group code,
 * name and English name. The same three properties are listed both as display columns and as input
 * columns, so every field shown can also be entered in the grid.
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
    public class MuGrupGridUI : InputGridNECOUI<MuGrupPOPS>
    {
        #region Data definition fields and parameters and Framework Controls

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(12, 1142);
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Accounting.MUGRUP;
            }
        }

        #endregion Data definition fields and parameters and Framework Controls

        #region Grid Columns

        /// <summary>
        /// Columns are looked up in NECOPOPS by property name string, so these names must match the
        /// entries of the bound MuGrupPOPS.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["GroupName"];
                yield return NECOPOPS["GroupNameinEnglish"];
            }
        }

        #endregion Grid Columns

        #region Input Grid Columns
        /// <summary>
        /// These are listed in the same order as GridColumns; a property added only to GridColumns
        /// is not part of this input set.
        /// </summary>
        public override IEnumerable<NECOPOP> GridInputColumns
        {
            get
            {
                yield return NECOPOPS["GroupCode"];
                yield return NECOPOPS["GroupName"];
                yield return NECOPOPS["GroupNameinEnglish"];
            }
        }
        #endregion Input Grid Columns
    }
}
