/*
 * Catalog definition UI over CatalogPOPS and the catalog business object type. It also lets
 * callers fetch the catalog context table through the business layer.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.B2B;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.B2B.LookUpCatalog;
using System.Data;

namespace Dorlevel.UIService.Core.B2B.LookUpCatalog
{
    /// <summary>
    /// Katalog tanimlama UI.
    /// </summary>
    public class CatalogUI : NECOUI<CatalogPOPS>
    {
        public override string BusinessObjectTypeName => CATALOG_DM;

        /// <summary>
        /// Because of the `as` cast, a result that is not a DataTable gives null rather than an
        /// exception.
        /// </summary>
        public DataTable GetCatalogContext() => InvokeBll(BusinessObjectTypeName, "GetCatalogContext") as DataTable;

        public override LanguageResource Caption => new LanguageResource(44, 1535);
    }
}
