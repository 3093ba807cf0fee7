/*
 * Builds the full export field set by taking FileName, Description and EncryptWithPass from a new
 * BaseExportPOPS. Four more entries follow, DMTypeName, Filters, ID and Orders, each created
 * without a LanguageResource.
 */
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Common
{
    public class ExportPOPS : NECOPOPS
    {
        public ExportPOPS()
            : base(typeof(DAL.Common.IDOfExport))
        {
        }

        protected override void DoInit()
        {
            BaseExportPOPS baseExportPOPS = new BaseExportPOPS();
            Add("FileName", baseExportPOPS["FileName"]);
            Add("Description", baseExportPOPS["Description"]);
            Add("EncryptWithPass", baseExportPOPS["EncryptWithPass"]);

            Add("DMTypeName", new NECOPOPForDAL());
            Add("Filters", new NECOPOPForDAL());
            Add("ID", new NECOPOPForDAL());
            Add("Orders", new NECOPOPForDAL());
        }
    }
}
