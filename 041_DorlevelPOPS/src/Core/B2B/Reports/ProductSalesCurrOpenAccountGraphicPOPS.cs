using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.B2B.Reports;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.B2B.Reports
{
	/// <summary>
	/// The input data type comes from the caller, so one field set serves several report types.
	/// </summary>
	public class ProductSalesCurrOpenAccountGraphicPOPS : NECOPOPS
	{
        public ProductSalesCurrOpenAccountGraphicPOPS(Type inputDataType):base(inputDataType)
        {
 
        }

		protected override void DoInit()
		{
			//Tarih Alt Sýnýrý
			 NECOPOPForDAL pop = new NECOPOPForDAL();
			 // Both date bounds use the single-argument resource 765, so they show the same label.
			 pop.LanguageResource = new LanguageResource(765); //üst sýnýr
			 this.Add("DateLowerBound", pop);

			//Tarih Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.LanguageResource = new LanguageResource(765); //üst sýnýr
			this.Add("DateUpperBound", pop);

			//Ürün Grup Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("GroupCodeLowerBound", pop);

			//Ürün Grup Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("GroupCodeUpperBound", pop);

			//Stok Kodu 1 Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code1LowerBound", pop);

			//Stok Kodu 1 Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code1UpperBound", pop);

			//Stok Kodu 2 Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code2LowerBound", pop);

			//Stok Kodu 2 Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code2UpperBound", pop);

			//Stok Kodu 3 Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code3LowerBound", pop);

			//Stok Kodu 3 Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code3UpperBound", pop);

			//Stok Kodu 4 Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code4LowerBound", pop);

			//Stok Kodu 4 Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code4UpperBound", pop);

			//Stok Kodu 5 Alt Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code5LowerBound", pop);

			//Stok Kodu 5 Üst Sýnýrý
			pop = new NECOPOPForDAL();
			pop.MaxLength = 8;
			this.Add("Code5UpperBound", pop);
		}
	}
}
