/*
 * Defines the field set for the cash master record as a chain of classes, each bound to a DAL
 * type. The base class's DoInit registers fourteen keyed entries, each with a language resource,
 * an order index and, where needed, a length, lookup, format, render rule or required validation.
 * The middle classes only pass a DAL type up the constructor chain, and each parameterless
 * constructor supplies its own type. The grid class runs the base DoInit first, then adds three
 * image-button actions and two plain entries, and renumbers ten entries by looking them up by key.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Core.Cash
{
    /// <summary>
    /// Abstract root of the chain; it holds the shared field definitions and leaves the choice of
    /// DAL type to the subclass constructors.
    /// </summary>
    public abstract class KasaMasBasePOPS : NECOPOPS
    {
        /// <summary>
        /// Forwards the DAL type unchanged to NECOPOPS; every class below reaches the base through
        /// this constructor.
        /// </summary>
        public KasaMasBasePOPS(Type DALType) : base(DALType) { }

        /// <summary>
        /// Fills the set in a fixed order, with OrderIndex counting 1 through 14 in the same order
        /// as the Add calls. The pop variable gets a new instance at the top of each region, so no
        /// region changes the object handed to Add by the region before it.
        /// </summary>
        protected override void DoInit()
        {
            NECOPOPForDAL pop = null;

            #region >>CashMasterCode<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 318);
            pop.OrderIndex = 1;
            pop.MaxLength = 8;
            // The same lookup and KSMAS_KOD name are attached to the cash master code input in
            // CommonCashFilterPOPS.
            pop.LookUps.Add(new POPForLookUp(LookUp.Core.Cash.CASH_MASTER_CODE, "KSMAS_KOD"));
            // One of four required entries here, together with CashLastClosedDate,
            // CashLastClosedAmount and CashLastClosedFXAmount.
            pop.ValidationList.Add(new POPValidationData(
                new POPRequiredValidation()
                ));
         
            this.Add("CashMasterCode", pop);
            #endregion

            #region >>CashMasterName<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 319);
            pop.OrderIndex = 2;
            pop.MaxLength = 50;
            
            this.Add("CashMasterName", pop);
            #endregion

            #region >>WithFX<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 323);
            pop.OrderIndex = 3;
            // The following fields are dynamic components with a package render rule, so whether
            // they appear depends on DORLEVEL_PACKAGE.
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("WithFX", pop);
            #endregion

            #region >>LedgerCode<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 304);

            pop.OrderIndex = 4;
            // The 35-character limit is shared with the two exchange difference codes and
            // Reserved.
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("LedgerCode", pop);
            #endregion

            #region >>CashLastClosedDate<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 302);
            pop.OrderIndex = 5;
            pop.DateFormat = DateTimeFormat.Date;
            
            pop.ValidationList.Add(new POPValidationData(
                new POPRequiredValidation()
                ));
            this.Add("CashLastClosedDate", pop);
            #endregion

            #region >>CashLastClosedAmout<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 303);
            pop.OrderIndex = 6;

            // NDSType Amount here, against CurAmount on CashLastClosedFXAmount further down.
            pop.NDSType = NDSType.Amount;
            pop.ValidationList.Add(new POPValidationData(
                new POPRequiredValidation()
                ));
            // KasaMasGridPOPS looks this entry up by the key string, not the region label, so
            // renaming the key here needs the same change there.
            this.Add("CashLastClosedAmount", pop);
            #endregion

            #region >>PrintReceiptForCash<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 321);
            pop.OrderIndex = 7;
            
            this.Add("PrintReceiptForCash", pop);
            #endregion

            #region >>CashBookPrintType<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 322);
            pop.OrderIndex = 8;
    
            
            this.Add("CashBookPrintType", pop);
            #endregion

            #region >>FXType<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 309);

            pop.OrderIndex = 9;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("FXType", pop);
            #endregion

            #region >>FXConvType<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 310);

            pop.OrderIndex = 10;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("FXConvType", pop);
            #endregion

            #region >>ExchDiffIncomeCode<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 316);

            pop.OrderIndex = 11;
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("ExchDiffIncomeCode", pop);
            #endregion

            #region >>ExchDiffExpenseCode<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 317);

            pop.OrderIndex = 12;
            pop.MaxLength = 35;
            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
            this.Add("ExchDiffExpenseCode", pop);
            #endregion

            #region >>CashLastClosedFXAmount<<
            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(6, 315);
            pop.OrderIndex = 13;
            pop.NDSType = NDSType.CurAmount;

            pop.IsDynamicComponent = true;
            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));

            // This entry is both required and governed by the package render rule above.
            pop.ValidationList.Add(new POPValidationData(
            new POPRequiredValidation()
            ));

            this.Add("CashLastClosedFXAmount", pop);
            #endregion

            #region >>Reserved<<
            pop = new NECOPOPForDAL();
            pop.LanguageResource = new LanguageResource(6, 0);
            // Takes order 14, the last slot, and carries only a resource and a 35-character limit.
            pop.OrderIndex = 14;
            pop.MaxLength = 35;

            this.Add("Reserved", pop);
            #endregion
        }
    }

    /// <summary>
    /// Abstract link whose parameterless constructor binds TblKasaMasDAL; subclasses skip that by
    /// calling the Type constructor.
    /// </summary>
    public abstract class TblKasaMasPOPS : KasaMasBasePOPS
    {
        public TblKasaMasPOPS() : base(typeof(TblKasaMasDAL)) { }
        public TblKasaMasPOPS(Type DALType) : base(DALType) { }
    }

    /// <summary>
    /// Concrete class that inherits the base field set unchanged; new KasaMasPOPS() binds
    /// KasaMasDAL.
    /// </summary>
    public class KasaMasPOPS : TblKasaMasPOPS
    {
        public KasaMasPOPS() : base(typeof(KasaMasDAL)) { }

        public KasaMasPOPS(Type DALType) : base(DALType) { }
    }

    /// <summary>
    /// Adds no fields of its own; the parameterless constructor binds KasaMasEkrDAL, and the Type
    /// overload lets KasaMasGridPOPS pass its own type further up.
    /// </summary>
    public class KasaMasEkrPOPS : KasaMasPOPS
    {
        public KasaMasEkrPOPS() : base(typeof(KasaMasEkrDAL)) { }

        public KasaMasEkrPOPS(Type DALType) : base(DALType) { }
    }

    public class KasaMasGridPOPS : KasaMasEkrPOPS
    {
        /// <summary>
        /// With only this constructor, the class is always bound to KasaMasGridDAL, which travels
        /// through the Type constructors of KasaMasEkrPOPS, KasaMasPOPS and TblKasaMasPOPS to
        /// KasaMasBasePOPS.
        /// </summary>
        public KasaMasGridPOPS() : base(typeof(KasaMasGridDAL)) { }

        protected override void DoInit()
        {
            // Must run first, because the indexer lookups below expect CashMasterCode and the
            // other base keys to exist already.
            base.DoInit();

            NECOPOPImgButtonAction actionPOP = new NECOPOPImgButtonAction();
            actionPOP.LanguageResource = new LanguageResource(6, 1107);
            actionPOP.DataColumnName = "SELECTCASH";
                        
            base.Add("SelectCash", actionPOP);

            actionPOP = new NECOPOPImgButtonAction();
            actionPOP.LanguageResource = new LanguageResource(6, 1162);
            actionPOP.DataColumnName = "SHOWCASHTRANSACTIONS";

            base.Add("ShowCashTransactions", actionPOP);

            #region >> 'PrintType' String<<
            NECOPOPForDAL dalPOP = new NECOPOPForDAL();
            // Reuses resource 321, the pair given to PrintReceiptForCash, while PrintAsString
            // below reuses 322 from CashBookPrintType.
            dalPOP.LanguageResource = new LanguageResource(6, 321);

            base.Add("PrintTypeAsString", dalPOP);
            #endregion

            #region >> 'Print' String<<
            dalPOP = new NECOPOPForDAL();
            dalPOP.LanguageResource = new LanguageResource(6, 322);
            base.Add("PrintAsString", dalPOP);
            #endregion

            #region >>Show Cash Final State Action<<
            actionPOP = new NECOPOPImgButtonAction();
            actionPOP.LanguageResource = new LanguageResource(6, 85);
            actionPOP.DataColumnName = "SHOWCASHFINALSTATE";


            base.Add("ShowCashFinalState", actionPOP);
            #endregion

            // Renumbering comes after every Add so that all ten keys exist: the three actions take
            // 1 to 3 and the data entries 4 to 10. Entries not listed keep the OrderIndex from
            // KasaMasBasePOPS.DoInit, for example PrintReceiptForCash stays at 7, the value
            // CashLastClosedAmount gets here.
            NECOPOP pop = base["SelectCash"];
            pop.OrderIndex = 1;

            pop = base["ShowCashTransactions"];
            pop.OrderIndex = 2;

            pop = base["ShowCashFinalState"];
            pop.OrderIndex = 3;

            pop = base["CashMasterCode"];
            pop.OrderIndex = 4;

            pop = base["CashMasterName"];
            pop.OrderIndex = 5;

            pop = base["CashLastClosedDate"];
            pop.OrderIndex = 6;

            pop = base["CashLastClosedAmount"];
            pop.OrderIndex = 7;

            pop = base["CashLastClosedFXAmount"];
            pop.OrderIndex = 8;

            pop = base["PrintTypeAsString"];
            pop.OrderIndex = 9;

            pop = base["PrintAsString"];
            pop.OrderIndex = 10;

        }
    }
}
