/*
 * Specialises CustomerCheckFilterUI for IFDOfCustCheckListIssuedSlipPOPS over
 * IFDOfCheckListGeneral. It supplies only a catalog name and a caption resource, and everything
 * else is inherited unchanged.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;


namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListIssuedSlipUI : CustomerCheckFilterUI<IFDOfCustCheckListIssuedSlipPOPS, IFDOfCheckListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_ISSUED_SLIP;
            }
        }

        public override LanguageResource Caption
        {
            // A new LanguageResource is created on every read rather than stored in a field.
            get { return new LanguageResource(9, 175); }
        }
    }
}
