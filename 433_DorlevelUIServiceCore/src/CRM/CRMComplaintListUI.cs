/*
 * Binds the CRM complaint list screen to its interface catalog type name and caption. Filtering is
 * inherited from CRMFilterUI, parameterized with the complaint list property set and
 * IFDOfCRMComplaintList.
 */
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;

namespace Dorlevel.UIService.Core.CRM
{
    using IDM = Dorlevel.Catalog.Catalogs.IDM;

    public class CRMComplaintListUI : CRMFilterUI<CRMComplaintListPOPS, IFDOfCRMComplaintList>
    {
        #region Protected Properties
        public override string BusinessObjectTypeName
        {
            get { return IDM.Core.CRM.CRM_COMPLAINT_LIST; }
        }

        public override LanguageResource Caption
        {
            get
            {
                return new LanguageResource(42, 1026);
            }
        }
        #endregion
    }
}
