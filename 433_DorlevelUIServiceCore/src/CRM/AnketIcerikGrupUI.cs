// OZET Dorlevel.UIService.Core.CRM
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Anket İçerik Grubu nesnesi için User Interface Service uygulama nesnesidir.
    /// </summary>
    public class AnketIcerikGrupUI : TSReportingGroupUI<AnketIcerikGrupPOPS,CRMANKICERIKGRUPDAL>
    {
        /// <summary>
        /// Önbelleğe alınacak nesnelerin kayıt edildiği alan.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // Pairs the survey content group name with CRMANKICERIKGRUPDAL given to
            // TSReportingGroupUI. Change the name and the DAL together.
            get { return Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTGROUP; }
        }

        /// <summary>
        /// Anket İçerik Grubu nesnesinin caption bilgisini üretir.
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get { return new LanguageResource(42, 1134); }
        }
    }
}
