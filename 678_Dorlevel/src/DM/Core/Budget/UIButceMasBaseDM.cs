/*
 * Builds the display expressions that turn numeric budget columns into localized text for budget
 * list views. DoBeginSetColumnRTMExpression collects language resources into Resources in a fixed
 * order. The concrete class then fetches them all at once into values. DoSetColumnRTMExpression
 * builds key-to-text expressions by indexing values. Each subclass level appends resources after
 * its base's, so an index in values is fixed by the total order of Add calls across the chain. The
 * context subclass also reports whether the current user may open or change a budget by its code.
 */
using Dorlevel.BLL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Core.Date;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.DM.Core.Budget
{
    public abstract class UIButceMasBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblButceMasBaseDAL
    {
        #region RTM
        /// <summary>
        /// Filled only by the concrete subclasses, after every resource is added. The expressions
        /// below index into it, so it must be fetched before DoSetColumnRTMExpression runs.
        /// </summary>
        protected string[] values;
        protected List<LanguageResource> Resources;
        #region Column RTM
        protected override void DoBeginSetColumnRTMExpression()
        {
            // These eleven entries become values[0] to values[10]. Adding, removing or reordering
            // one shifts every index used below and in the subclasses.
            Resources = new List<LanguageResource>();
            Resources.Add(new LanguageResource(45, 288));
            Resources.Add(new LanguageResource(45, 289));
            Resources.Add(new LanguageResource(45, 290));
            Resources.Add(new LanguageResource(45, 291));
            Resources.Add(new LanguageResource(45, 301));
            Resources.Add(new LanguageResource(45, 320));
            Resources.Add(new LanguageResource(45, 315));
            Resources.Add(new LanguageResource(45, 316));
            Resources.Add(new LanguageResource(45, 317));
            Resources.Add(new LanguageResource(45, 318));
            Resources.Add(new LanguageResource(50));

        }
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            //DSIMDataSet.UIButceMas.StatusAsStringColumn
            if (dc.ColumnName.Equals("STATUSASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Key 0 shows an empty string, and keys 1 to 5 show values[0] to values[4]. For
                // example, DURUMU 3 pairs with values[2]. values[0] is passed as the fallback
                // text.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DURUMU", new int[] { 0, 1, 2, 3, 4, 5 }, new string[] { string.Empty, values[0], values[1], values[2], values[3], values[4] }, values[0]);
            }
            //DSIMDataSet.UIButceMas.TermTypeAsStringColumn
            if (dc.ColumnName.Equals("TERMTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
             
                // Keys are bytes here, and key 0 already has text: DONEMTIPI 0 to 5 pairs with
                // values[5] to values[10], with values[5] as the fallback.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("DONEMTIPI", new byte[] { 0, 1, 2, 3, 4, 5 }, new string[] { values[5], values[6], values[7], values[8], values[9], values[10] }, values[5]);
            }
          
            return base.DoSetColumnRTMExpression(dc);
        } 
        #endregion
        #endregion
       
        public gtDAL GetBudget(int BudgetId)
        {
            return fillByPKValues(BudgetId);
        }
    }
    #region UIBudget CONTEXT
    /// <summary>
    /// Fetches values right after the base adds its eleven resources, so only indexes 0 to 10 exist
    /// for this class.
    /// </summary>
    public class UIButceMasDM : UIButceMasBaseDM<UIButceMasDAL>
    {
        #region Column RTM       
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, Resources);
        }       
        #endregion
    }
    #endregion

    #region UIBudget CONTEXT
    /// <summary>
    /// Does not fetch values itself. Concrete subclasses must do it after their own additions.
    /// </summary>
    public abstract class UIButceMasContextBaseDM<gtDAL> : UIButceMasBaseDM<gtDAL> where gtDAL : TblButceMasBaseDAL
    {
        #region Column RTM       
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            // These four become values[11] to values[14], after the base's eleven.
            Resources.Add(new LanguageResource(42, 2));
            Resources.Add(new LanguageResource(45, 297));
            Resources.Add(new LanguageResource(45, 298));
            Resources.Add(new LanguageResource(45, 299));
        }
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("ROLEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // ROL_ID 0 shows an empty string, and 1 to 4 show values[11] to values[14]. Any
                // other value falls back to an empty string.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("ROL_ID", new byte[] { 0, 1, 2, 3, 4 }, new string[] { string.Empty, values[11], values[12], values[13], values[14] }, string.Empty);
            }            
            return base.DoSetColumnRTMExpression(dc);
        }       
        #endregion
    }
    #endregion
    #region UIButceMasContextDM
    /// <summary>
    /// Fetches values after the context base's fifteen resources, covering indexes 0 to 14.
    /// </summary>
    public class UIButceMasContextDM : UIButceMasContextBaseDM<UIButceMasContextDAL>
    {
        #region Column RTM       
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, Resources);
        }
        #endregion       
        /// <summary>
        /// The locked check runs first, so a locked budget with role None yields Locked,
        /// not Access. An unassigned code or no matching record gives None.
        /// </summary>
        public RightsWarning CheckBudgetCode(String budCode)
        {
            if (RCCoreLib.Assigned(budCode))
            {
                using (var filter = GetNewSelectQueryBuilder(false))
                {
                    filter.AddFilter(new SQLCondition("BUTCE_KODU", SQLOperator.Equal, budCode));
                    using (var dal = FillBySelectQueryBuilder(filter))
                    {
                        if (RCCoreLib.Assigned(dal))
                        {
                            //control revised budget
                            if (dal.BudgetStatus == BudgetStatus.Locked && (dal.RoleId == (short)BudgetUserRole.Reader || dal.RoleId == (short)BudgetUserRole.None))
                                return RightsWarning.Locked;
                            //no rights
                            if (dal.RoleId == (short)BudgetUserRole.None)
                                return RightsWarning.Access;
                        }
                    }
                }

            }
            return RightsWarning.None;
        }
    }
    #endregion

    #region UISBudget COMPONENT ROLE
    public class UIButceBilesenRolDM : UIButceMasContextBaseDM<UIButceBilesenRolDAL>
    {
        #region Column RTM       
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            Resources.Add(new LanguageResource(45, 352));
            Resources.Add(new LanguageResource(45, 353));
            Resources.Add(new LanguageResource(45, 354));
            Resources.Add(new LanguageResource(45, 355));
            // Fetched only after the four extra entries, values[15] to values[18], are added.
            // Fetching before them would leave those indexes missing.
            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, Resources);
        }
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("ROLEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                // Extends the parent's role mapping to keys 5 to 8, shown as values[15] to
                // values[18]. It replaces the parent's ROLEASSTRING expression rather than calling
                // it.
                return RTMColumnExpressionAttribute.GetKeyValueExpression("ROL_ID", new byte[] { 0, 1, 2, 3, 4, 5, 6,7,8 }, new string[] { string.Empty, values[11], values[12], values[13], values[14], values[15], values[16], values[17], values[18], }, string.Empty);
            }
            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }
    #endregion
}
