/*
 * Editable grid for journal voucher lines, bound to the MUHFIS_EKR_GRIDDM business object. It
 * lists row action columns for editing, removing and inserting lines above or below. These are
 * followed by sequence, account, descriptions, debit/credit text, quantity, amount, FX value and
 * FX name, and rows are sorted by sequence number.
 */
using System.Collections.Generic;
using Dorlevel.POPS;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Catalog;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.UIService.Core.Accounting
{
    public class MuhFisGridUI : InputGridNECOUI<MuhFisEkrGridPOPS>
    {
        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(12, 37);
            }
        }

        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.Accounting.MUHFIS_EKR_GRIDDM;
            }
        }

        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // The four action columns are listed first; the rest are data fields fetched from
                // NECOPOPS by property name.
                yield return NECOPOPS["EditItem"];
                yield return NECOPOPS["RemoveItem"];
                yield return NECOPOPS["AddAbove"];
                yield return NECOPOPS["AddBelow"];
                yield return NECOPOPS["SequenceID"];
                yield return NECOPOPS["AccountCode"];
                yield return NECOPOPS["AccountName"];
                yield return NECOPOPS["Description1"];
                yield return NECOPOPS["Description2"];
                yield return NECOPOPS["DebitCreditAsString"];
                yield return NECOPOPS["Quantity"];
                yield return NECOPOPS["Amount"];
                yield return NECOPOPS["FXValue"];
                yield return NECOPOPS["FXNameAsString"];

            }
        }

        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // Sorting by SequenceID rather than by account code keeps the voucher lines in
                // their sequence order.
                yield return NECOPOPS["SequenceID"];
            }
        }
    }
}
