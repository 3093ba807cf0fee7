/*
 * Field set for TBLCRMFIRSATDAL that gets its entries from CustomFieldPOP, optionally built from
 * supplied custom fields.
 */
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;

namespace Dorlevel.POPS.Core.CRM
{
    public class TBLCRMFIRSATPOPS : CustomFieldPOP<TBLCRMFIRSATDAL>
    {
        public TBLCRMFIRSATPOPS() { }
        public TBLCRMFIRSATPOPS(CustomFields customFields) : base(customFields) { }
    }
}
