/*
 * Generic UI for RCPConsTra records with a caption, a business object name and one call that
 * inserts a record by passing its DAL object to InvokeBll.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.POPS.Common.RCP;
using Dorlevel.Catalog;

namespace Dorlevel.UIService.Common.RCP
{
    public class RCPConsTraUI<gtPOP,gtDAL>
        : Dorlevel.Core.UI.NECOUI<gtPOP>
        where gtPOP : RCPConsTraPOPS<TblRCPConsTraDAL>
        where gtDAL : TblRCPConsTraDAL
    {
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Common.RCPCONSTRA_DM; }
        }

        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(1224); }
        }

        /// <summary>
        /// The parameter is typed as gtDAL, so callers must pass a TblRCPConsTraDAL or a subtype,
        /// and nothing is returned.
        /// </summary>
        public void InsertRecord(gtDAL recordDAL)
        {
            // This call goes to RCPCONSTRA_DM, which
            // BusinessObjectTypeName returns.
            InvokeBll(Catalogs.DM.Common.RCPCONSTRA_DM, "InsertRecord", recordDAL);
        }

    }
}
