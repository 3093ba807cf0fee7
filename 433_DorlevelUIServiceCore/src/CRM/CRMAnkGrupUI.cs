using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    /// <summary>
    /// Class defined to implement user interface business object for Crm Anket Group.
    /// </summary>
    public class CRMAnkGrupUI : NECOUI<CRMAnkGrupPOPS>
    {
        /// <summary>
        /// Class defined to get business type name.
        /// </summary>
        public override string BusinessObjectTypeName
        {
            // The base screen identifies its business object by this type name, so changing it
            // points the survey group screen at another object.
            get { return Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYCATEGORY; }
        }

        /// <summary>
        /// Class defined to get user interface caption.
        /// </summary>
        public override LanguageResource Caption
        {
            // A new resource object is built on every read; the caption text is defined by the
            // resource pair, not by this class.
            get { return new LanguageResource(42, 1842); }
        }
    }
}
