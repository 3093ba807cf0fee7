/*
 * Describes four fields of a special-code record bound to TBLOZELKOD2DAL: the code, its
 * explanation, an account code and a reference code. Each entry gets only a label resource from
 * group 1, with no lookup or validation, and keys are registered in the order shown.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.Customer;
using System.Runtime.Serialization.Json;
using Dorlevel.Data;

namespace Dorlevel.POPS.Core.Customer
{
    public class OzelKod2POPS : NECOPOPS
    {
        public OzelKod2POPS() : base(typeof(TBLOZELKOD2DAL)) { }

        /// <summary>
        /// Every entry here is a plain NECOPOPForDAL, so nothing in this set forces a value to be
        /// entered.
        /// </summary>
        protected override void DoInit()
        {     
            // Özel Kod	Kod 
            NECOPOPForDAL pOfSpecialCode = new NECOPOPForDAL();
            pOfSpecialCode.LanguageResource = new Dorlevel.Core.LanguageResource(1, 729);
            this.Add("SpecialCode", pOfSpecialCode);
            // Özel Kod	Açıklaması
            NECOPOPForDAL pOfSpecialCodeExplanation = new NECOPOPForDAL(); //Özel Kod	Açıklaması
            pOfSpecialCodeExplanation.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1119);
            this.Add("SpecialCodeExplanation", pOfSpecialCodeExplanation);
            // Hesap kodu
            NECOPOPForDAL pOfAccountCode = new NECOPOPForDAL();
            // AccountCode and ReferenceCode use distinct resource numbers in the same group, 1341
            // and 1344.
            pOfAccountCode.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1341);
            this.Add("AccountCode", pOfAccountCode);
            // Referans Kodu
            NECOPOPForDAL pOfReferenceCode = new NECOPOPForDAL();
            pOfReferenceCode.LanguageResource = new Dorlevel.Core.LanguageResource(1, 1344);
            this.Add("ReferenceCode", pOfReferenceCode);

        }
    }
}
