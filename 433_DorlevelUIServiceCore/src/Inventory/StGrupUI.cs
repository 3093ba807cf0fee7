// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StGrup nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StGrupUI : TSReportingGroupUI<StGrupPOPS,StGrupDAL>
    {
        /// <summary>
        /// StGrup nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 1142); }
        }

        public override string BusinessObjectTypeName
        {
            // Stock groups use INV_GRP_CODE, not one of the numbered INV_CODE_n names used by the
            // StokKod screens.
            get { return Catalogs.DM.Core.Inventory.INV_GRP_CODE; }
        }

    }
}
