/*
 * Server side of a budget registration page. It adds the page's language bag on the first request,
 * gives three client-window parameter handlers a BUDGET_CODE filter, and builds the Home and Save
 * toolbar buttons. Static web methods write budget data through the shared IW and Utils database
 * helpers: budget and term rows, per-level reviewer, approver and registrar lists, revision and
 * currency settings, and a budget copy. Role saving brings each user table in line with the
 * submitted list before it rewrites the summary row. COPY runs its procedure only when GetBudget
 * reports 0.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using Dorlevel.WEB.Web;
using Dorlevel.WEB.Forms;
using Dorlevel.WEB.MasterPages;
using Dorlevel.WEB.ClientWindow;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Philip;
using Dorlevel.WEB.UI.Philip.Data;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Controls;
using Dorlevel.WEB.UI.Controls.Grid;
using Dorlevel.WEB.UI.Controls.Input;

using Newtonsoft.Json;

public partial class Budget_BudgetRegistration : RCDPage
{
    /// <summary>
    /// Runs on every request, but the language bag is added only on the first GET and not on
    /// postbacks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            langBagBudgetRegistration.Add(this);
        }
    }

    #region CollectParam
    /// <summary>
    /// Writes a BUDGET_CODE column from a scalar read of T_BUDGET, plus CB = "VW". It then filters
    /// the opened window on BUDGET_CODE equal to the value pulled back from the same writer, so the
    /// filter matches whatever the writer holds under that column.
    /// </summary>
    protected void CollectParam(object sender, ClientWindowOpener.CollectParametersEventArgs eventArgs)
    {
        QueryOutputWriter oWriter = eventArgs.GetArgument<QueryOutputWriter>();
        // The query has no WHERE clause, so the code written here does not depend on any value the
        // page is showing.
        oWriter.CheckAndWriteColumns("BUDGET_CODE", Utils.GetScalarValue(IW, "SELECT BUDGET_CODE FROM T_BUDGET", ConnectionState.KeepOpen));
        oWriter.CheckAndWriteColumns("CB", "VW");
        eventArgs.AddFilter("BUDGET_CODE", FilterOps.Equal, oWriter.Pull("BUDGET_CODE"));
    }
    #endregion

    #region CollectReportParam
    /// <summary>
    /// Same steps as CollectParam, including the CB = "VW" column, but bound to the report opener.
    /// </summary>
    protected void CollectReportParam(object sender, ClientWindowOpener.CollectParametersEventArgs eventArgs)
    {
        QueryOutputWriter ow = eventArgs.GetArgument<QueryOutputWriter>();
        ow.CheckAndWriteColumns("BUDGET_CODE", Utils.GetScalarValue(IW, "SELECT BUDGET_CODE FROM T_BUDGET", ConnectionState.KeepOpen));
        ow.CheckAndWriteColumns("CB", "VW");
        eventArgs.AddFilter("BUDGET_CODE", FilterOps.Equal, ow.Pull("BUDGET_CODE"));
    }
    #endregion

    #region CollectInfoParam
    /// <summary>
    /// Same steps as CollectParam, but bound to the info opener.
    /// </summary>
    protected void CollectInfoParam(object sender, ClientWindowOpener.CollectParametersEventArgs eventArgs)
    {
        QueryOutputWriter ow = eventArgs.GetArgument<QueryOutputWriter>();
        ow.CheckAndWriteColumns("BUDGET_CODE", Utils.GetScalarValue(IW, "SELECT BUDGET_CODE FROM T_BUDGET", ConnectionState.KeepOpen));
        ow.CheckAndWriteColumns("CB", "VW");
        eventArgs.AddFilter("BUDGET_CODE", FilterOps.Equal, ow.Pull("BUDGET_CODE"));
    }
    #endregion

    #region GetPageActions
    /// <summary>
    /// Supplies the page toolbar. Buttons appear in the order they are added: Home first, then
    /// Save.
    /// </summary>
    protected void GetPageActions(object sender, OnGetActionsArgs e)
    {
        RCButton btnHome = new RCButton();
        btnHome.ID = "btnHome";
        btnHome.CssClass = "RCButton";
        btnHome.ImageUrl = "~/Images/Icons/App16/Home.png";
        btnHome.Width = (Unit)75;
        btnHome.Text = "Home";
        btnHome.Action = Actions.Open;        
        // Binding to ClOpener makes Home open a client window, which fires the matching parameter
        // handler above.
        btnHome.ClientWindowOpener(this, ClOpener);
        e.Actions.Add(btnHome);

        RCButton btnSave = new RCButton();
        btnSave.ID = "btnSave";
        btnSave.CssClass = "RCButton";
        btnSave.ImageUrl = "~/Images/Icons/App16/save16.png";
        btnSave.Width = (Unit)75;
        btnSave.Text = "Save";
        // Custom action, and unlike Home it is not bound to ClOpener.
        btnSave.Action = Actions.Custom;
        e.Actions.Add(btnSave);
    }
    #endregion

    #region WebMethods
    [System.Web.Services.WebMethod()]
    public static void SaveBudget(string jsonData)
    {
        // The JSON must map onto TBudget's properties. PutEntry then stores it through the shared
        // IW connection.
        TBudget budget = JsonConvert.DeserializeObject<TBudget>(jsonData);
        budget.PutEntry(IW);        
    }

    /// <summary>
    /// Receives the term as a positional string array that needs at least ten entries. A shorter
    /// array throws IndexOutOfRangeException, and a non-numeric id, row order or root throws
    /// FormatException.
    /// </summary>
    [System.Web.Services.WebMethod()]
    public static void SaveBudgetTerm(string[] jsonData)
    {
        QProc procedure = new QProc("PKG_BUDGET_TERM.CREATE_OR_UPDATE");
        procedure.AddParameter("p_BUGTER_ID", QParameterDirection.Input, OracleDataType.Int64);
        procedure.AddParameter("p_BUGTER_CODE", QParameterDirection.Input, OracleDataType.Varchar2, 10);
        procedure.AddParameter("p_BUGTER_NAME", QParameterDirection.Input, OracleDataType.Varchar2, 30);
        procedure.AddParameter("p_BUGTER_NAMEF", QParameterDirection.Input, OracleDataType.Varchar2, 50);
        procedure.AddParameter("p_BUGTER_ROWORD", QParameterDirection.Input, OracleDataType.Int32);
        procedure.AddParameter("p_BUGTER_CATEGORY", QParameterDirection.Input, OracleDataType.Varchar2, 6);
        procedure.AddParameter("p_BUGTER_FORMATTER", QParameterDirection.Input, OracleDataType.Varchar2, 3);
        procedure.AddParameter("p_BUGTER_OPER", QParameterDirection.Input, OracleDataType.Varchar2, 3);
        procedure.AddParameter("p_BUGTER_FORMULA", QParameterDirection.Input, OracleDataType.Clob);
        procedure.AddParameter("p_BUGTER_ROOT", QParameterDirection.Input, OracleDataType.Int64);

        // Index 4 uses "-" as its "no row order" marker and maps it to null. Indexes 7 and 8
        // (formatter, operator) and 9 (root) map an empty or null string to null. For example
        // {"5","A1","Name","Full","-","CAT","","","",""} sends row order, formatter, operator and
        // root as null.
        procedure.AssignParamValue(
                    0, 
                    
                    int.Parse(jsonData[0]), 
                    
                    jsonData[1], jsonData[2], jsonData[3], 
                    
                    jsonData[4] == "-" ? (int?)null : (int)int.Parse(jsonData[4]), 
                    
                    jsonData[5], jsonData[6], 
                    (string.IsNullOrEmpty(jsonData[7]) ? (string)null : jsonData[7]), 
                    (string.IsNullOrEmpty(jsonData[8]) ? (string)null : jsonData[8]),

                    (string.IsNullOrEmpty(jsonData[9]) ? (int?)null :
                        (int)int.Parse(jsonData[9]))
                    );

        IW.ExecuteProcedure(procedure);
    }

    /// <summary>
    /// Brings the reviewer, approver and registrar rows for one budget and level in line with the
    /// submitted lists, then saves the display strings. Each user list is a string whose first
    /// character is dropped before splitting on ';'. For example ";12;34" gives ["12","34"].
    /// </summary>
    [System.Web.Services.WebMethod]
    public static void SaveBudgetRoleRegistration(string budgetCode, int userCode, string budgetReviewerStep, string reviewerUserString, 
        string budgetApprovalStep, string approvalUserString, int budgetRegistryStep, string registryUserString, string registrar,
        string approver, string reviewer, string shortReviewer, string shortApprover)
    {
        // An empty registryUserString makes Remove throw ArgumentOutOfRangeException. A trailing
        // ';' (";12;") leaves an empty entry, and int.Parse fails on it later.
        var approvalUserIds = registryUserString.Remove(0, 1).Split(';');
        // The reviewer and approver levels are optional. An empty step skips that table
        // completely, so its existing rows stay as they are.
        var existsLevel2Registration = !string.IsNullOrEmpty(budgetReviewerStep);
        var existsLevel3Registration = !string.IsNullOrEmpty(budgetApprovalStep);

        if (existsLevel2Registration)
        {
            var reviewerUserIds = reviewerUserString.Remove(0, 1).Split(';');
            // Inserts only users with no row yet at this level, so repeated saves and duplicate
            // ids in the list do not add duplicate rows.
            foreach (var item in reviewerUserIds)
            {
                var ifExists = Utils.GetScalarValue("SELECT COUNT(*) FROM T_BUDGET_REVIEWER WHERE BUDGET_ROL_BUDGET_CODE = :B_CODE AND BUDGET_ROL_USER_CODE = :OBJECT_ID AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("B_CODE", budgetCode), new QParameter("OBJECT_ID", int.Parse(item)), new QParameter("LEVEL", budgetReviewerStep));
                if (!(Convert.ToInt32(ifExists) > 0))
                {
                    Utils.Execute(
                        "INSERT INTO T_BUDGET_REVIEWER(BUDGET_ROL_BUDGET_CODE, BUDGET_ROL_USER_CODE, BUDGET_ROL_LEVEL) VALUES(:BUDGET_CODE, :USER_CODE, :USER_LEVEL)", new QParameter("BUDGET_CODE", budgetCode), new QParameter("USER_CODE", int.Parse(item)), new QParameter("USER_LEVEL", budgetReviewerStep));
                }
            }
            // Runs after the inserts and removes this budget's rows at this level whose user is
            // not in the submitted list. Example: stored {12,34}, submitted {12,56} leaves
            // {12,56}.
            Utils.Execute("DELETE FROM T_BUDGET_REVIEWER WHERE BUDGET_ROL_BUDGET_CODE = :BUDGET_CODE AND BUDGET_ROL_USER_CODE NOT IN(SELECT limit_code FROM TABLE(:USER_STRING)) AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("BUDGET_CODE", budgetCode), new QCollectionParameter("USER_STRING", OracleDataType.Int32, reviewerUserIds), new QParameter("LEVEL", budgetReviewerStep));
        }

        if (existsLevel3Registration)
        {
            var approvalUserIdsFinal = approvalUserString.Remove(0, 1).Split(';');
            foreach (var item in approvalUserIdsFinal)
            {
                var ifExists = Utils.GetScalarValue("SELECT COUNT(*) FROM T_BUDGET_APPROVER WHERE BUDGET_ROL_BUDGET_CODE = :B_CODE AND BUDGET_ROL_USER_CODE = :OBJECT_ID AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("B_CODE", budgetCode), new QParameter("OBJECT_ID", int.Parse(item)), new QParameter("LEVEL", budgetApprovalStep));
                if (!(Convert.ToInt32(ifExists) > 0))
                {
                    Utils.Execute(
                        "INSERT INTO T_BUDGET_APPROVER(BUDGET_ROL_BUDGET_CODE, BUDGET_ROL_USER_CODE, BUDGET_ROL_LEVEL) VALUES(:BUDGET_CODE, :USER_CODE, :USER_LEVEL)", new QParameter("BUDGET_CODE", budgetCode), new QParameter("USER_CODE", int.Parse(item)), new QParameter("USER_LEVEL", budgetApprovalStep));
                }
            }
            Utils.Execute("DELETE FROM T_BUDGET_APPROVER WHERE BUDGET_ROL_BUDGET_CODE = :BUDGET_CODE AND BUDGET_ROL_USER_CODE NOT IN(SELECT limit_code FROM TABLE(:USER_STRING)) AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("BUDGET_CODE", budgetCode), new QCollectionParameter("USER_STRING", OracleDataType.Int32, approvalUserIdsFinal), new QParameter("LEVEL", budgetApprovalStep));
        }

        // The registrar table is always brought in line, with no empty-step guard like the other
        // two.
        for (int i = 0; i < approvalUserIds.Count(); i++)
        {
            var output = Convert.ToInt32(Utils.GetScalarValue("SELECT COUNT(*) FROM T_BUDGET_REGISTRAR WHERE BUDGET_ROL_BUDGET_CODE = :B_CODE AND BUDGET_ROL_USER_CODE = :OBJECT_ID AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("B_CODE", budgetCode), new QParameter("OBJECT_ID", int.Parse(approvalUserIds[i])), new QParameter("LEVEL", budgetRegistryStep)));

            if (output == 0)
            {
                Utils.Execute(
                        "INSERT INTO T_BUDGET_REGISTRAR(BUDGET_ROL_BUDGET_CODE, BUDGET_ROL_USER_CODE, BUDGET_ROL_LEVEL) VALUES(:BUDGET_CODE, :USER_CODE, :USER_LEVEL)", new QParameter("BUDGET_CODE", budgetCode), new QParameter("USER_CODE", int.Parse(approvalUserIds[i])), new QParameter("USER_LEVEL", budgetRegistryStep));
            }
        }

        // Reads the USERS_CODE of the row with USERS_IS_ROOT = 1 and adds it as a registrar too.
        var rootUser = (int)Utils.GetScalarValue("SELECT USERS_CODE FROM F_USER WHERE USERS_IS_ROOT = 1");
        var rootUserExists = Utils.GetScalarValue(
            "SELECT COUNT(*) FROM T_BUDGET_REGISTRAR WHERE BUDGET_ROL_BUDGET_CODE = :B_CODE AND BUDGET_ROL_USER_CODE = :OBJECT_ID AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("B_CODE", budgetCode), new QParameter("OBJECT_ID", rootUser), new QParameter("LEVEL", budgetRegistryStep));
        if (Convert.ToInt32(rootUserExists) == 0)
        {
            Utils.Execute(
                        "INSERT INTO T_BUDGET_REGISTRAR(BUDGET_ROL_BUDGET_CODE, BUDGET_ROL_USER_CODE, BUDGET_ROL_LEVEL) VALUES(:BUDGET_CODE, :USER_CODE, :USER_LEVEL)", new QParameter("BUDGET_CODE", budgetCode), new QParameter("USER_CODE", rootUser), new QParameter("USER_LEVEL", budgetRegistryStep));
        }

        // The root user's code is appended to the keep list, so it survives this delete even when
        // the caller's list leaves it out.
        Utils.Execute("DELETE FROM T_BUDGET_REGISTRAR WHERE BUDGET_ROL_BUDGET_CODE = :BUDGET_CODE AND BUDGET_ROL_USER_CODE NOT IN(SELECT limit_code FROM TABLE(:USER_STRING)) AND BUDGET_ROL_LEVEL = :LEVEL", new QParameter("BUDGET_CODE", budgetCode), new QCollectionParameter("USER_STRING", OracleDataType.Int32, approvalUserIds.Concat(new[] { rootUser.ToString() }).ToArray()), new QParameter("LEVEL", budgetRegistryStep));

        // Runs last, after all three role tables are written.
        UpdateBudgetRegistrationTable(approver, reviewer, shortReviewer, shortApprover, budgetCode);
    }

    /// <summary>
    /// Saves the budget, revision and registration entities in that order, then applies the
    /// review-period and currency edits. The last two arrive as JSON arrays of string pairs.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static void SaveBudgetRevision(string jsonDataBudget, string jsonDataRevision, string jsonDataRegistration, string jsonDataSplit, string jsonDataFx)
    {
        TBudget budget = JsonConvert.DeserializeObject<TBudget>(jsonDataBudget);
        TBudgetRevision revision = JsonConvert.DeserializeObject<TBudgetRevision>(jsonDataRevision);
        TBudgetRegistration registration = JsonConvert.DeserializeObject<TBudgetRegistration>(jsonDataRegistration);

        budget.PutEntry(IW);
        revision.PutEntry(IW);
        registration.PutEntry(IW);

        // Each pair is [days, review code]. Codes with no matching row update nothing.
        var splitArray = JsonConvert.DeserializeObject<string[][]>(jsonDataSplit);
        foreach (var item in splitArray)
        {
            Utils.Execute("UPDATE T_BUDGET_REVIEW_PERIOD SET BUDGET_REVIEW_DAYS = :DAYS WHERE BUDGET_REVIEW_CODE = :CODE", new QParameter("DAYS", item[0]), new QParameter("CODE", item[1]));
        }

        // Each pair is [rate, currency code]. Rows are matched on budget.Code, so this depends on
        // the budget JSON above carrying its code.
        var fxArray = JsonConvert.DeserializeObject<string[][]>(jsonDataFx);
        foreach (var item in fxArray)
        {
            // An empty rate becomes 1, and a decimal comma becomes a dot so the invariant parse
            // accepts it. For example "1,25" gives 1.25m. A value such as "1.234,5" becomes
            // "1.234.5" and throws FormatException.
            var decFxRate = item[0].Equals("") ? "1" : item[0].Replace(",", ".");
            Utils.Execute("UPDATE T_BUDGET_CURRENCY SET BGTCRR_RATE = :FXRATE WHERE BGTCRR_BUDGET_CODE = :BUDGET_CODE AND BGTCRR_CURRTR_CODE = :CURR", new QParameter("FXRATE", decimal.Parse(decFxRate, System.Globalization.NumberFormatInfo.InvariantInfo)), new QParameter("BUDGET_CODE", budget.Code), new QParameter("CURR", item[1]));
        }
    }

    /// <summary>
    /// Copies budget data into budgetCode from copyValuesFrom, passing the currency, forms and data
    /// strings through to PROC_BUDGET_COPY. Most of the control and user parameters are not
    /// forwarded.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static void COPY(string budgetCode, string fxCode, string copyValuesFrom, string[] organizationList, string currentBudgetForm, string budgetData, string dataForm, string footerForm, string payrollData, string workingData, string yearlyData, string apportData, string budAccCode, int controlAll, int controlYearlyAll, int controlPayrollAll, int controlApportAll, string controldpBudgetComponent, string controlAccCode, string userBranchCode, string userReportComType, int controlKkc)
    {

        // The year and price type passed here are not used by GetBudget. Only the budget code
        // reaches the procedure.
        var status = GetBudget(budgetCode, null, 1);

        if (status == 0)
        {
            QProc procCopyBudget = new QProc("PROC_BUDGET_COPY");
            procCopyBudget.AddParameter("P_RESULT", QParameterDirection.Output, OracleDataType.Int32);
            procCopyBudget.AddParameter("P_BUDGET_CODE_FROM", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_BUDGET_CODE_TO", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_BUDGET_CURR", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_BUDGET_RATE", QParameterDirection.Input, OracleDataType.Int32);
            procCopyBudget.AddParameter("P_CUR_FORM", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_BUDGET_DATA", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_DATA_FORM", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_FOOTER_FORM", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_PAYROLL_DATA", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_WORKING_DATA", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_YIL_DATA", QParameterDirection.Input, OracleDataType.NVarchar2);
            procCopyBudget.AddParameter("P_APPORT_DATA", QParameterDirection.Input, OracleDataType.NVarchar2);

            // The rate is passed as a fixed 0 rather than taken from a caller value.
            procCopyBudget.AssignParamValue(0, budgetCode, copyValuesFrom, fxCode, 0, currentBudgetForm, budgetData, dataForm, footerForm, payrollData, workingData, yearlyData, apportData);
            IW.ExecuteNonQueryProcedure(procCopyBudget);
        }
    }
    #endregion

    /// <summary>
    /// Sets the four display columns of the T_BUDGET_REGISTRATION row for the budget. With no
    /// matching row nothing is changed and no error is raised.
    /// </summary>
    private static void UpdateBudgetRegistrationTable(string approver, string reviewer, string shortReviewer, string shortApprover, string budgetCode)
    {
        Utils.Execute(
            "UPDATE T_BUDGET_REGISTRATION SET BUDGET_REGISTRATION_REVIEWER = :REVIEWER, BUDGET_REGISTRATION_APPROVER = :APPROVER, " +
            "BUDGET_REGISTRATION_SHORT_REVIEWER = :SHORT_REVIEWER, BUDGET_REGISTRATION_SHORT_APPROVER = :SHORT_APPROVER WHERE BUDGET_REGISTRATION_BUDGET_CODE = :BUDGET_CODE",
            new QParameter("REVIEWER", reviewer),
            new QParameter("APPROVER", approver),
            new QParameter("SHORT_REVIEWER", shortReviewer),
            new QParameter("SHORT_APPROVER", shortApprover),
            new QParameter("BUDGET_CODE", budgetCode)
        );
    }

    /// <summary>
    /// Runs BUDGET_EXAPNSE_CLOSINGCOST for the given budget code and reads its P_RESULT output.
    /// BudgetYear and intPrice_Type are not passed to the procedure.
    /// </summary>
    public static int GetBudget(string hsfBudgetCodeValue, string BudgetYear, Int32 intPrice_Type)
    {
        QProc procBudget_Expense = new QProc("BUDGET_EXAPNSE_CLOSINGCOST");
        procBudget_Expense.AddParameter("P_M_BUDGET_CODE", QParameterDirection.Input, OracleDataType.NVarchar2);
        // The parameter object is kept so its Value can be read after execution.
        QParameter prmBudgetExpense = procBudget_Expense.AddParameter("P_RESULT", QParameterDirection.Output, OracleDataType.Int32);
        procBudget_Expense.AssignParamValue(0, hsfBudgetCodeValue);

        IW.ExecuteProcedure(procBudget_Expense);
        // Convert.ToInt32 below needs this output to be numeric, or a string that parses as a
        // number.
        var result = prmBudgetExpense.Value;

        if (Convert.ToInt32(result) == 0)
            return 0;
        return 0;
    }
}
