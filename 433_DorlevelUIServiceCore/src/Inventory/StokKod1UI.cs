// OZET Dorlevel.UIService.Core.Inventory
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.Inventory
{
    /// <summary>
    /// StokKod1 nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class StokKod1UI : TSReportingGroupUI<StokKod1POPS,StokKod1DAL>
    {
        /// <summary>
        /// StokKod1 nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(4, 24); }
        }

        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.Inventory.INV_CODE_1; }
        }

        /// <summary>
        /// Workflow tanımlarını içeren servis bilgisi.
        /// </summary>
        public override string BusinessWFServiceName
        {
            // Unlike StokKod2 to StokKod5, this screen names a workflow service. The string gives
            // the type, then the assembly, and nothing checks it at compile time.
            get { return "Dorlevel.Workflow.WFManagerService,RCSystem"; }
        }
    }
}
