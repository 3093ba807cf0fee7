/*
 * Internal read-only data manager for SIPANADAL, built on NECODMReadOnly with no additions.
 */
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Invoice;

namespace Dorlevel.DM.Core.Invoice
{
    internal class SIPANADM: NECODMReadOnly<SIPANADAL>
    {
    }
}
