/*
 * Editable grid for customer representative relations, sharing its business object type and
 * caption with CustRepresantRelUI. GridColumns is an iterator, so each column is looked up in
 * NECOPOPS only when a caller enumerates it, and the lookup runs again on every enumeration. The
 * columns come in a fixed order: open-record button, code type, code, representative and
 * representative name.
 */
namespace Dorlevel.UIService.Core.CRM
{
    using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.POPS.Core.CRM;
    using System.Collections.Generic;

    /// <summary>
    /// CustRepresantRelGrid Grid UI.
    /// </summary>
    public class CustRepresantRelGridUI : InputGridNECOUI<CustRepresantRelPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // This is the same UI-level type that CustRepresantRelUI reports, so both screens
                // resolve to one business object.
                return CRM_UICUSTREPRESANTREL;
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1110);
            }
        }

        /// <summary>
        /// Localler button, izinlerde düzenlenebilir.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            // Because of deferred execution, a missing key only surfaces when the sequence is
            // enumerated, not when the property is read.
            get
            {
                yield return NECOPOPS["OpenRecordButton"];
                yield return NECOPOPS["CODETYPEDESCASSTRING"];
                yield return NECOPOPS["CODE"];
                yield return NECOPOPS["CUSTREPRESANT"];
                yield return NECOPOPS["CUSTREPRESANTNAME"];
            }
        }
    }
}
