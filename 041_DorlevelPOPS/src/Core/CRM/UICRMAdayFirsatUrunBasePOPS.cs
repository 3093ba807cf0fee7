/*
 * Adds six entries to the shared item-line set: two calculated amounts, plus names for the item,
 * unit of measure, currency and project. DoInit runs the base first, so the nine base keys exist
 * before these six are added. For this to compile, UICRMAdayFirsatUrunBaseDAL must also satisfy
 * the base's AdayFirsatUrunBaseDAL constraint.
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
using static Dorlevel.Catalog.Catalogs.Code.Core.CRM;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.CRM;

namespace Dorlevel.POPS.Core.CRM
{
    public class UICRMAdayFirsatUrunBasePOPS<gtDAL> : CRMAdayFirsatUrunBasePOPS<gtDAL> where gtDAL : UICRMAdayFirsatUrunBaseDAL
	{			
		public UICRMAdayFirsatUrunBasePOPS(): base(typeof(gtDAL))
		{
		}

        public UICRMAdayFirsatUrunBasePOPS(Type type)
            : base(typeof(gtDAL)) 
		{
		}

        protected override void DoInit()
		{
            base.DoInit();

			NECOPOP item0;

			//Hesaplanmis Tutar
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 134);
			item0.NDSType = NDSType.Quantity;
            // These OrderIndex values fill the base's gaps: ItemName 20 and UnitOfMeasureName 25
            // fall between Item_Code 10 and Conversion 30. FxName 55 follows FxType 50, the
            // calculated amounts 80 and 85 follow Price 70, and ProjectName 95 follows ProjectCode
            // 90.
            item0.OrderIndex = 80;
			Add("CalculatedAmount", item0);
			
			//Urun Adi
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 739);
			item0.OrderIndex = 20;
            ((NECOPOPForInput)item0).MaxLength = 100;
			Add("ItemName", item0);

			//Hesaplanmis Doviz Tutar
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 1232);
			item0.NDSType = NDSType.Quantity;
			item0.OrderIndex = 85;
			Add("FxCalculatedAmount", item0);

            item0 = new NECOPOPForDAL();
			// UnitOfMeasureName uses caption (42, 1331), the same pair as Conversion in the base;
			// FxName and ProjectName likewise reuse the captions of FxType and ProjectCode.
			item0.LanguageResource = new LanguageResource(42, 1331); 
            item0.OrderIndex = 25;
            ((NECOPOPForInput)item0).MaxLength = 10;             
			Add("UnitOfMeasureName", item0);
			
			//Doviz Adi
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 296);
			item0.OrderIndex = 55;
            ((NECOPOPForInput)item0).MaxLength = 30;
			Add("FxName", item0);
			
			//Proje Adi
			item0 = new NECOPOPForDAL();
			item0.LanguageResource = new LanguageResource(42, 384);
			item0.OrderIndex = 95;
            ((NECOPOPForInput)item0).MaxLength = 66;
			Add("ProjectName", item0);
		}
	}
}
//*End of File
