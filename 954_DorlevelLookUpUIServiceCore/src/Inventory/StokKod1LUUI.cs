/*
 * Binds ReportingGroupLUUI to StokKod1POPS and StokKod1DAL and overrides only GetCaption, so all
 * other lookup behaviour is inherited unchanged.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.LookUpUIService.Core.Inventory 
{
    public class StokKod1LUUI : ReportingGroupLUUI<StokKod1POPS, StokKod1DAL>
    {
        public override LanguageResource GetCaption()
        {
            return new LanguageResource(4, 494);
        }
    }
}
