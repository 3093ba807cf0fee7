/*
 * Configures TSNECOUI for IFDOfBouncedCheckFromBankPOPS and overrides only the business object
 * type name and the caption.
 */
using Dorlevel.Core;
using Dorlevel.Core.LanguageResourceSet;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;
using Catalogs = Dorlevel.Catalog.Catalogs;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// UI Service class for Bounced Check From Bank (TEMP)
    /// </summary>
    public class BouncedCheckFromBankUI : TSNECOUI<IFDOfBouncedCheckFromBankPOPS>
    {
        public override string BusinessObjectTypeName
        {
            get
            {
                return Catalogs.DM.Core.CheckPromissoryNotes.BouncedCheckFromBankDM; 
            }
        }

        public override LanguageResource Caption
        {
            get
            {
                // BouncedCheckFromSupplierUI uses the same BCHKPAY table, but this card reads
                // entry 115 instead of 113. The two cards therefore resolve different captions,
                // even though their inline notes read alike.
                return new LanguageResource(LanguageTable.BCHKPAY, 115);//Protestolu/Ödenmeyen Çek
            }
        }
    }
}
