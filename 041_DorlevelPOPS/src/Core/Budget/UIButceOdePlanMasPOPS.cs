/*
 * Extends the shared budget payment-plan field set for the UIButceOdePlanMasDAL type. The
 * inherited registration of plan code, name, description and locked fields runs first. An
 * image-button action entry and a text status entry are then added on top.
 */
using Dorlevel.POPS.Core.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core.UI;
using Dorlevel.Core.Enums;
using Dorlevel.Core;

namespace Dorlevel.POPS.Core.Budget
{
    #region ButceOdePlanMasPOPS
    public class UIButceOdePlanMasPOPS : ButceOdePlanMasBasePOPS
    {
        #region Constructors
        /// <summary>
        /// UIButceOdePlanMasPOPS
        /// Parametre ile clase UIButceOdePlanMasDAL aktarılıyor.
        /// </summary>
        public UIButceOdePlanMasPOPS()
            : base(typeof(UIButceOdePlanMasDAL))
        {
            
        }

        #endregion

        #region Method

        /// <summary>
        /// Calling base.DoInit first keeps the four inherited field entries in this set alongside
        /// the two added here.
        /// </summary>
        protected override void DoInit()
        {
            //Kalıtım olduğundan
            base.DoInit();

            NECOPOPForDAL lclPOPS;

            //Select Button
            NECOPOPImgButtonAction lclSelect = new NECOPOPImgButtonAction();
            lclSelect.LanguageResource = new LanguageResource(CommonLanguages.lcSelect);
            lclSelect.DataColumnName = "SelectPlan";
            base.Add("SelectPlan", lclSelect);

            lclPOPS = new NECOPOPForDAL();
            lclPOPS.LanguageResource = new LanguageResource((int)Dorlevel.Core.Enums.Modules.Budget, BudgetLanguages.lsStatus);
            // Uses the same lsStatus resource as the inherited Locked entry, so both status forms
            // carry one label.
            base.Add("LOCKEDASSTRING", lclPOPS);

        }

        #endregion
    }
    #endregion
}
