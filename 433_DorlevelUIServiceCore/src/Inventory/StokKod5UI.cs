// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StokKod5 nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StokKod5UI : TSReportingGroupUI<StokKod5POPS,StokKod5DAL>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Must stay INV_CODE_5, matching the POPS and DAL types. Member order here differs
            // from the siblings but has no effect.
            get { return Catalogs.DM.Core.Inventory.INV_CODE_5; }
        }

        /// <summary>
        /// StokKod5 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 1760); }
        }
    }
}
