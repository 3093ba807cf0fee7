/*
 * Builds, in DoInit, the shared field entries for an item line: item code, quantity, price,
 * priority, project, currency, FX price, conversion and unit of measure. Each entry is a fresh
 * NECOPOPForDAL stored under a string key with a caption resource and an OrderIndex. Some entries
 * also get a lookup, a maximum length, a numeric type or a validation. The gtDAL type is handed to
 * the NECOPOPS base, and subclasses call this DoInit before adding their own entries.
 */
using System;


using Dorlevel;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs;
using static Dorlevel.Catalog.Catalogs.Code.Common;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.CRM 
{
    /// <summary>
    /// gtDAL must derive from AdayFirsatUrunBaseDAL; both constructors pass typeof(gtDAL) to
    /// NECOPOPS, so the generic argument fixes the DAL type.
    /// </summary>
    public abstract class CRMAdayFirsatUrunBasePOPS<gtDAL> : NECOPOPS where gtDAL : AdayFirsatUrunBaseDAL
	{			
		public CRMAdayFirsatUrunBasePOPS(): base(typeof(gtDAL))
		{
		}

        public CRMAdayFirsatUrunBasePOPS(Type type)
            : base(typeof(gtDAL))    
		{
		}

        /// <summary>
        /// The single local item0 is reassigned to a new NECOPOPForDAL before each Add, so no two
        /// keys share an object. The casts to NECOPOPForInput succeed only while NECOPOPForDAL
        /// derives from it; otherwise DoInit throws InvalidCastException.
        /// </summary>
        protected override void DoInit()
		{
			NECOPOP item0;

			//Urun Kodu
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 1231);
			item0.LookUps.Add(new POPForLookUp(CRM_INVENTORY_MASTER, "STOK_KODU", "STOK_ADI"));
            // OrderIndex does not follow Add order: Order 1, Item_Code 10, Conversion 30,
            // UnitOfMeasure 35, Quantity 40, FxType 50, FxPrice 60, Price 70, ProjectCode 90. The
            // gaps are where the UI subclass places 20, 25, 55, 80, 85 and 95.
            item0.OrderIndex = 10;
            ((NECOPOPForInput)item0).MaxLength = 35;
            ((NECOPOPForInput)item0).ValidationList.Add(new POPValidationData(new POPRequiredValidation(),"CandOppInventoryVal"));
		    
			Add("Item_Code", item0);
			
			//Miktar
			item0 = new NECOPOPForDAL(); 
			item0.LanguageResource = new LanguageResource(42, 227);   
            item0.NDSType = NDSType.Quantity;
			item0.OrderIndex = 40;
			Add("Quantity", item0);
			
			//Fiyat
			item0 = new NECOPOPForDAL(); 
			item0.LanguageResource = new LanguageResource(42, 37);   
            item0.NDSType = NDSType.Amount;
            item0.OrderIndex = 70;
			Add("Price", item0);
			
			//Öncelik
			item0 = new NECOPOPForDAL(); 
			item0.LanguageResource = new LanguageResource(2036);          
            item0.OrderIndex = 1;
			Add("Order", item0);
			
			//Proje Kodu
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 384);
			item0.LookUps.Add(new POPForLookUp(ACC_PROJECT_CODE, "PROJE_KODU", "PROJE_ACIKLAMA"));
            ((NECOPOPForInput)item0).MaxLength = 15;  
			((NECOPOPForInput)item0).ValidationList.Add(new POPValidationData(new POPRequiredValidation(),"CandOppInventoryVal"));
			item0.OrderIndex = 90;
			Add("ProjectCode", item0);

			//Doviz Kodu
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 296);
			// CodeID and POPCodeIDValidation both use FXTYPE_VALIDATION, and the KUR_LU lookup
			// reads its SIRA and ISIM columns.
			item0.CodeID = FXTYPE_VALIDATION;
			((NECOPOPForInput)item0).ValidationList.Add(new POPValidationData(new POPCodeIDValidation(FXTYPE_VALIDATION)));			
			item0.LookUps.Add(new POPForLookUp(KUR_LU, "SIRA", "ISIM"));
			item0.OrderIndex = 50;
			Add("FxType", item0);
			
			//Fiyat
			item0 = new NECOPOPForDAL(); 
			item0.LanguageResource = new LanguageResource(42, 1363);   
            item0.NDSType = NDSType.Amount;
            item0.OrderIndex = 60;
			Add("FxPrice", item0);
			
			//Dönüşüm Kodu
			item0 = new NECOPOPForDAL(); 
			item0.LanguageResource = new LanguageResource(42, 1331);   
            item0.NDSType = NDSType.Ratio;
            item0.OrderIndex = 30;
            ((NECOPOPForInput)item0).Decimal = 14;
			Add("Conversion", item0);

            item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(4, 757);
            item0.OrderIndex = 35;             
			Add("UnitOfMeasure", item0);
		}
	}
}
//*End of File
