/*
 * UI with no POPS for program information; its BusinessObjectTypeName names the
 * program-information business object, and it fetches information tables as a DataSet.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Common
{
    public class ProgramInformationUI : Dorlevel.Core.UI.NECOUI<NoNECOPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.BLL.Common.PROGRAM_INFORMATION; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(45); }
        }

        public System.Data.DataSet GetInformationTables()
        {
            // The as cast yields null if the result isn't a DataSet.
            return this.InvokeBll("GetInformationTables") as System.Data.DataSet;
        }
    }
}
