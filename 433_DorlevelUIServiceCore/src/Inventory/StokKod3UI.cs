// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StokKod3 nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StokKod3UI : TSReportingGroupUI<StokKod3POPS,StokKod3DAL>
    {
        /// <summary>
        /// StokKod3 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 1758); }
        }

        public override string BusinessObjectTypeName
        {
            // Pairs with the 3 in the class name. Copying a sibling means changing the class name,
            // POPS, DAL and this constant together.
            get { return Catalogs.DM.Core.Inventory.INV_CODE_3; }
        }
    }
}
