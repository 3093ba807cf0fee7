/*
 * Binds CustomerPNotesFilterUI to IFDOfPNotesListAtCollectionPOPS and IFDOfPNotesListAtCollection,
 * names its catalog entry and caption, and adds CheckStateHasReturn as a direct business-layer
 * query.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CustomerPNotesListAtCollectionUI : CustomerPNotesFilterUI<IFDOfPNotesListAtCollectionPOPS, IFDOfPNotesListAtCollection>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.CUST_PNOTES_LIST_ATCOLLECTION;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(7, 181); }
        }

        public bool CheckStateHasReturn()
        {
            // No result is cached, so each call reaches the business layer again; a null or
            // non-bool return makes the unboxing cast throw.
            return (bool)InvokeBll(Catalog.Catalogs.DM.Common.PRGOZELPRM_DM, "CheckStateHasReturn");
        }
    }
}
