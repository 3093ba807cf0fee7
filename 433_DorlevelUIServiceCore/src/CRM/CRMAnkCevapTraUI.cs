/*
 * Binds the generic NECOUI screen to CRMAnkCevapTraPOPS, overriding only the business object type
 * name, taken from the CRM catalog, and the caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// CRMAnkCevapTraUI
    /// </summary>
    public class CRMAnkCevapTraUI : NECOUI<CRMAnkCevapTraPOPS>
    {
        /// <summary><see cref="Dorlevel.Core.UI.UserInteractionControl.BusinessObjectTypeName"/> burada ezilmelidir.</summary>
        public override string BusinessObjectTypeName
        {
            get { return Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYANSWERTRADM; }
        }

        /// <summary>
        ///  title caption
        /// </summary>
        public override LanguageResource Caption
        {
            // A new LanguageResource is built on every read of Caption.
            get { return new LanguageResource(42, 1179); }
        }
    }
}
