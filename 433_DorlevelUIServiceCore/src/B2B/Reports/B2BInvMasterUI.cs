// OZET Dorlevel.UIService.Core.B2B.Reports
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Common;

namespace Dorlevel.UIService.Core.B2B.Reports
{
    /// <summary>
    /// B2BInvMaster nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class B2BInvMasterUI : B2BFilterUI<B2BInvMasterPOPS, IFDOfB2BInvMaster>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName 
        {
            // Comes from the IDM catalog. This name, B2BInvMasterPOPS and IFDOfB2BInvMaster given
            // to B2BFilterUI belong together.
            get { return Catalogs.IDM.Core.B2B.INV_MASTER; }
        }

        /// <summary>
        /// B2BInvMaster nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(44, 1273); }
        }
    }
}
