/*
 * Defines three user-facing export entries, FileName, Description and EncryptWithPass, each with
 * its own label and bound to IDOfExport. ExportPOPS takes these entries from a fresh instance
 * instead of redefining them.
 */
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;

namespace Dorlevel.POPS.Core.Common
{
    public class BaseExportPOPS : NECOPOPS
    {
        public BaseExportPOPS()
            : base(typeof(IDOfExport))
        {
        }

        protected override void DoInit()
        {
            Add("FileName",
                new NECOPOPForDAL() { LanguageResource = new LanguageResource(787) });
            Add("Description",
                new NECOPOPForDAL() { LanguageResource = new LanguageResource(2596) });
            Add("EncryptWithPass",
                new NECOPOPForDAL() { LanguageResource = new LanguageResource(1319) });
        }
    }
}
