/*
 * Declares the field sets for budget component records. Each entry is added under a string key in
 * DoInit with its language resource and, where set, lookups, a code identifier and validation
 * rules. ButceBilesenMasBasePOPS holds the shared entries and takes its DAL type from its
 * subclasses. TblButceBilesenMasPOPS uses exactly that shared set with TblButceBilesenMasDAL.
 * ButceBilesenMasPOPS adds quantity, amount, parent and reserved entries for ButceBilesenMasDAL,
 * and UIButceBilesenMasPOPS adds two name entries on top for UIButceBilesenMasDAL. Each override
 * calls base.DoInit before its own Add calls, so a derived set contains every entry of the sets
 * above it.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Budget;
using LookUpBudget = Dorlevel.Catalog.Catalogs.LookUp.Core.Budget;
using LookUpAccounting = Dorlevel.Catalog.Catalogs.LookUp.Core.Accounting;
using LookUpCommon = Dorlevel.Catalog.Catalogs.LookUp.Common;
using CodeBudget = Dorlevel.Catalog.Catalogs.Code.Core.Budget;
using CodeAccount = Dorlevel.Catalog.Catalogs.Code.Core.Account;
using NecLangRes = Dorlevel.Core.LanguageResource;
using Dorlevel.Data;
namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Abstract root of the three budget component sets: it fixes the shared entries but takes the
    /// DAL type as a constructor argument, so it is only used through a subclass that names one.
    /// </summary>
    public abstract class ButceBilesenMasBasePOPS : NECOPOPS
    {
        /// <summary>
        /// Hands the DAL type straight to NECOPOPS; each subclass passes typeof of its own DAL
        /// class here.
        /// </summary>
        public ButceBilesenMasBasePOPS(Type BudgetComponentMasDALType) : base(BudgetComponentMasDALType) { }
        /// <summary>
        /// Adds the shared entries. Keys are plain strings, so any code that reads an entry back
        /// through the indexer must use exactly the same spelling.
        /// </summary>
        protected override void DoInit()
        {
            #region IncKeyNo

            // IncKeyNo and BudgetId are added with empty initializers: no language resource,
            // lookup or validation, only the default settings of NECOPOPForDAL.
            this.Add("IncKeyNo", new NECOPOPForDAL()
            {
            });
            #endregion
            #region BudgetId

            this.Add("BudgetId", new NECOPOPForDAL()
            {
            });
            #endregion
            #region ComponentCode

            // Offers a lookup on BUDGET_COMPONENT_CODE showing the single column BILESEN_KODU and
            // is required. Unlike the account fields it has no CodeID and no code-ID validator.
            this.Add("ComponentCode", new NECOPOPForDAL()
            {
                LookUps = {
                        new POPForLookUp(LookUpBudget.BUDGET_COMPONENT_CODE
                            , "BILESEN_KODU"
                            )
                    },
                LanguageResource = new NecLangRes(45
                    , 347
                    ),
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            )
                    },
            });
            #endregion
            #region AccountingCode

            // The four account fields (this one, BalanceAccountingCode, CashAccountingCode and
            // TaxAccountingCode) share one pattern: a lookup on ACCOUNT_CODE showing HESAP_KODU
            // and HS_ADI, CodeID set to CodeAccount.ACCOUNT_CODE, and a POPCodeIDValidation built
            // from that same code. None of them is required. When changing the code identifier,
            // change CodeID and the validator argument together so the two stay equal.
            this.Add("AccountingCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(2655),
                LookUps = {
                        new POPForLookUp(LookUpAccounting.ACCOUNT_CODE
                            , "HESAP_KODU"
                            , "HS_ADI"
                            )
                    },
                CodeID = CodeAccount.ACCOUNT_CODE,
                ValidationList = {
                        new POPValidationData(new POPCodeIDValidation(CodeAccount.ACCOUNT_CODE)
                            )
                    },
            });
            #endregion
            #region ComponentName

            // Required, like ComponentCode, ComponentType and BudgetComponentType; these four are
            // the only entries in the shared set that carry POPRequiredValidation.
            this.Add("ComponentName", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 348
                    ),
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            )
                    },
            });
            #endregion
            #region Description

            this.Add("Description", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(201)
            });

            #endregion
            #region InternalComponentType

            // InternalComponentType and ComponentType share the language resource (45, 361), but
            // only ComponentType is required.
            this.Add("InternalComponentType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 361
                    ),
            });
            #endregion
            #region ComponentType

            this.Add("ComponentType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 361
                    ),
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            )
                    },
            });
            #endregion

            #region BudgetComponentType

            // Required, with its own resource (45, 349), separate from the component type pair
            // above.
            this.Add("BudgetComponentType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 349
                    ),
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            )
                    },
            });
            #endregion
            #region InternalComponentStatus

            // InternalComponentStatus and ComponentStatus share resource 2597. Unlike the type
            // pair above, neither of them is required.
            this.Add("InternalComponentStatus", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(2597),
            });
            #endregion
            #region ComponentStatus

            this.Add("ComponentStatus", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(2597),
            });
            #endregion
            #region BalanceAccountingCode

            // Follows the same account pattern as AccountingCode and differs only in its language
            // resource. CashAccountingCode and TaxAccountingCode below repeat the pattern again.
            this.Add("BalanceAccountingCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 603
                    ),
                LookUps = {
                        new POPForLookUp(LookUpAccounting.ACCOUNT_CODE
                            , "HESAP_KODU"
                            , "HS_ADI"
                            )
                    },
                CodeID = CodeAccount.ACCOUNT_CODE,
                ValidationList = {
                        new POPValidationData(new POPCodeIDValidation(CodeAccount.ACCOUNT_CODE)
                            )
                    },
            });
            #endregion
            #region CashAccountingCode

            this.Add("CashAccountingCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 605
                    ),
                LookUps = {
                        new POPForLookUp(LookUpAccounting.ACCOUNT_CODE
                            , "HESAP_KODU"
                            , "HS_ADI"
                            )
                    },
                CodeID = CodeAccount.ACCOUNT_CODE,
                ValidationList = {
                        new POPValidationData(new POPCodeIDValidation(CodeAccount.ACCOUNT_CODE)
                            )
                    },
            });
            #endregion
            #region TaxAccountingCode

            this.Add("TaxAccountingCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 607
                    ),
                LookUps = {
                        new POPForLookUp(LookUpAccounting.ACCOUNT_CODE
                            , "HESAP_KODU"
                            , "HS_ADI"
                            )
                    },
                CodeID = CodeAccount.ACCOUNT_CODE,
                ValidationList = {
                        new POPValidationData(new POPCodeIDValidation(CodeAccount.ACCOUNT_CODE)
                            )
                    },
            });
            #endregion
            #region TaxRate

            // TaxRate is the only shared entry with an NDSType and a MaxLength: it is set to
            // NDSType.Ratio with a MaxLength of 2, and it has no validation list.
            this.Add("TaxRate", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 608
                    ),
                NDSType = NDSType.Ratio,
                MaxLength = 2,
            });
            #endregion
            #region PaymentPlan

            // The lookup comes from LookUpBudget.BUDGET_PAYMENTPLAN_CODE and shows PLAN_KOD and
            // ISIM. CodeID and the validator both use CodeBudget.BUDGET_PAYMENT_CODE; keep those
            // two identical when editing.
            this.Add("PaymentPlan", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 675
                    ),
                LookUps = {
                        new POPForLookUp(LookUpBudget.BUDGET_PAYMENTPLAN_CODE
                            , "PLAN_KOD"
                            , "ISIM"
                            )
                    },
                CodeID = CodeBudget.BUDGET_PAYMENT_CODE,
                ValidationList = {
                        new POPValidationData(new POPCodeIDValidation(CodeBudget.BUDGET_PAYMENT_CODE)
                            )
                    },
            });
            #endregion
            #region FXType

            // Offers the KUR_LU lookup with SIRA and ISIM but has no CodeID or validation, so
            // nothing in this set requires a value. ManualProviderInfoPOPS sets up the same lookup
            // and adds a required check.
            this.Add("FXType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 187
                    ),
                LookUps = {
                        new POPForLookUp(LookUpCommon.KUR_LU
                            , "SIRA"
                            , "ISIM"
                            )
                    },
            });
            #endregion
        }
    }
    /// <summary>
    /// Binds the shared set to TblButceBilesenMasDAL and adds no entries.
    /// </summary>
    public class TblButceBilesenMasPOPS : ButceBilesenMasBasePOPS
    {
        public TblButceBilesenMasPOPS() : base(typeof(TblButceBilesenMasDAL)) { }
        /// <summary>
        /// Only calls base.DoInit, so the entries are exactly those of ButceBilesenMasBasePOPS.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();
        }
    }
    /// <summary>
    /// Extends the shared set with six quantity and amount info entries, each paired with a Version
    /// entry, plus ParentComponentId and ten reserved entries.
    /// </summary>
    public class ButceBilesenMasPOPS : ButceBilesenMasBasePOPS
    {
        public ButceBilesenMasPOPS() : base(typeof(ButceBilesenMasDAL)) { }
        /// <summary>
        /// The parameterless form binds to ButceBilesenMasDAL. This Type overload lets
        /// UIButceBilesenMasPOPS bind the same entries to a different DAL type.
        /// </summary>
        public ButceBilesenMasPOPS(Type UIType) : base(UIType) { }
        protected override void DoInit()
        {
            // base.DoInit runs first, so the shared entries are added before the ones below.
            base.DoInit();
            #region ActualQuantityInfo

            // The six info entries and their Version companions use consecutive resources in group
            // 45, from 366 for ActualQuantityInfo to 377 for ForecastAmountPriceInfoVersion. None
            // of them has a lookup or validation.
            this.Add("ActualQuantityInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 366
                    )
            });
            #endregion
            #region ActualQuantityInfoVersion

            this.Add("ActualQuantityInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 367
                    )
            });
            #endregion
            #region PlanQuantityInfo

            this.Add("PlanQuantityInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 368
                    )
            });
            #endregion
            #region PlanQuantityInfoVersion

            this.Add("PlanQuantityInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 369
                    )
            });
            #endregion
            #region ForecastQuantityInfo

            this.Add("ForecastQuantityInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 370
                    )
            });
            #endregion
            #region ForecastQuantityInfoVersion

            this.Add("ForecastQuantityInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 371
                    )
            });
            #endregion
            #region ActualAmountPriceInfo

            this.Add("ActualAmountPriceInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 372
                    )
            });
            #endregion
            #region ActualAmountPriceInfoVersion

            this.Add("ActualAmountPriceInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 373
                    )
            });
            #endregion
            #region PlanAmountPriceInfo

            this.Add("PlanAmountPriceInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 374
                    )
            });
            #endregion
            #region PlanAmountPriceInfoVersion

            this.Add("PlanAmountPriceInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 375
                    )
            });
            #endregion
            #region ForecastAmountPriceInfo

            this.Add("ForecastAmountPriceInfo", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 376
                    )
            });
            #endregion
            #region ForecastAmountPriceInfoVersion

            this.Add("ForecastAmountPriceInfoVersion", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 377
                    )
            });
            #endregion
            #region ParentComponentId

            // Holds only a language resource; the matching ParentComponentName entry is added in
            // UIButceBilesenMasPOPS.
            this.Add("ParentComponentId", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 384
                    )
            });
            #endregion
            #region ReservedChar1

            // All ten Reserved* entries share resource (42, 594) and carry no other settings, so
            // they differ only by key.
            this.Add("ReservedChar1", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedChar2

            this.Add("ReservedChar2", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedInt1

            this.Add("ReservedInt1", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedInt2

            this.Add("ReservedInt2", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedFloat1

            this.Add("ReservedFloat1", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedFloat2

            this.Add("ReservedFloat2", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedDateTime1

            this.Add("ReservedDateTime1", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedDateTime2

            this.Add("ReservedDateTime2", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedString1

            this.Add("ReservedString1", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
            #region ReservedString2

            this.Add("ReservedString2", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42, 594)
            });
            #endregion
        }
    }
    /// <summary>
    /// Adds ParentComponentName and FXName on top of every entry that ButceBilesenMasPOPS and its
    /// base define.
    /// </summary>
    public class UIButceBilesenMasPOPS : ButceBilesenMasPOPS
    {
        public UIButceBilesenMasPOPS() : base(typeof(UIButceBilesenMasDAL)) { }
        /// <summary>
        /// The parameterless form binds to UIButceBilesenMasDAL; this overload passes another DAL
        /// type through ButceBilesenMasPOPS unchanged.
        /// </summary>
        public UIButceBilesenMasPOPS(Type UIType) : base(UIType) { }
        protected override void DoInit()
        {
            // Runs the ButceBilesenMasPOPS DoInit, which itself runs the shared DoInit first, so
            // all earlier entries exist before these two are added.
            base.DoInit();


            #region ParentComponentName

            this.Add("ParentComponentName", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 386
                    )
            });
            #endregion
            #region FXName

            // Gets its resource from the inherited NewCommonLangRes helper instead of a direct
            // NecLangRes; it is the only entry in this file built that way.
            this.Add("FXName", new NECOPOPForDAL()
            {
                LanguageResource = NewCommonLangRes(807),
            });
            #endregion
        }
    }
}
