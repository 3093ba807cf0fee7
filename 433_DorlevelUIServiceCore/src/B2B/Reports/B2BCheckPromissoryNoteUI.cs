    /*
     * Ties the check and promissory note report UI to its business object: B2BFilterUI is closed
     * over B2BCheckPromissoryNotePOPS and IFDOfB2BCheckPromissoryNote, and only the object name
     * and the caption are overridden here.
     */
    using static Dorlevel.Catalog.Catalogs.DM;
    using Dorlevel.Core;
    using Dorlevel.DAL.Core.B2B.Reports;
    using Dorlevel.Database.DAL;
    using Dorlevel.POPS.Core.B2B.Reports;
    using Dorlevel.UIService.Core.B2B.Common;

    namespace Dorlevel.UIService.Core.B2B.Reports
    {
        public class B2BCheckPromissoryNoteUI : B2BFilterUI<B2BCheckPromissoryNotePOPS, IFDOfB2BCheckPromissoryNote>
        {
            #region Class Overrides

            public override string BusinessObjectTypeName
            {
                get
                {
                    // The name comes from the IDM catalog, not from the DM or BLL catalogs that
                    // the CRM and Inventory classes read.
                    return Dorlevel.Catalog.Catalogs.IDM.Core.B2B.CHECK_PNOTE;
                }
            }

            public override LanguageResource Caption
            {
                get
                {
                    return new LanguageResource((int)ModuleKind.B2B2, (int)LanguageLabels.Cek_Senet_Raporu);
                }
            }

            #endregion
        }

    }
