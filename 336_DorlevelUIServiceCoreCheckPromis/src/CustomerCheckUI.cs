/*
 * Binds CheckPNoteUI to CustomerCheckPOPS, supplying only the DM catalog entry for its business
 * object and a caption; all other behaviour is inherited.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public class CustomerCheckUI : CheckPNoteUI<CustomerCheckPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustomerCheckEDM;
            }
        }

        public override LanguageResource Caption
        {
            // A new LanguageResource is created on every read.
            get { return new LanguageResource(9, 1338); }
        }
    }
}
