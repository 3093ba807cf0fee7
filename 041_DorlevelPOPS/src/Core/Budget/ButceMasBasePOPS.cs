/*
 * Declares field sets for budget master records. ButceMasBasePOPS adds code, name, description,
 * status and term type entries in DoInit and exposes the code and name entries through two
 * properties. UIButceBilesenRolPOPS binds that set to UIButceBilesenRolDAL and adds a role entry,
 * string-form status, role and term type entries, and a select button. Its DoInit calls
 * base.DoInit first, so its entries come after the shared ones.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Budget;
using NecLangRes = Dorlevel.Core.LanguageResource;
using LookUpBudget = Dorlevel.Catalog.Catalogs.LookUp.Core.Budget;

namespace Dorlevel.POPS.Core.Budget
{
    /// <summary>
    /// Abstract; the DAL type comes from the subclass constructor.
    /// </summary>
    public abstract class ButceMasBasePOPS : NECOPOPS
    {
        public ButceMasBasePOPS(Type BudgetMasDALType) : base(BudgetMasDALType) { }

        /// <summary>
        /// The budget code field, which the budget grids show first.
        /// </summary>
        public NECOPOP BudgetCompntCode
        {
            // Reads the entry by the key BudgetCode that DoInit adds. The property name differs
            // from the key, so renaming the key in DoInit means changing this string too.
            get { return this["BudgetCode"]; }
        }

        /// <summary>
        /// The budget name field, which the budget grids show beside the code.
        /// </summary>
        public NECOPOP BudgetCompntDesc
        {
            // Has the same key coupling as BudgetCompntCode, here with BudgetName.
            get { return this["BudgetName"]; }
        }

        protected override void DoInit()
        {
            #region IncKeyNo

            this.Add("IncKeyNo", new NECOPOPForDAL()
            {
            });
            #endregion
            #region BudgetCode

            // Required and backed by the BUDGET_MASTER_CODE lookup on BUTCE_KODU. It has no CodeID
            // or code-ID validation, unlike BudgetCode in IFDOfBudgetReportBasePOPS.
            this.Add("BudgetCode", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 1826
                    ),
                ValidationList = {
                        new POPValidationData(new POPRequiredValidation()
                            )
                    },
                LookUps = {
                        new POPForLookUp(LookUpBudget.BUDGET_MASTER_CODE
                            , "BUTCE_KODU"
                            )
                    },
            });
            #endregion
            #region BudgetName

            // Required as well; BudgetCode and BudgetName are the only required entries in this
            // set.
            this.Add("BudgetName", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 1827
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
                LanguageResource = new NecLangRes(42
                    , 30
                    ),
            });
            #endregion
            #region InternalBudgetStatus

            // The Internal and plain entries for status share (42, 928), and the pair for term
            // type shares (45, 305). Neither pair is required.
            this.Add("InternalBudgetStatus", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 928
                    ),
            });
            #endregion
            #region BudgetStatus

            this.Add("BudgetStatus", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 928
                    ),
            });
            #endregion
            #region InternalBudgetTermType

            this.Add("InternalBudgetTermType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 305
                    ),
            });
            #endregion
            #region BudgetTermType

            this.Add("BudgetTermType", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 305
                    ),
            });
            #endregion
        }
    }
    #region UIButceBilesenRolPOPS
    /// <summary>
    /// Takes only the parameterless constructor, so it is fixed to UIButceBilesenRolDAL.
    /// </summary>
    public class UIButceBilesenRolPOPS : ButceMasBasePOPS
    {
        public UIButceBilesenRolPOPS() : base(typeof(UIButceBilesenRolDAL)) { }
        protected override void DoInit()
        {
            base.DoInit();
            #region RoleId

            // RoleId and ROLEASSTRING share resource (45, 300). STATUSASSTRING and
            // TERMTYPEASSTRING reuse the status and term type resources of the base entries.
            this.Add("RoleId", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 300
                    )
            });
            #endregion
            #region STATUSASSTRING

            this.Add("STATUSASSTRING", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(42
                    , 928
                    )
            });
            #endregion
            #region SelectBudget

            // A NECOPOPImgButtonAction rather than a NECOPOPForDAL, the only one in these files;
            // its DataColumnName repeats the key.
            this.Add("SelectBudget", new NECOPOPImgButtonAction()
            {
                LanguageResource = new NecLangRes(3881),
                DataColumnName = "SelectBudget",
            });
            #endregion
            #region ROLEASSTRING

            this.Add("ROLEASSTRING", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 300
                    )
            });
            #endregion
            #region TERMTYPEASSTRING

            this.Add("TERMTYPEASSTRING", new NECOPOPForDAL()
            {
                LanguageResource = new NecLangRes(45
                    , 305
                    )
            });
            #endregion
        }
    } 
    #endregion
}
