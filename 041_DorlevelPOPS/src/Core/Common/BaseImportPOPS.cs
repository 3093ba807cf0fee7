/*
 * Registers the two base import entries, FileName and EncryptWithPass, each with its own
 * LanguageResource, against IDOfImport. ImportPOPS reads both back through the indexer instead of
 * defining them again.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Common
{
    public class BaseImportPOPS : NECOPOPS
    {
        public BaseImportPOPS() :
            base(typeof(IDOfImport))
        {
        }

        protected override void DoInit()
        {
            Add("FileName", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(787)
            });
            Add("EncryptWithPass", new NECOPOPForDAL
            {
                LanguageResource = new Dorlevel.Core.LanguageResource(1319)
            });
        }
    }
}
