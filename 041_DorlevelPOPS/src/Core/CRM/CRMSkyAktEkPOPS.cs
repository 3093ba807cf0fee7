/*
 * Exposes the custom fields of TBLCRMSkyAktEkDAL through CustomFieldPOP, built either empty or
 * from a given CustomFields set.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public sealed class CRMSkyAktEkPOPS : CustomFieldPOP<TBLCRMSkyAktEkDAL>
    {
        public CRMSkyAktEkPOPS()
        {

        }

        public CRMSkyAktEkPOPS(CustomFields customFields) : base(customFields)
        {

        }
    }
}
