// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StokKod2 nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StokKod2UI : TSReportingGroupUI<StokKod2POPS, StokKod2DAL>
    {
        /// <summary>
        /// StokKod2 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 26); }
        }

        public override string BusinessObjectTypeName
        {
            // The digit must match the class name, here INV_CODE_2. A sibling copied without this
            // change would serve another stock code's data.
            get { return Catalogs.DM.Core.Inventory.INV_CODE_2; }
        }
    }
}
