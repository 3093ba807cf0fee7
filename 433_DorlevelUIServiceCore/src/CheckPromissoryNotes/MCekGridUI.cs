/*
 * Binds a grid screen over UIMCekPOPS to the UIMCEKDM business object type and a caption resource;
 * all other grid behaviour comes from CekSenGridUI.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Core;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class MCekGridUI : CekSenGridUI<UIMCekPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKDM; }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 527); }
        }
    }
}
