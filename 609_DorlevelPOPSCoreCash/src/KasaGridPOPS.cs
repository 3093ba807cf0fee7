/*
 * Base field setup for the cash grid screens in this namespace. The parameterless constructor
 * binds KasaGridDAL, while the Type overload lets each subclass pass its own DAL type. DoInit runs
 * the base setup, adds a Quantity field and a DoPrint image button, then numbers thirty named
 * columns 1 to 30. The subclasses shown call base.DoInit first and then change entries or add new
 * ones at order 90 and up.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Data;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Cash;

namespace Dorlevel.POPS.Core.Cash
{
    public class KasaGridPOPS : KasaEkrBasePOPS
    {
        public KasaGridPOPS() : base(typeof(KasaGridDAL)) { }

        /// <summary>
        /// Every subclass shown uses this overload to supply its own DAL type.
        /// </summary>
        public KasaGridPOPS(Type gtDAL) : base(gtDAL) { }

        protected override void DoInit()
        {
            base.DoInit();

            NECOPOPForDAL popForDAL;

            #region Adet
            popForDAL = new NECOPOPForDAL();
            popForDAL.LanguageResource = new LanguageResource(6, 356);
            popForDAL.NDSType = NDSType.None;
            // 80 keeps Quantity out of the 1 to 30 block below, which does not renumber it, and
            // ahead of the fields of 90 and up that subclasses add.
            popForDAL.OrderIndex = 80;
            popForDAL.IsDynamicComponent = true;
            popForDAL.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("Quantity", popForDAL);
            #endregion

            #region DoPrint
            NECOPOPImgButtonAction popForButton = new NECOPOPImgButtonAction();
            popForButton.LanguageResource = new LanguageResource(6, 214);
            // The button is tied to the DOPRINT data column and uses resource (6, 214) for both
            // its caption and its tooltip.
            popForButton.DataColumnName = "DOPRINT";
            popForButton.ToolTipDescription = new MultiLangCaptionResource(6, 214);
            this.Add("DoPrint", popForButton);

            // DoPrint must be added before this line because the indexer reads existing entries.
            // The other keys here come from base.DoInit, so that call must come first.
            this["DoPrint"].OrderIndex = 1;
            this["CashReceiptTypeAsString"].OrderIndex = 2;
            this["Sequence"].OrderIndex = 3;
            this["Date"].OrderIndex = 4;
            this["IOAsString"].OrderIndex = 5;
            this["VoucherNo"].OrderIndex = 6;
            this["Amount"].OrderIndex = 7;
            this["FXValue"].OrderIndex = 8;
            this["Code"].OrderIndex = 9;
            this["CodeDescription"].OrderIndex = 10;
            this["Description"].OrderIndex = 11;
            this["CariMuhAsString"].OrderIndex = 12;
            this["SalesmanCode"].OrderIndex = 13;
            this["SalesManDescription"].OrderIndex = 14;
            this["ProjectCode"].OrderIndex = 15;
            this["ProjectDescription"].OrderIndex = 16;
            this["ReferenceCode"].OrderIndex = 17;
            this["ReferenceDescription"].OrderIndex = 18;
            this["UpdateDateTime"].OrderIndex = 19;
            this["Type"].OrderIndex = 20;
            this["IO"].OrderIndex = 21;
            this["CreditCardNo"].OrderIndex = 22;
            this["CheckBForm"].OrderIndex = 23;
            this["BFormCustomerCode"].OrderIndex = 24;
            this["BFormCustomerName"].OrderIndex = 25;
            this["TaxRate"].OrderIndex = 26;
            this["TaxableAmount"].OrderIndex = 27;
            this["TaxableFxAmount"].OrderIndex = 28;
            this["VatAmount"].OrderIndex = 29;
            this["FxVatAmount"].OrderIndex = 30;
            #endregion
        }
    }
}
