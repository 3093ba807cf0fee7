using Dorlevel.POPS.Core.CRM;
using Dorlevel.POPS.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.LookUpUIService.Common;

namespace Dorlevel.LookUpUIService.Core.CRM
{
    /// <summary>
    /// Class that represents a LookupUI for <see cref="AnketIcerikGrupPOPS"/>.
    /// </summary>
    public class AnketIcerikGrupLUUI : ReportingGroupLUUI<AnketIcerikGrupPOPS, CRMANKICERIKGRUPDAL>
    {
        /// <summary>
        /// Gets Caption.
        /// </summary>
        public override Dorlevel.Core.LanguageResource GetCaption()
        {
            // Only the caption differs here; columns and sort order come from ReportingGroupLUUI.
            return new Dorlevel.Core.LanguageResource(42, 1113);
        }
    }
}
