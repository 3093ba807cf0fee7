// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StokKod4 nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StokKod4UI : TSReportingGroupUI<StokKod4POPS,StokKod4DAL>
    {
        /// <summary>
        /// StokKod4 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 1759); }
        }

        public override string BusinessObjectTypeName
        {
            // Must stay INV_CODE_4, matching StokKod4POPS and StokKod4DAL given to
            // TSReportingGroupUI above.
            get { return Catalogs.DM.Core.Inventory.INV_CODE_4; }
        }
    }
}
