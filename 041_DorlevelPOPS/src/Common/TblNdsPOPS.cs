/*
 * Registers one descriptor per column key for a table through NECOPOPS. The parameterless
 * constructor binds the descriptors to TblNdsDAL. The Type overload lets derived classes run the
 * same DoInit against their own DAL: UINdsPOPS, NdsTSPOPS, and, through UINdsPOPS, UINdsTSPOPS.
 * Every entry gets a LanguageResource id. Only UserId, ModuleId and ProgramId add a required-field
 * validation, and only UserId adds render data.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.Packages;

namespace Dorlevel.POPS.Common
{
    /// <summary>
    /// NdsTS tablosunun POPS sınıfıdır.
    /// </summary>
    public class TblNdsPOPS : NECOPOPS
    {
        #region TblNdsPOPS

        /// <summary>
        /// Passes the caller's DAL type straight to NECOPOPS, so subclasses keep this class's
        /// DoInit while binding to a different DAL.
        /// </summary>
        public TblNdsPOPS(Type dalType)
            : base(dalType)
        {
        }

        /// <summary>
        /// Default binding used when TblNdsPOPS itself is instantiated.
        /// </summary>
        public TblNdsPOPS()
            : base(typeof(DAL.Common.TblNdsDAL))
        {
        }

        #endregion

        #region DoInit

        protected override void DoInit()
        {
            // One variable is reused, but each block assigns a fresh instance before configuring
            // it, so settings meant for one key never reach the object already passed to Add for
            // another key.
            NECOPOPForDAL pop;

            #region UserId

            pop = new NECOPOPForDAL();

            // UserId is the only entry in this set marked as a dynamic component and given a
            // render rule, tied to the lowest package major version.
            pop.IsDynamicComponent = true;

            pop.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));

            pop.LanguageResource = new LanguageResource(1610);

            // UserId, ModuleId and ProgramId are the only keys in this method with a
            // required-field validation; every later entry carries only a label resource.
            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            this.Add("UserId", pop);

            #endregion

            #region ModuleCode

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1645);

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            // The key string passed to Add is ModuleId; the region title plays no part in the
            // code.
            this.Add("ModuleId", pop);

            #endregion

            #region ProgramCode

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1646);

            pop.ValidationList.Add(new POPValidationData(new POPRequiredValidation()));

            this.Add("ProgramId", pop);

            #endregion

            #region Miktar MCnv

            pop = new NECOPOPForDAL();

            // 0623 is an ordinary decimal literal in C#, so the id passed is 623; the leading zero
            // has no effect.
            pop.LanguageResource = new LanguageResource(0623);

            // This and the seven *Decimal keys that follow, eight in all, register label-only
            // descriptors with no validation or length limit.
            this.Add("QuantityDecimal", pop);

            #endregion

            #region Tutar MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1690);

            this.Add("AmountDecimal", pop);

            #endregion

            #region Döviz Tutar Girişi MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1691);

            this.Add("FxAmountDecimal", pop);

            #endregion

            #region Firma Döviz Tutar MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1692);

            this.Add("FirmFxAmountDecimal", pop);

            #endregion

            #region Oran MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1699);

            this.Add("RateDecimal", pop);

            #endregion

            #region Fatura Fiyatı MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1713);

            this.Add("PriceDecimal", pop);

            #endregion

            #region Kur MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(199);

            this.Add("ExchRateDecimal", pop);

            #endregion

            #region Döviz Fatura Fiyatı MCnv

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1714);

            this.Add("FxPriceDecimal", pop);

            #endregion

            #region ALan_Degisirse_Dovizli_Ent_Cks

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1720);

            this.Add("FieldChangeAtExcOp", pop);

            #endregion

            #region Sifirlar_Gosterilsin_mi

            pop = new NECOPOPForDAL();

            pop.LanguageResource = new LanguageResource(1903);

            this.Add("ShowZeros", pop);

            #endregion


            #region ProgramIDAsString

            pop = new NECOPOPForDAL();
	
		    // Shares ProgramId's label resource 1646 but, unlike ProgramId, has no required
		    // validation attached.
		    pop.LanguageResource = new LanguageResource(1646);

		    this.Add("ProgramIdAsString" , pop);

            #endregion
        }

        #endregion
    }
}
