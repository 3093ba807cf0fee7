/*
 * Supplies a lookup UI for MuharefPOPS records backed by MUHAREFDAL, inheriting all
 * reporting-group lookup behaviour and overriding only the caption.
 */
namespace Dorlevel.LookUpUIService.Core.Accounting
{
    using Dorlevel.POPS.Core.Accounting;
    using Dorlevel.BLL.Core.Accounting;
    using Dorlevel.LookUpUIService.Common;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.Accounting;

    public class MuharefLUUI : ReportingGroupLUUI<MuharefPOPS, MUHAREFDAL>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(12, 650);
        }
    }
}
