/*
 * Builds the full import entry set on IDOfImport by reusing the two BaseImportPOPS entries and
 * adding four entries with no settings.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Common
{
    public class ImportPOPS : NECOPOPS
    {
        public ImportPOPS() :
            base(typeof(IDOfImport))
        { }

        protected override void DoInit()
        {
            // A BaseImportPOPS is created on each DoInit call only to read FileName and
            // EncryptWithPass by key, so their labels live in one place.
            BaseImportPOPS import = new BaseImportPOPS();
            Add("FileName", import["FileName"]);
            Add("EncryptWithPass", import["EncryptWithPass"]);
            Add("DMTypeName", new NECOPOPForDAL() );
            Add("Filters", new NECOPOPForDAL());
            Add("ID", new NECOPOPForDAL());
            Add("Orders", new NECOPOPForDAL());
        }
    }
}
