/*
 * Closes CheckPNoteUI over CustomerPNotePOPS, which has to satisfy that class's CheckPNotePOPS
 * constraint. The class then overrides only the business object type name and the caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for Cusotmer P.Note Card.
    /// </summary>
    public class CustomerPNoteUI: CheckPNoteUI<CustomerPNotePOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.CustomerPNoteEDM;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // A new resource object is returned on every read.
                return new LanguageResource(LanguageTable.MNOTES, 1317); //Müşteri Senedi
            }
        }

    }
}
