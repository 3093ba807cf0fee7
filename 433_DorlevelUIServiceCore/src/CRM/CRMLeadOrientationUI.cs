/*
 * Reuses the CRMBaseOrientationUI lookups for users, activities and counters, and overrides only
 * the business object name and the caption.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.Catalog;

    /// <summary>
    /// CRMLeadOrientationUI
    /// </summary>
    public class CRMLeadOrientationUI : CRMBaseOrientationUI<CRMLeadOrientationPOPS, IDOfCRMLeadOppOrientation>
    {
        /// <summary>
        /// BusinessObjectTypeName
        /// </summary>
        public override string BusinessObjectTypeName
        {
             // This BLL catalog entry takes the place of the base class's CRM_ORIENTATION.
             get { return Catalog.Catalogs.BLL.Core.CRM.CRM_LEADORIENTATION; }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public override LanguageResource  Caption
        {
            get { return new LanguageResource(42, 1607); }
        }
    }
}
