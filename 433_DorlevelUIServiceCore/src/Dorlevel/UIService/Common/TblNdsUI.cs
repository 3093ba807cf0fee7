/*
 * Supplies a shared grid layout and caption for NDS parameter-group screens, and subclasses choose
 * the catalog. NdsTSUI uses the layout as it stands, while UINDSGridUI replaces the column list
 * with its own.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.Core;

namespace Dorlevel.UIService.Common
{
    /// <summary>
    /// Nds sorgularında view detailed işleminde iki objeden veri yaratırken kullancağımız base class
    /// </summary>
    public abstract class TblNdsUI<gtPOPS> : GridNECOUI<gtPOPS> where gtPOPS : POPS.Common.TblNdsPOPS
    {
        /// <summary>
        /// NECOUI base sinifinin düzenlemesi
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            // Yields nineteen columns. They start with the Number, Text, Date, Int and Flag value
            // fields and end with the module, program, trace, branch, user and update-token
            // fields. Each string is a key into NECOPOPS, so a renamed POPS property needs its key
            // changed here.
            get
            {
                yield return NECOPOPS["Number"];
                yield return NECOPOPS["Text1"];
                yield return NECOPOPS["Text2"];
                yield return NECOPOPS["Text3"];
                yield return NECOPOPS["Date1"];
                yield return NECOPOPS["Int1"];
                yield return NECOPOPS["Int2"];
                yield return NECOPOPS["Int3"];
                yield return NECOPOPS["Int4"];
                yield return NECOPOPS["Flag1"];
                yield return NECOPOPS["Flag2"];
                yield return NECOPOPS["Flag3"];
                yield return NECOPOPS["OrgNumber"];
                yield return NECOPOPS["ModuleId"];
                yield return NECOPOPS["ProgramId"];
                yield return NECOPOPS["TraceId"];
                yield return NECOPOPS["BranchId"];
                yield return NECOPOPS["UserId"];
                yield return NECOPOPS["UpdateToken"];
            }
        }

        /// <summary>
        /// CAPTION=Parametre Grubu
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(0, 3338); }
        }
    }
}
