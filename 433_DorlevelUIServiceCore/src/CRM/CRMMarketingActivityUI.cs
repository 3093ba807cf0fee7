// OZET Dorlevel.UIService.Core.CRM
using Dorlevel.Catalog;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;


namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CRMMarketingAct nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class CRMMarketingActivityUI : CRMFilterUI<IFDOfCrmMarketingActPOPS,IFDOfCrmMarketingAct>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Comes from the IDM catalog, not DM. This name and the IFDOfCrmMarketingAct type
            // given to CRMFilterUI must be changed as a pair.
            get { return Catalogs.IDM.Core.CRM.CRM_MARKETINGACTIVITY_LIST; }
        }

        /// <summary>
        /// IFDCrmMarketingAct nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 902); }
        }
    }
}
