/*
 * Binds the check and promissory-note grid base to the UIMSenPOPS properties, the UIMSENDM object
 * type and a caption.
 */
namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    using Catalogs = Dorlevel.Catalog.Catalogs;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Core.CheckPromissoryNotes;
    using Dorlevel.POPS.Core.CheckPromissoryNotes;

    public class MSenGridUI : CekSenGridUI<UIMSenPOPS>
    {
        public override string BusinessObjectTypeName => 
            Catalogs.DM.Core.CheckPromissoryNotes.UIMSENDM;

        public override LanguageResource Caption =>
            new LanguageResource(7, 0x20f);
    }
}
