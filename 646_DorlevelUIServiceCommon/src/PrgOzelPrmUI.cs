using Dorlevel.POPS;
using Dorlevel.POPS.Common;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.DM.Common;

namespace Dorlevel.UIService.Common
{
    public class PrgOzelPrmUI : NECOUI<PrgOzelPrmPOPS>
    {
        /// <summary>
        /// Pops Tipi Atributunun HATAYA Atanması MANDATORY
        /// </summary>
        public override string BusinessObjectTypeName
        {
            get
            {
                // Taken from the shared catalog constant, not a literal.
                return Catalogs.DM.Common.PRGOZELPRM_DM;
            }
        }

        /// <summary>
        /// UI Nin Doğru ÇAlışabilmesi İçin Caption'ın Set Edilmesi MANDATORY
        /// </summary>
        public override Dorlevel.Core.LanguageResource Caption
        {
            get
            {
                // Built anew on each read; the title comes from a resource number, not literal
                // text.
                return new global::Dorlevel.Core.LanguageResource(2585);
            }
        }
    }
}
