using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Servie class for Cusotmer Check Extended Card.
    /// </summary>
    public class MCekExtendedEkrUI : TSNECOUI<UIMCekExtendedPOPS>
    {
        /// <summary>
        /// The four portfolio cards all use resource 527, but from different language tables. The
        /// table decides the caption text.
        /// </summary>
        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageTable.CCHKNOTS, 527);} //Portföy Listesi
        }

        public override string BusinessObjectTypeName
        {
            // This is the customer check portfolio business object.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKExtendedDM; }
        }
    }

    /// <summary>
    /// UI Servie class for Cusotmer P.Note Extended Card.
    /// </summary>
    public class MSenExtendedEkrUI : TSNECOUI<UIMSenExtendedPOPS>
    {
        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageTable.CNOTES, 527); } //Portföy Listesi
        }

        public override string BusinessObjectTypeName
        {
            // This is the same business object as MSenExtendedGridUI, so both read the same data.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIMSENExtendedDM; }
        }
    }

    /// <summary>
    /// UI Servie class for Company Check Extended Card.
    /// </summary>
    public class BCekExtendedEkrUI : TSNECOUI<UIBCekExtendedPOPS>
    {
        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageTable.BCHKNOTS, 527); } //Portföy Listesi
        }

        public override string BusinessObjectTypeName
        {
            // This object also receives DoCompCheckPayment calls from the company payment screens.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKExtendedDM; }
        }
    }

    /// <summary>
    /// UI Servie class for Company P.Note Extended Card.
    /// </summary>
    public class BSenExtendedEkrUI : TSNECOUI<UIBSenExtendedPOPS>
    {
        public override LanguageResource Caption
        {
            get { return new LanguageResource(LanguageTable.CNOTES, 527); } //Portföy Listesi
        }

        public override string BusinessObjectTypeName
        {
            // This is the same business object as BSenExtendedUI and CompanyPNotePaymentUI.
            get { return Catalogs.DM.Core.CheckPromissoryNotes.UIBSENExtendedDM; }
        }
    }
}
