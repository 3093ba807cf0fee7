/*
 * Generic base UI for consumption user transaction records. Its constraints tie the POPS type to
 * the matching DAL type. InsertRecord sends one typed DAL record to the business layer's
 * InsertRecord under the fixed business object type.
 */
namespace Dorlevel.UIService.Common.RCP
{
    using static Dorlevel.Catalog.Catalogs.DM.Common;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.DAL.Common.RCP;
    using Dorlevel.POPS.Common.RCP;

    public class BaseRCPConsUserTraUI<gtPOP, gtDAL> : NECOUI<gtPOP> where gtPOP : BaseRCPConsUserTraPOPS<gtDAL>
                                                        where gtDAL : BaseRCPConsUserTraDAL
    {
        public override string BusinessObjectTypeName => BASERCPCONSUSERTRA_DM;

        public override LanguageResource Caption => new LanguageResource(0x4c8);

        public void InsertRecord(gtDAL recordDAL) => base.InvokeBll(BASERCPCONSUSERTRA_DM, "InsertRecord", new object[] { recordDAL });
    }
}
