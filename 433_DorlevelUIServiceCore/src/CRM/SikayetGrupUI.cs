// OZET Dorlevel.UIService.Core.CRM
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// SikayetGrup nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class SikayetGrupUI : TSReportingGroupUI<SikayetGrupPOPS,CRMSkyGrupDAL>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get { return Catalogs.DM.Core.CRM.CRM_COMPLAINTGROUP; }
        }

        /// <summary>
        /// SikayetGrup nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 996); }
        }
    }
}
