/*
 * Configures TSNECOUI for IFDOfBouncedCheckFromSupplierPOPS and overrides only the business object
 * type name and the caption, in the same shape as the bank variant.
 */
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for Bounced Check From Supplier (TEMP)
    /// </summary>
    public class BouncedCheckFromSupplierUI : TSNECOUI<IFDOfBouncedCheckFromSupplierPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                // This name differs from BouncedCheckFromBankDM, so the supplier card and the bank
                // card address separate business objects.
                return Catalogs.DM.Core.CheckPromissoryNotes.BouncedCheckFromSupplierDM; 
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // A new resource object is built on each read.
                return new LanguageResource(LanguageTable.BCHKPAY, 113); //Protestolu/Ödenmeyen Çek
            }
        }

    }
}
