/*
 * Builds and runs a filtered lead and opportunity list report. On first load the form sets the
 * grouping, the user-list base script and the sales-level choices. On the OK button,
 * EncapsulateBusinessRules turns the filter controls into SQL conditions on hlUserList, whose
 * prepared command feeds sgkDS1. When the report is not grouped by sales level, a sales-level
 * EXISTS clause is also put into that command.
 */
using System;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.CRM.UI;
using Dorlevel.Utils;
using Dorlevel.CRM.Utils;

public partial class NPTemelSet_CRM_Reports_CrmLeadOppListReport : PageBase
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Set-up runs only on the first request, so later postbacks keep the user's choices.
        if (!IsPostBack)
        {
            IntializeForm(FormName);
        }

        // In read-only mode the report cannot be run, because the OK button is hidden.
        btnOk.Visible = !this.ReadOnly;

    }

    protected override void IntializeForm()
    {
        // The user-list base script is built before the group-by handler changes hlUserList's
        // detail group.
        createDefaultUserList();

        // condition asgmt 
        comboGroupBy_SelectedIndexChanged(null, null);
        comboGroupBy.UIPOPKey = "GroupBy";
        comboGroupBy.VisibleInUI = true;


        // Sales level code 
        if (FactoryUtils.ContainsPOP(POPPrefix, "SalesLevelCodes"))
        {
            string SalesLevelCodesRangeScript = "";
            string SalesLevelCodes = getUIPOPAsString("SalesLevelCodes");

            // An empty setting becomes " 1=0 ", which matches no sales-level code. A list such as
            // "A;B" becomes IN ('A','B').
            if (!String.IsNullOrEmpty(SalesLevelCodes))
                SalesLevelCodesRangeScript = String.Format(" THEN_SALESCODE IN (SELECT FIXCODE FROM SGK..CUS_FIXVAL WHERE FIXCOD IN ('{0}')) ", SalesLevelCodes.Replace(";", "','"));
            else
                SalesLevelCodesRangeScript = " 1=0 ";
            BuildRangeFilter(SalesLevelCodesRangeScript, "cbSalesLevelCodes");
            // not to add again to the filter 
            SalesLevelCodesRangeScript = "";
        }

        // Called with null arguments so an empty sales-level selection is filled before the first
        // render.
        cbSalesLevelCodes_SelectedIndexChanged(null, null);
    }


    private void createDefaultUserList()
    {
        // The base condition keeps rows whose PORTALUSER equals @PAR1. It drops any row whose user
        // code also has another row with that same value, and @PAR1 is bound to "SALES" below.
        hlUserList.ConstantScript = "(CRU.PORTALUSER = @PAR1) AND ( NOT EXISTS (SELECT NULL FROM CRM_USER CRU1 WHERE CRU1.CRUSRCOD = CRU.CRUSRCOD AND CRU1.PORTALUSER = @PAR1) )";
        hlUserList.ConstantParameters.Clear();
        hlUserList.ConstantParameters.Add("PAR1", "SALES");

        # region name script

        if (FactoryUtils.ContainsPOP(UIPOPs, "LeadOppOwners"))
        {
            string LeadOppOwners = getUIPOPAsString("LeadOppOwners");
            // A value made only of separators, such as ";;", is treated as empty and adds no name
            // filter.
            if (!string.IsNullOrEmpty(LeadOppOwners.Replace(";", "")))
            {
                // Separators are rewritten as "##", so "A;B" reaches BuildFilter as "A##B" for the
                // NAME column.
                string NameCnditions = LeadOppOwners.Replace(";", "##");
                TextEdit LeadOppOwnersTextEdit = new TextEdit();
                LeadOppOwnersTextEdit.Text = NameCnditions;
                hlUserList.BuildFilter(LeadOppOwnersTextEdit, "NAME");
            }
        }
        else
        {
            // Without the LeadOppOwners setting, any earlier condition on hlUserList is cleared.
            hlUserList.ResetCondition();
        }


        #endregion
    }


    protected void dgMain_GroupPanelExpandedChanged(object sender, EventArgs e)
    {
    }


    protected void comboGroupBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Each grouping sets its own detail group, and every branch makes it mandatory. Any code
        // not listed here, such as "gbSalesLevel", falls to SALCOD.
        if (comboGroupBy.SelectedCode == "gbUser")
        {
            hlUserList.DetailGroup = "SUBCOLS_" + RCCheckBoxListExt.SelectAll(";");
            hlUserList.DetailGroupMandatory = true;
        }
        else if (comboGroupBy.SelectedCode == "gbMarketingAct")
        {
            hlUserList.DetailGroup = "MARKT";
            hlUserList.DetailGroupMandatory = true;
        }
        else if (comboGroupBy.SelectedCode == "gbStatus")
        {
            hlUserList.DetailGroup = "EVT_QLF";
            hlUserList.DetailGroupMandatory = true;
        }
        else
        {
            hlUserList.DetailGroup = "SALCOD";
            hlUserList.DetailGroupMandatory = true;
        }
        // Refreshes the update panel so the changed detail group is shown without a full postback.
        upUserList.Update();
    }

    protected void cbSalesLevelCodes_SelectedIndexChanged(object sender, EventArgs e)
    {
        // An empty selection is replaced by all items, so the sales-level list never stays empty
        // after this handler.
        if (cbSalesLevelCodes.Selected1.Count == 0)
        {
            cbSalesLevelCodes.SelectAllItems();
            upSalesLevel.Update();
        }
    }


    private static string EscapeSqlLiteral(string value)
    {
        // Doubles single quotes so a value stays inside its SQL literal: O'Brien becomes O''Brien.
        // Null is passed through.
        return value == null ? null : value.Replace("'", "''");
    }


    protected override void EncapsulateBusinessRules()
    {


        // If nothing is selected, AllChecked is forced to false; otherwise it keeps its value.
        cbSalesLevelCodes.AllChecked = cbSalesLevelCodes.Selected1.Count == 0 ? false : cbSalesLevelCodes.AllChecked;


        string recordType = null;
        string status = null;
        string estClosingDateLB = null;
        string estClosingDateUB = null;
        string insDateLB = null;
        string insDateUB = null;
        string CustCodeLB = null;
        string CustCodeUB = null;
        string markActLB = null;
        string estProbLB = null;
        string estProbUB = null;


        // A code is used only when it is in VALUE_LIST. Otherwise the variable stays null and its
        // condition becomes " 1 = 1 ".
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(rbRecordType.SelectedCode))
            recordType = rbRecordType.SelectedCode;
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(comboStatus.SelectedCode))
            status = comboStatus.SelectedCode;
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(dcEstimatedClosingDateLB.SelectedCode))
            estClosingDateLB = dcEstimatedClosingDateLB.SelectedCode;
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(dcEstimatedClosingDateUB.SelectedCode))
            estClosingDateUB = dcEstimatedClosingDateUB.SelectedCode;
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(dcInsertDateLB.SelectedCode))
            insDateLB = dcInsertDateLB.SelectedCode;
        if (Dorlevel.Utils.Constants.VALUE_LIST.Contains(dcInsertDateUB.SelectedCode))
            insDateUB = dcInsertDateUB.SelectedCode;

        CustCodeLB = txtCustomerCodeLB.Text;
        CustCodeUB = txtCustomerCodeUB.Text;
        markActLB = txtMarktActLB.Text;

        int probability;
        // Non-numeric probability text gives null, so no bound is applied. "50" gives F1.ESTOPR >=
        // followed by encloseInBR("50").
        estProbLB = int.TryParse(comboProbabilityLB.Text, out probability) ? probability.ToString() : null;
        estProbUB = int.TryParse(comboProbabilityUB.Text, out probability) ? probability.ToString() : null;


        // Each of c1 to c11 is either a predicate on F1 or the neutral " 1 = 1 ". So all eleven
        // AndList calls always get a valid term. For example, recordType "L" gives " F1.PRMODEST =
        // 'L' ".
        string c1 = recordType != null ? " F1.PRMODEST = '" + EscapeSqlLiteral(recordType) + "' " : " 1 = 1 ";

        string c2 = status != null ? " F1.RSLTCOD = '" + EscapeSqlLiteral(status) + "'" : " 1 = 1 ";

        // The date bounds are converted to the user's local date before being rendered as SQL date
        // expressions.
        string c3 = estClosingDateLB != null ? " F1.ESTDAT >= " + Dorlevel.Utils.QueryUtils.StrToDateExpr(Dorlevel.Utils.DateTimeUtils.GetIntLocalDate(this, Convert.ToDateTime(estClosingDateLB))) : " 1 = 1 ";

        string c4 = estClosingDateUB != null ? " F1.ESTDAT <= " + Dorlevel.Utils.QueryUtils.StrToDateExpr(Dorlevel.Utils.DateTimeUtils.GetIntLocalDate(this, Convert.ToDateTime(estClosingDateUB))) : " 1 = 1 ";

        string c5 = insDateLB != null ? " F1.INSDAT >= " + Dorlevel.Utils.QueryUtils.StrToDateExpr(Dorlevel.Utils.DateTimeUtils.GetIntLocalDate(this, Convert.ToDateTime(insDateLB))) : " 1 = 1 ";

        string c6 = insDateUB != null ? " F1.INSDAT <= " + Dorlevel.Utils.QueryUtils.StrToDateExpr(Dorlevel.Utils.DateTimeUtils.GetIntLocalDate(this, Convert.ToDateTime(insDateUB))) : " 1 = 1 ";

        // Customer codes are compared as strings, so the range is lexical: "100" sorts before
        // "20".
        string c7 = CustCodeLB != "" ? " F1.BPCODE >= '" + EscapeSqlLiteral(CustCodeLB) + "' " : " 1 = 1 ";

        string c8 = CustCodeUB != "" ? " F1.BPCODE <= '" + EscapeSqlLiteral(CustCodeUB) + "'" : " 1 = 1 ";

        string c9 = markActLB != "" ? " F1.MARKT = '" + EscapeSqlLiteral(markActLB) + "' " : " 1 = 1 ";

        string c10 = estProbLB != null ? " F1.ESTOPR >= " + Dorlevel.Utils.Constants.encloseInBR(estProbLB) : " 1 = 1 ";

        string c11 = estProbUB != null ? " F1.ESTOPR <= " + Dorlevel.Utils.Constants.encloseInBR(estProbUB) : " 1 = 1 ";


        #region pantere usage
        if (FactoryUtils.ContainsPOP(UIPOPs, "SalesLevelCodes"))
        {
            string SalesLevelCodes = getUIPOPAsString("SalesLevelCodes");
            if (!String.IsNullOrEmpty(SalesLevelCodes))
            {
                string SalesLevelCodesRangeScript = "";
                // Same pattern as in IntializeForm, but tied to F1.SALCOD, and nothing is added
                // when the setting is empty.
                SalesLevelCodesRangeScript = String.Format(" F1.SALCOD IN (SELECT FIXCODE FROM SGK..CUS_FIXVAL WHERE FIXCOD IN ('{0}')) ", SalesLevelCodes.Replace(";", "','"));
                BuildRangeFilter(SalesLevelCodesRangeScript, "cbSalesLevelCodes");
            }
        }
        #endregion

        //Condition Assignment
        createDefaultUserList();

        # region apply default conditions

        hlUserList.AndList(c1);
        hlUserList.AndList(c2);
        hlUserList.AndList(c3);
        hlUserList.AndList(c4);
        hlUserList.AndList(c5);
        hlUserList.AndList(c6);
        hlUserList.AndList(c7);
        hlUserList.AndList(c8);
        hlUserList.AndList(c9);
        hlUserList.AndList(c10);
        hlUserList.AndList(c11);

        #endregion

        // Only the sales-level grouping uses the longer caption; every other grouping shares the
        // shorter one.
        if (comboGroupBy.SelectedCode == "gbSalesLevel")
        {
            dgSalesLevel.GroupCaption = "Satış Aşaması Kodu ve Fırsat Seçenekleri";
        }
        else
        {
            dgSalesLevel.GroupCaption = "Fırsat Seçenekleri";
        }
        return;
    }



    protected void btnOk_Click(object sender, EventArgs e)
    {


        // Must run before GetPreparedSelectCommand, because it adds the conditions that the
        // prepared command includes.
        EncapsulateBusinessRules();

        sgkDS1.SelectCommand = hlUserList.GetPreparedSelectCommand();


        // With sales-level grouping, the {SALESLEVEL} placeholder is left unchanged.
        if (comboGroupBy.SelectedCode != "gbSalesLevel")
        {
            // The doubled braces survive String.Format as {SALESLEVELCONDITION}, which is then
            // replaced by the selected codes. Any other literal brace in the command would be read
            // by String.Format as a format item.
            sgkDS1.SelectCommand = sgkDS1.SelectCommand.Replace("{SALESLEVEL}", " AND (  EXISTS (  SELECT  NULL  FROM     SGK..CRM_LOPPOT F1  WHERE   F1.RECAUID   = CRU.UNITREF  AND USRCODE = F1.USERREF  AND F1.REFCOD = '{0}' AND {{SALESLEVELCONDITION}}    )  )");

            sgkDS1.SelectCommand = Dorlevel.Utils.Constants.encloseInBR(sgkDS1.SelectCommand);

            // {0} receives the count of selected sales-level codes, so three selections put REFCOD
            // = '3'.
            sgkDS1.SelectCommand = String.Format(sgkDS1.SelectCommand, cbSalesLevelCodes.Selected1.Count);

            sgkDS1.SelectCommand = sgkDS1.SelectCommand.Replace("{SALESLEVELCONDITION}", cbSalesLevelCodes.Selected1.ParseString());

        }

        // The finished data source is handed to the page for exporting.
        Page.ExportingJMonitorDataSource = sgkDS1;

    }
}
