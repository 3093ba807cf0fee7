/*
 * Ties CustomerCheckFilterUI to IFDOfCheckListAtCollectionPOPS and IFDOfCheckListAtCollection,
 * adds a catalog entry and a caption, and exposes CheckStateHasReturn as a pass-through query to
 * the business layer.
 */
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerCheckListAtCollectionUI : CustomerCheckFilterUI<IFDOfCheckListAtCollectionPOPS, IFDOfCheckListAtCollection>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_CHECK_LIST_ATCOLLECTION;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(9, 181); }
        }

        public bool CheckStateHasReturn()
        {
            // The method is named by a string, so a rename in the business layer is not caught at
            // compile time; a non-bool result makes the cast throw.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
