using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory
{
    /// <summary>
    /// StGrup Lookup UI-Service class
    /// </summary>
    public class StGrupLUUI : ReportingGroupLUUI<StGrupPOPS, StGrupDAL>
    {
        /// <summary>
        /// Awaited by base class. Returns the form's dialog caption. Required.
        /// </summary>
        public override LanguageResource GetCaption()
        {
            // Only the caption is overridden. Columns, order and data access come from
            // ReportingGroupLUUI, using StGrupPOPS and StGrupDAL.
            return new LanguageResource(4, 2296);
        }
    }
}
