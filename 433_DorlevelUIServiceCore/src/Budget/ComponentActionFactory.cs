/*
 * Builds, once, a static lookup from a component's status, the user's role and its income or
 * expense type to the UI actions that may be offered. The static constructor fills a Hashtable
 * keyed by strings from GetKey, each entry a dictionary of shared UIActionData items, and
 * GetActions rebuilds the same key to return the stored dictionary. Only Preparing, Prepared and
 * Locked with Admin or Owner, for Income and Expense, are registered, twelve keys in all. Rights
 * and user listing appear only while preparing, delete only for Admin, and no set offers the move
 * to the status a component already has.
 */
using System.Collections.Generic;
using Dorlevel.Core.UI.Actions;
using System;
using System.Collections;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.UIService.Core.Budget
{
    public static class ComponentActionFactory
    {
        #region Private Members
        /// <summary>
        /// Static field initializers run in textual order before the static constructor, so this
        /// group must stay above the UIActionData fields that read it, or their Group would be
        /// null.
        /// </summary>
        static readonly LanguageResource BudgetComponentRegistrationGroup = new LanguageResource(
            (int)UIResourceTypes.ContextsAndListViews, (int)UIMessages.Message_Budget_Component_Registration);
        #endregion

        #region ActionIDs

        /// <summary>
        /// Each ID serves both as the key in every action dictionary and as the value given to its
        /// UIActionData.
        /// </summary>
        public const string BUDGET_COMPONENT_RIGHTS = "BudgetComponentRights";
        public const string SHOW_COMPONENT_USERS = "ShowComponentUsers";
        public const string DELETE_BUDGET_COMPONENT = "DeleteBudgetComponent";
        public const string MAKE_COMPONENT_PREPARING = "MakeComponentPreparing";
        public const string MAKE_COMPONENT_PREPARED = "MakeComponentPrepared";
        public const string MAKE_COMPONENT_LOCKED = "MakeComponentLocked";
        #endregion

        #region Public Methods

        public static Dictionary<string, UIActionData> GetActions(ComponentStatus Status, BudgetUserRole UserRole, ComponentType Type)
        {
            // ComponentType is cast to IncomeExpenseType by numeric value, so a key only matches
            // when the two enums share numbers. An unregistered combination finds no entry, the
            // Hashtable indexer gives null and so does the method. Callers receive the stored
            // dictionary itself, so changing it changes the table for every later call.
            return ComponentActionTable[GetKey(Status, UserRole, (IncomeExpenseType)Type)] as Dictionary<string, UIActionData>;
        }
        #endregion

        #region ActionsTable

        /// <summary>
        /// Nothing here writes to the table after the static constructor; it holds twelve keys,
        /// with the Prepared and Locked sets each stored under two of them.
        /// </summary>
        static Hashtable ComponentActionTable = new Hashtable();

        #region Private Helper Methods

        private static string GetKey(ComponentStatus Status, BudgetUserRole UserRole, IncomeExpenseType Type)
        {
            // Each enum becomes its byte value appended after a letter, and a char plus a string
            // concatenates as text; values 1, 2 and 0 give the key "S1R2T0". An enum value outside
            // 0 to 255 throws OverflowException.
            return ('S' + Convert.ToByte(Status).ToString() + 'R' + Convert.ToByte(UserRole).ToString() + 'T' + Convert.ToByte(Type).ToString());
        }

        private static void AddActionsToTableByCondition(Dictionary<string, UIActionData> list, 
            ComponentStatus status, BudgetUserRole userRole, IncomeExpenseType type)
        {
            // Hashtable.Add throws ArgumentException on a repeated key; inside the static
            // constructor that surfaces as TypeInitializationException and leaves the whole class
            // unusable, so each status, role and type triple may be registered once.
            ComponentActionTable.Add(GetKey(status, userRole, type), list);
        }
        #endregion

        #region UIActionData Descriptions

        /// <summary>
        /// These six items are shared by reference across every action set, so one instance per
        /// action ID serves all keys.
        /// </summary>
        static UIActionData BCR = new UIActionData(BUDGET_COMPONENT_RIGHTS)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Budget_Component_Rights)
        };
        static UIActionData CU = new UIActionData(SHOW_COMPONENT_USERS)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Message_Users_Assigned_On_Component)
        };
        static UIActionData D = new UIActionData(DELETE_BUDGET_COMPONENT)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Delete_Budget_Component)
        };
        static UIActionData MCPI = new UIActionData(MAKE_COMPONENT_PREPARING)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Make_Preparing_Component)
        };
        static UIActionData MCPD = new UIActionData(MAKE_COMPONENT_PREPARED)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Make_Prepared_Component)
        };
        static UIActionData CL = new UIActionData(MAKE_COMPONENT_LOCKED)
        {
            Group = BudgetComponentRegistrationGroup,
            Description = new LanguageResource(
                                    (int)UIResourceTypes.ContextsAndListViews,
                                    (int)UIMessages.Make_Locked_Component)
        };
        #endregion

        static ComponentActionFactory()
        {
            // Admin while preparing: every action except the move to preparing.
            Dictionary<string, UIActionData> ActionSet21 = new Dictionary<string, UIActionData>();
            ActionSet21.Add(BUDGET_COMPONENT_RIGHTS, BCR);
            ActionSet21.Add(SHOW_COMPONENT_USERS, CU);
            ActionSet21.Add(DELETE_BUDGET_COMPONENT, D);
            ActionSet21.Add(MAKE_COMPONENT_PREPARED, MCPD);
            ActionSet21.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet21, ComponentStatus.Preparing,
                BudgetUserRole.Admin, IncomeExpenseType.Income);

            // Same entries as ActionSet21 but a separate dictionary, so the Income and Expense
            // keys do not share an instance here.
            Dictionary<string, UIActionData> ActionSet11 = new Dictionary<string, UIActionData>();
            ActionSet11.Add(BUDGET_COMPONENT_RIGHTS, BCR);
            ActionSet11.Add(SHOW_COMPONENT_USERS, CU);
            ActionSet11.Add(DELETE_BUDGET_COMPONENT, D);
            ActionSet11.Add(MAKE_COMPONENT_PREPARED, MCPD);
            ActionSet11.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet11, ComponentStatus.Preparing,
                BudgetUserRole.Admin, IncomeExpenseType.Expense);

            // Owner while preparing: as for Admin but without delete.
            Dictionary<string, UIActionData> ActionSet2_2 = new Dictionary<string, UIActionData>();
            ActionSet2_2.Add(BUDGET_COMPONENT_RIGHTS, BCR);
            ActionSet2_2.Add(SHOW_COMPONENT_USERS, CU);
            ActionSet2_2.Add(MAKE_COMPONENT_PREPARED, MCPD);
            ActionSet2_2.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet2_2, ComponentStatus.Preparing,
                BudgetUserRole.Owner, IncomeExpenseType.Income);

            Dictionary<string, UIActionData> ActionSet1_2 = new Dictionary<string, UIActionData>();
            ActionSet1_2.Add(BUDGET_COMPONENT_RIGHTS, BCR);
            ActionSet1_2.Add(SHOW_COMPONENT_USERS, CU);
            ActionSet1_2.Add(MAKE_COMPONENT_PREPARED, MCPD);
            ActionSet1_2.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet1_2, ComponentStatus.Preparing,
                BudgetUserRole.Owner, IncomeExpenseType.Expense);

            // Prepared status: no rights or user listing and no move to prepared. One dictionary
            // is registered under both the Income and Expense keys, so they share the same
            // instance.
            Dictionary<string, UIActionData> ActionSet2_3 = new Dictionary<string, UIActionData>();
            ActionSet2_3.Add(DELETE_BUDGET_COMPONENT, D);
            ActionSet2_3.Add(MAKE_COMPONENT_PREPARING, MCPI);
            ActionSet2_3.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet2_3, ComponentStatus.Prepared,
                BudgetUserRole.Admin, IncomeExpenseType.Income);
            AddActionsToTableByCondition(ActionSet2_3, ComponentStatus.Prepared,
                BudgetUserRole.Admin, IncomeExpenseType.Expense);

            // Owner on a prepared component can only move it to preparing or lock it.
            Dictionary<string, UIActionData> ActionSet2_4 = new Dictionary<string, UIActionData>();
            ActionSet2_4.Add(MAKE_COMPONENT_PREPARING, MCPI);
            ActionSet2_4.Add(MAKE_COMPONENT_LOCKED, CL);
            AddActionsToTableByCondition(ActionSet2_4, ComponentStatus.Prepared,
                BudgetUserRole.Owner, IncomeExpenseType.Income);
            AddActionsToTableByCondition(ActionSet2_4, ComponentStatus.Prepared,
                BudgetUserRole.Owner, IncomeExpenseType.Expense);

            // Locked, Admin: delete, or move to preparing or prepared.
            Dictionary<string, UIActionData> ActionSet2_5 = new Dictionary<string, UIActionData>();
            ActionSet2_5.Add(DELETE_BUDGET_COMPONENT, D);
            ActionSet2_5.Add(MAKE_COMPONENT_PREPARING, MCPI);
            ActionSet2_5.Add(MAKE_COMPONENT_PREPARED, MCPD);
            AddActionsToTableByCondition(ActionSet2_5, ComponentStatus.Locked,
                BudgetUserRole.Admin, IncomeExpenseType.Income);
            AddActionsToTableByCondition(ActionSet2_5, ComponentStatus.Locked,
                BudgetUserRole.Admin, IncomeExpenseType.Expense);

            // Locked, Owner: the same moves without delete.
            Dictionary<string, UIActionData> ActionSet2_6 = new Dictionary<string, UIActionData>();
            ActionSet2_6.Add(MAKE_COMPONENT_PREPARING, MCPI);
            ActionSet2_6.Add(MAKE_COMPONENT_PREPARED, MCPD);
            AddActionsToTableByCondition(ActionSet2_6, ComponentStatus.Locked,
                BudgetUserRole.Owner, IncomeExpenseType.Income);
            AddActionsToTableByCondition(ActionSet2_6, ComponentStatus.Locked,
                BudgetUserRole.Owner, IncomeExpenseType.Expense);
        }
        #endregion
    }
}
