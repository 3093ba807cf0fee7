/*
 * Extends StHarBasePOPS with item line entries and a column order. The parameterless constructor
 * fixes the DAL to UIStHarDAL, and the other constructor lets a caller pass another DAL type.
 * DoInit runs the base setup first and relies on it for STHAR_IAF, Code, Quantity, Total, LineDisc
 * and ReservedDate10, which are read by indexer here. It then adds six entries and assigns their
 * OrderIndex values.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Invoice
{
	public class StHarPOPS : StHarBasePOPS
	{
		public StHarPOPS()
			: this(typeof(Dorlevel.DAL.Core.Inventory.UIStHarDAL))
		{ }

		public StHarPOPS(Type dalType) : base(dalType) { }

		protected override void DoInit()
		{
			base.DoInit();

			(this["STHAR_IAF"] as NECOPOPForDAL).LanguageResource = new LanguageResource(1, 1620);

			NECOPOPForDAL newPOP;

			// Tanım
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 507);
			newPOP.MaxLength = 100;
			this.Add("ItemName", newPOP);

			// Tutar
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(1, 961);
			// CalculatedAmount uses NDSType.Amount. FxCalculatedAmount uses NDSType.CurAmount and
			// is the only one of the two marked as dynamic.
			newPOP.NDSType = NDSType.Amount;
			this.Add("CalculatedAmount", newPOP);

			// Dövizli Tutar
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 1232);
			newPOP.NDSType = NDSType.CurAmount;
			newPOP.IsDynamicComponent = true;
			newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("FxCalculatedAmount", newPOP);

			// Birim
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 1331);
			newPOP.MaxLength = 10;
			newPOP.IsDynamicComponent = true;
			newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("UnitOfMeasureName", newPOP);

			// Döviz Adı
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 296);
			newPOP.MaxLength = 30;
			newPOP.IsDynamicComponent = true;
			newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("FxName", newPOP);

			// Proje Adı
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(42, 384);
			newPOP.MaxLength = 66;
			newPOP.IsDynamicComponent = true;
			newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("ProjectName", newPOP);

			// OrderIndex runs from 10 to 80 in steps of 10 over eight entries. These assignments
			// must follow the Adds, because ItemName and CalculatedAmount exist only once they
			// have been added. FxCalculatedAmount, UnitOfMeasureName, FxName and ProjectName get
			// no OrderIndex here.
			this["Code"].OrderIndex = 10;
			this["ItemName"].OrderIndex = 20;
			this["Quantity"].OrderIndex = 30;
			this["Total"].OrderIndex = 40;
			this["STHAR_IAF"].OrderIndex = 50;
			this["LineDisc"].OrderIndex = 60;
			this["ReservedDate10"].OrderIndex = 70;
			this["CalculatedAmount"].OrderIndex = 80;
		}

	}
}
