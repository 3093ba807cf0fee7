/*
 * Registers six input entries for a quotation header on a NECOPOPS bound to IDOfCRMQuotation:
 * CandidateCode, OpportunityCode, QuotationNo, Type, QuotationDate and WarehouseCode. Only
 * QuotationNo, QuotationDate and WarehouseCode get a required check, all tagged CRMQuoVal. The
 * other three carry only a caption, and no entry sets an OrderIndex.
 */
using System;


using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;

namespace Dorlevel.POPS.Core.CRM 
{
    public class CRMQuotationPOPS : NECOPOPS
    {			
        public CRMQuotationPOPS(): base(typeof(IDOfCRMQuotation))
        {
        }

        protected override void DoInit()
        {
            // Because the local is typed as NECOPOPForInput, ValidationList is reached directly,
            // without the casts the item-line base needs.
            NECOPOPForInput item0;

            //Aday Kodu
            item0 = new NECOPOPForInput();
            item0.LanguageResource = new LanguageResource(42, 254);
            Add("CandidateCode", item0);

            //Firsat Kodu
            item0 = new NECOPOPForInput();  
            item0.LanguageResource = new LanguageResource(42, 285);
            Add("OpportunityCode", item0);

            //Teklif No    
            item0 = new NECOPOPForInput(); 
            item0.LanguageResource = new LanguageResource(42, 1258);
            item0.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMQuoVal"));
            Add("QuotationNo", item0);
			
			//Teklif Tipi   
            item0 = new NECOPOPForInput(); 
            item0.LanguageResource = new LanguageResource(42, 515); 
            Add("Type", item0);

            //Teklif Tarihi    
            item0 = new NECOPOPForInput(); 
            item0.LanguageResource = new LanguageResource(42, 402);
            item0.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMQuoVal"));
            Add("QuotationDate", item0);
			

			
			//Depo Kodu
			item0 = new NECOPOPForInput();
			item0.LanguageResource = new LanguageResource(42, 738);
			// WarehouseCode is the only entry here with a lookup, reading DEPO_KODU and DEPO_ISMI
			// from INV_STOKDP_CODE.
			item0.LookUps.Add(new POPForLookUp(INV_STOKDP_CODE, "DEPO_KODU", "DEPO_ISMI"));
			item0.ValidationList.Add(new POPValidationData(new POPRequiredValidation(), "CRMQuoVal"));
			Add("WarehouseCode", item0);
		}
    }
}
//*End of File
