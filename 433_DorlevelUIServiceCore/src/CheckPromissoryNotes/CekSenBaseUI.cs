/*
 * Defines one fixed column layout for the input grids of the four check and promissory note
 * screens, which inherit it without change. Each column is fetched from NECOPOPS by a
 * _BaseCheckPromissoryNotes key and yielded in display order.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Each subclass picks its POPS type, which must derive from UICekSenBasePOPS.
    /// </summary>
    public abstract class CekSenBaseUI<POPType> : InputGridNECOUI<POPType> where POPType : UICekSenBasePOPS
    {
        public override IEnumerable<NECOPOP> GridColumns
        {
            // This is a lazy iterator, so the NECOPOPS lookups run again on every enumeration, not
            // when the property is read.
            get
            {
                // The first group holds the payment type, the person, and the amount columns:
                // balance, rate and totals.
                yield return NECOPOPS[_BaseCheckPromissoryNotes.PAY_TYPE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.PER_CODE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.PER_NAME];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.BALANCE_CURR];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.EXCHANGE_RATE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.TOTAL_CURR];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.TOTAL];

                // The second group holds the note number and its date and day fields.
                yield return NECOPOPS[_BaseCheckPromissoryNotes.NOTE_NR];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.VALUE_DATE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.DUE_DATE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.DUE_DAYS];

                // The last group holds the payment code and name.
                yield return NECOPOPS[_BaseCheckPromissoryNotes.PAY_CODE];
                yield return NECOPOPS[_BaseCheckPromissoryNotes.PAY_NAME];
            }
        }
    }
}
