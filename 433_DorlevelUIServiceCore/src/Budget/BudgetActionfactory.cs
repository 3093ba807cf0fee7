/*
 * Maps each pair of budget status and user role to the set of UI actions a budget screen offers
 * for it. The static constructor builds one UIActionData per action name, groups them into
 * dictionaries keyed by those names and stores each dictionary in ActionTable under the string
 * GetKey makes from the pair; GetActions later only reads that table. Several keys share one
 * dictionary instance and all dictionaries share the same action objects, so changing a returned
 * dictionary or action changes it for every pair that holds it. A pair that was never registered
 * yields null.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Core.UI.Actions;

namespace Dorlevel.UIService.Core.Budget
{
    public static class BudgetActionfactory
    {
        /// <summary>
        /// Each value is both the identifier given to its UIActionData and the key of that action
        /// inside every action set, so changing a value changes what callers must look up in the
        /// returned dictionaries.
        /// </summary>
        public const string TERM_REGISTRATION = "RegisterTerms";
        public const string BUDGET_RIGHTS = "RegisterBudgetRights";
        public const string LOCK_BUDGET = "LockBudget";
        public const string COMPONENT_REGISTRATION = "ComponentRegistration";
        public const string MAKE_REVISION = "MakeRevision";
        public const string COPYBUDGET = "CopyBudget";
        public const string MAKE_BUDGET_READY = "MakeBudgetReady";
        public const string MAKE_BUDGET_ACTIVE = "MakeBudgetActive";
        public const string MAKE_BUDGET_PREPARE = "MakeBudgetPrepare";
        public const string BUDGET_REGISTRATION = "BudgetRegistration";
        public const string SHOW_BUDGET_USERS = "ShowBudgetUsers";
        public const string DISPLAY_BUDGET_TERMS = "DisplayBudgetTerms";
        public const string COMPONENT_INFO_REGISTRATION = "ComponentInfoRegistration";
        public const string BUDGET_REPORT = "BudgetReport";
        public const string BUDGET_INCOME_STATEMENT = "BudgetISReport";
        public const string BUDGET_BALANCESHEET_REPORT = "BudgetBSReport";
        public const string GENERATE_COMPONENT = "GenerateComponent";
        public const string CASH_FLOW_REPORT = "BudgetCashFlowReport";
        public const string BUDGET_FX_FORECAST = "BudgetFXForecast";
        public const string BUDGET_AJM_REGISTRATION = "BudgetAJMRegistration";

        /// <summary>
        /// Holds one entry per registered status-role key, with a Dictionary&lt;string,
        /// UIActionData&gt; as the value; it is filled only by the static constructor and only read
        /// afterwards.
        /// </summary>
        static System.Collections.Hashtable ActionTable = new System.Collections.Hashtable();

        /// <summary>
        /// Builds the key as 'S', the status's numeric value, 'R', the role's numeric value; status
        /// 1 with role 12 gives "S1R12". The letters keep pairs apart that bare digits would merge:
        /// status 11 with role 2 gives "S11R2", while without separators both pairs would read
        /// "112". Each enum value must fit in Int16 or Convert.ToInt16 throws.
        /// </summary>
        static string GetKey(Dorlevel.DAL.Core.Budget.BudgetStatus Status, Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole)
        {
            return new StringBuilder().Append('S').Append(Convert.ToInt16(Status).ToString()).Append('R').Append(Convert.ToInt16(UserRole).ToString()).ToString();
        }

        /// <summary>
        /// Runs once, before the first use of GetActions or the table. ActionTable.Add and
        /// Dictionary.Add both throw on a duplicate key, so each status-role pair may be registered
        /// once and each action name once per set; an exception here leaves the type unusable, with
        /// a TypeInitializationException on every later use.
        /// </summary>
        static BudgetActionfactory()
        {
            // Every action below receives the same Group resource, so they all fall under one
            // group; only their Description resources differ.
            UIActionData ActionCreate = new UIActionData(BUDGET_REGISTRATION);
            ActionCreate.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionCreate.Description = new Dorlevel.Core.LanguageResource(45, 403);

            UIActionData ActionTermsDisplay = new UIActionData(DISPLAY_BUDGET_TERMS);
            ActionTermsDisplay.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionTermsDisplay.Description = new Dorlevel.Core.LanguageResource(45, 439);

            UIActionData ActionTermRegistration = new UIActionData(TERM_REGISTRATION);
            ActionTermRegistration.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionTermRegistration.Description = new Dorlevel.Core.LanguageResource(45, 302);

            UIActionData ButceYetkiAction = new UIActionData(BUDGET_RIGHTS);
            ButceYetkiAction.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ButceYetkiAction.Description = new Dorlevel.Core.LanguageResource(45, 329);

            UIActionData ComponetRegistrationAction = new UIActionData(COMPONENT_REGISTRATION);
            ComponetRegistrationAction.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ComponetRegistrationAction.Description = new Dorlevel.Core.LanguageResource(45, 351);

            UIActionData ComponetInfoRegistrationAction = new UIActionData(COMPONENT_INFO_REGISTRATION);
            ComponetInfoRegistrationAction.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ComponetInfoRegistrationAction.Description = new Dorlevel.Core.LanguageResource(45, 546);

            UIActionData GenerateComponentAction = new UIActionData(GENERATE_COMPONENT);
            GenerateComponentAction.Group = new Dorlevel.Core.LanguageResource(45, 295);
            GenerateComponentAction.Description = new Dorlevel.Core.LanguageResource(45, 551);

            UIActionData LockAction = new UIActionData(LOCK_BUDGET);
            LockAction.Group = new Dorlevel.Core.LanguageResource(45, 295);
            LockAction.Description = new Dorlevel.Core.LanguageResource(45, 398);

            UIActionData ShowButceUserActionData = new UIActionData(SHOW_BUDGET_USERS);
            ShowButceUserActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ShowButceUserActionData.Description = new Dorlevel.Core.LanguageResource(45, 333);
            // Only the budget-users action sets an image file; the others keep whatever
            // ImageFileName UIActionData starts with.
            ShowButceUserActionData.ImageFileName = @"sikayet_aktivite_listesi1616.png";

            UIActionData RevisionActionData = new UIActionData(MAKE_REVISION);
            RevisionActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            RevisionActionData.Description = new Dorlevel.Core.LanguageResource(45, 397);

            UIActionData CopyActionData = new UIActionData(COPYBUDGET);
            CopyActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            CopyActionData.Description = new Dorlevel.Core.LanguageResource(45, 692);

            UIActionData MakeProductionActionData = new UIActionData(MAKE_BUDGET_READY);
            MakeProductionActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            MakeProductionActionData.Description = new Dorlevel.Core.LanguageResource(45, 399);

            UIActionData MakeButceAktifActionData = new UIActionData(MAKE_BUDGET_ACTIVE);
            MakeButceAktifActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            MakeButceAktifActionData.Description = new Dorlevel.Core.LanguageResource(45, 400);

            UIActionData MakeButceEntryActionData = new UIActionData(MAKE_BUDGET_PREPARE);
            MakeButceEntryActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            MakeButceEntryActionData.Description = new Dorlevel.Core.LanguageResource(45, 402);

            UIActionData ReportActionData = new UIActionData(BUDGET_REPORT);
            ReportActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ReportActionData.Description = new Dorlevel.Core.LanguageResource(45, 516);

            UIActionData CashFlowReportActionData = new UIActionData(CASH_FLOW_REPORT);
            CashFlowReportActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            CashFlowReportActionData.Description = new Dorlevel.Core.LanguageResource(45, 678);

            UIActionData AjmRegistrationActionData = new UIActionData(BUDGET_AJM_REGISTRATION);
            AjmRegistrationActionData.Group = new Dorlevel.Core.LanguageResource(45, 295);
            AjmRegistrationActionData.Description = new Dorlevel.Core.LanguageResource(45, 683);

            UIActionData ActionISReport = new UIActionData(BUDGET_INCOME_STATEMENT);
            ActionISReport.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionISReport.Description = new Dorlevel.Core.LanguageResource(45, 651);

            UIActionData ActionBSReport = new UIActionData(BUDGET_BALANCESHEET_REPORT);
            ActionBSReport.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionBSReport.Description = new Dorlevel.Core.LanguageResource(45, 650);

            UIActionData ActionFXFORECAST = new UIActionData(BUDGET_FX_FORECAST);
            ActionFXFORECAST.Group = new Dorlevel.Core.LanguageResource(45, 295);
            ActionFXFORECAST.Description = new Dorlevel.Core.LanguageResource(45, 616);


            // Each action set starts as a new dictionary; reusing the previous one would add to a
            // set already stored in ActionTable and throw on its repeated keys. The same
            // UIActionData objects go into many sets.
            Dictionary<string, UIActionData> tene = new Dictionary<string, UIActionData>();
            tene.Add(TERM_REGISTRATION, ActionTermRegistration);
            tene.Add(BUDGET_RIGHTS, ButceYetkiAction);
            tene.Add(SHOW_BUDGET_USERS, ShowButceUserActionData);
            tene.Add(LOCK_BUDGET, LockAction);
            tene.Add(MAKE_BUDGET_READY, MakeProductionActionData);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            // Admin in ReadyToEntry may register terms, manage rights and users, lock, mark the
            // budget ready and register budgets.
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.ReadyToEntry, DAL.Core.Budget.BudgetUserRole.Admin), tene);


            // Owner in ReadyToEntry gets the same six actions as Admin, but in a separate
            // dictionary instance, so changing one set leaves the other intact.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(TERM_REGISTRATION, ActionTermRegistration);
            tene.Add(BUDGET_RIGHTS, ButceYetkiAction);
            tene.Add(SHOW_BUDGET_USERS, ShowButceUserActionData);
            tene.Add(LOCK_BUDGET, LockAction);
            tene.Add(MAKE_BUDGET_READY, MakeProductionActionData);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.ReadyToEntry, DAL.Core.Budget.BudgetUserRole.Owner), tene);

            // Contributor in ReadyToEntry gets only term registration and budget registration.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(TERM_REGISTRATION, ActionTermRegistration);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.ReadyToEntry, DAL.Core.Budget.BudgetUserRole.Contributor), tene);

            // This Active set is stored under both Admin and Owner, so both keys return the very
            // same dictionary.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(BUDGET_RIGHTS, ButceYetkiAction);
            tene.Add(SHOW_BUDGET_USERS, ShowButceUserActionData);
            tene.Add(COMPONENT_REGISTRATION, ComponetRegistrationAction);
            tene.Add(COMPONENT_INFO_REGISTRATION, ComponetInfoRegistrationAction);
            tene.Add(MAKE_BUDGET_PREPARE, MakeButceEntryActionData);
            tene.Add(MAKE_BUDGET_ACTIVE, MakeButceAktifActionData);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            tene.Add(LOCK_BUDGET, LockAction);
            tene.Add(DISPLAY_BUDGET_TERMS, ActionTermsDisplay);
            tene.Add(BUDGET_FX_FORECAST, ActionFXFORECAST);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Active, DAL.Core.Budget.BudgetUserRole.Admin), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Active, DAL.Core.Budget.BudgetUserRole.Owner), tene);

            // Contributor in Active gets component registration and component info, budget
            // registration, term display and the FX forecast, but no rights, lock or status
            // changes.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(COMPONENT_REGISTRATION, ComponetRegistrationAction);
            tene.Add(COMPONENT_INFO_REGISTRATION, ComponetInfoRegistrationAction);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            tene.Add(DISPLAY_BUDGET_TERMS, ActionTermsDisplay);
            tene.Add(BUDGET_FX_FORECAST, ActionFXFORECAST);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Active, DAL.Core.Budget.BudgetUserRole.Contributor), tene);

            // The Ready set, with revision, copy, the AJM registration and the four reports, is
            // shared by all three roles through one instance.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(BUDGET_RIGHTS, ButceYetkiAction);
            tene.Add(SHOW_BUDGET_USERS, ShowButceUserActionData);
            tene.Add(MAKE_BUDGET_PREPARE, MakeButceEntryActionData);
            tene.Add(MAKE_BUDGET_READY, MakeProductionActionData);
            tene.Add(MAKE_REVISION, RevisionActionData);
            tene.Add(COPYBUDGET, CopyActionData);
            tene.Add(LOCK_BUDGET, LockAction);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);
            tene.Add(DISPLAY_BUDGET_TERMS, ActionTermsDisplay);
            tene.Add(BUDGET_AJM_REGISTRATION, AjmRegistrationActionData);
            tene.Add(BUDGET_REPORT, ReportActionData);
            tene.Add(BUDGET_INCOME_STATEMENT, ActionISReport);
            tene.Add(BUDGET_BALANCESHEET_REPORT, ActionBSReport);
            tene.Add(CASH_FLOW_REPORT, CashFlowReportActionData);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Ready, DAL.Core.Budget.BudgetUserRole.Admin), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Ready, DAL.Core.Budget.BudgetUserRole.Owner), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Ready, DAL.Core.Budget.BudgetUserRole.Contributor), tene);

            // Approved offers only the status changes and budget registration, and only to Admin
            // and Owner; Approved with Contributor has no entry, so GetActions returns null for
            // it.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(MAKE_BUDGET_PREPARE, MakeButceEntryActionData);
            tene.Add(MAKE_BUDGET_READY, MakeProductionActionData);
            tene.Add(MAKE_BUDGET_ACTIVE, MakeButceAktifActionData);
            tene.Add(BUDGET_REGISTRATION, ActionCreate);

            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Approved, DAL.Core.Budget.BudgetUserRole.Admin), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.Approved, DAL.Core.Budget.BudgetUserRole.Owner), tene);

            // PlanReady offers the AJM registration and the four reports to all three roles
            // through one shared dictionary.
            tene = new Dictionary<string, UIActionData>();
            tene.Add(BUDGET_AJM_REGISTRATION, AjmRegistrationActionData);
            tene.Add(BUDGET_REPORT, ReportActionData);
            tene.Add(BUDGET_INCOME_STATEMENT, ActionISReport);
            tene.Add(BUDGET_BALANCESHEET_REPORT, ActionBSReport);
            tene.Add(CASH_FLOW_REPORT, CashFlowReportActionData);

            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.PlanReady, DAL.Core.Budget.BudgetUserRole.Admin), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.PlanReady, DAL.Core.Budget.BudgetUserRole.Owner), tene);
            ActionTable.Add(GetKey(DAL.Core.Budget.BudgetStatus.PlanReady, DAL.Core.Budget.BudgetUserRole.Contributor), tene);
        }
        /// <summary>
        /// Looks up the key GetKey builds for the pair; the Hashtable indexer returns null for an
        /// absent key, so an unregistered pair such as Approved with Contributor yields null rather
        /// than an empty set. The returned dictionary is the shared instance, not a copy.
        /// </summary>
        public static Dictionary<string, UIActionData> GetActions(DAL.Core.Budget.BudgetStatus Status, DAL.Core.Budget.BudgetUserRole UserRole)
        {
            return ActionTable[GetKey(Status, UserRole)] as Dictionary<string, UIActionData>;
           
        }
    }
}
