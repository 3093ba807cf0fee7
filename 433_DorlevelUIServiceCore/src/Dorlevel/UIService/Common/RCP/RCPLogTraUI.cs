using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Common.RCP;
using Dorlevel.DAL.Common.RCP;

namespace Dorlevel.UIService.Common.RCP
{
    /// <summary>
    /// Her ekranda CRUD işlemi yapılırken new, update ve delete 
    /// fonksiyonlarını çağıran metodları içerir
    /// </summary>
    /// <typeparam name="gtPOP"></typeparam>
    /// <typeparam name="gtDAL"></typeparam>
    public class RCPLogTraUI<gtPOP, gtDAL> : NECOUI<gtPOP> 
        where gtPOP : RCPLogTraPOPS<gtDAL>
        where gtDAL : TblRCPLogTraDAL
    {
        /// <summary><see cref="Dorlevel.Core.UI.UserInteractionControl.BusinessObjectTypeName"/> burada ezilmelidir.</summary>
        public override string BusinessObjectTypeName
        {
            // Every closed form of this generic class shares this one data module and caption.
            get { return Dorlevel.Catalog.Catalogs.DM.Common.RCPLOGTRA_DM; }
        }

        /// <summary>
        ///  title caption
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(26); }
        }

        /// <summary>
        /// Veriyi yaz.
        /// </summary>
        /// <param name="recordDAL"></param>
        public void InsertRecord(gtDAL recordDAL)
        {
            // The BLL "InsertRecord" method is invoked by name, and its return value is discarded.
            // The gtDAL constraint limits the record to TblRCPLogTraDAL types.
            base.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.RCPLOGTRA_DM, "InsertRecord", recordDAL);
        }
    }
}
