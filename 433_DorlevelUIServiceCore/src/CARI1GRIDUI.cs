/*
 * Editable grid over CARI1POPS that shows four columns (code, district, province, address) and
 * names its business object type by a literal string.
 */
namespace Dorlevel.UIService.Core
{
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core;
    using System.Collections.Generic;

    public class CARI1GRIDUI : InputGridNECOUI<CARI1POPS>
    {
        public override IEnumerable<NECOPOP> GridColumns =>
    new NECOPOP[]
    {
        NECOPOPS["KOD"],
        NECOPOPS["ILCE"],
        NECOPOPS["IL"],
        NECOPOPS["ADRES"],
    };

        /// <summary>
        /// The type is given as a "type, assembly" string literal rather than a catalog constant.
        /// </summary>
        public override string BusinessObjectTypeName => "Dorlevel.Core.CARI1DM, RCBusiness";

        public override LanguageResource Caption => new LanguageResource(1);
    }
}
