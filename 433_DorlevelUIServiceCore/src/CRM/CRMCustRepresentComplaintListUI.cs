/*
 * Binds CRMCustRepresentComplaintListPOPS and IFDOfCRMCustRepresentComplaintList to CRMFilterUI
 * under the type CRM_CUST_REPRESENT_COMPLAINT_LIST, with a caption from CRM resource 1115; all
 * list and filter behaviour is inherited.
 */
using static Dorlevel.Catalog.Catalogs.IDM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    public class CRMCustRepresentComplaintListUI : CRMFilterUI
        <CRMCustRepresentComplaintListPOPS,
        Dorlevel.DAL.Core.CRM.IFDOfCRMCustRepresentComplaintList>
    {
        public override string BusinessObjectTypeName
        {
            get { return CRM_CUST_REPRESENT_COMPLAINT_LIST; }
        }

         public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource((int)CRMResourceTypes.CRM_RESOURCE, 1115);
            }
        }
    }
}
