/*
 * Describes the field set that InvoicePOPS nests under the key Supplemental, over FatuEkDAL.
 * DoInit adds three fixed entries and then sixteen numbered description entries. UseType is the
 * only find key field, and DocumentNumber is given MaxLength 15. Description1 to Description16 all
 * get MaxLength 100, IsDynamicComponent and one POPPackageRender for pmvtLowest in their render
 * list; only the key and the language resource vary. Nothing in this class sets OrderIndex.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Invoice
{
	public class FatuEkPOPS : NECOPOPS
	{
		public FatuEkPOPS()
			: base(typeof(FatuEkDAL))
		{ }

		protected override void DoInit()
		{
			NECOPOPForDAL newPOP;

			newPOP = new NECOPOPForDAL();
			newPOP.IsFindKeyField = true;
			newPOP.LanguageResource = new LanguageResource(4, 521);
			this.Add("UseType", newPOP);

			newPOP = new NECOPOPForDAL();
			// This DocumentNumber only has a MaxLength. The invoice field sets attach a required
			// InvMasterVal check to their own DocumentNumber, and no such check is attached here.
			newPOP.LanguageResource = new LanguageResource(4, 523);
			newPOP.MaxLength = 15;
			this.Add("DocumentNumber", newPOP);

			// Like UseType, CustomerId gets neither a MaxLength nor a render entry.
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1984);
			this.Add("CustomerId", newPOP);

			// Each description entry needs all four settings after the constructor: language
			// resource, MaxLength 100, IsDynamicComponent and the pmvtLowest package render. A new
			// DescriptionN must copy the whole block, not just the key.
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1372);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("Description1", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1373);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description2", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1374);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description3", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1375);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description4", newPOP);

			newPOP = new NECOPOPForDAL();
			// Resource numbers 1372 to 1381 map to Description1 to Description10. For example,
			// Description5 uses 1376.
			newPOP.LanguageResource = new LanguageResource(4, 1376);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description5", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1377);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description6", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1378);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description7", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1379);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description8", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1380);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description9", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 1381);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description10", newPOP);


			// The resource numbers do not continue from 1381. Description11 to Description14 use
			// 2693 to 2696, and Description15 and Description16 use 2937 and 2938, so an entry's
			// number cannot be worked out from its position.
			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2693);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description11", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2694);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description12", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2695);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description13", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2696);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description14", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2937);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description15", newPOP);

			newPOP = new NECOPOPForDAL();
			newPOP.LanguageResource = new LanguageResource(4, 2938);
			newPOP.MaxLength = 100;
            newPOP.IsDynamicComponent = true;
            newPOP.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
			this.Add("Description16", newPOP);
		}
	}
}
