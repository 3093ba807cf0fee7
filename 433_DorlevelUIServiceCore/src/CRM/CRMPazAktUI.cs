/*
 * Binds the TSNECOUI base to CRMPazAktPOPS, naming the marketing activity data object from the CRM
 * catalog and supplying a fixed caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CRMPazAktUI
    /// </summary>
    public class CRMPazAktUI : TSNECOUI<CRMPazAktPOPS>
    {
        /// <summary><see cref="Dorlevel.Core.UI.UserInteractionControl.BusinessObjectTypeName"/> burada ezilmelidir.</summary>
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_MARKETINGACTIVITYDM; }
        }

        /// <summary>
        ///  title caption
        /// </summary>
        public override LanguageResource Caption
        {
            // This is the same caption resource that UICRMPazAktUI uses, built anew on every read.
            get { return new LanguageResource(42, 148); }
        }
    }
}
