/*
 * Binds CompanyPNotesFilterUI to IFDOfCompPNotesListIssuedToPOPS and IFDOfPNotesListGeneral,
 * overriding only the business object catalog name and the caption; the rest comes from the base
 * class.
 */
using Dorlevel.UIService.Core.CheckPromissoryNotes.Common;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.POPS.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes.Reports
{
    public class CompanyPNotesListIssuedToUI : CompanyPNotesFilterUI<IFDOfCompPNotesListIssuedToPOPS, IFDOfPNotesListGeneral>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // Read from the IDM catalog tree, as every report class in this folder does.
                return Catalog.Catalogs.IDM.Core.CheckPromissoryNotes.COMP_PNOTES_LIST_ISSUEDTO;
            }
        }

        public override LanguageResource Caption
        {
            get { return new LanguageResource(8, 169); }
        }
    }
}
