/*
 * Report filter control whose checkboxes and text boxes are turned into one parameter string of
 * "&Key:value" pairs by BranchProjectSalesmanClause. Before the user's own choices, that property
 * may add a branch entry; the branch is found by looking up the logged-in user's branch in the
 * KULLANICI table. CreateLanguageOptions binds each label to its localization key. The two
 * CheckedChanged handlers show or hide the range rows as grouping is switched on or off.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using QueryBuilder;
using Dorlevel.WEB.UI.Common;
using NetOpenX50;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using DorlevelErp;

public partial class NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter : RCUserControl
{
    #region Fields

    #endregion

    #region Properties

    /// <summary>
    /// Read-only accessors over the inner controls, so other code and the clause builder use them
    /// without touching the control fields directly.
    /// </summary>
    public RCCheckBox cbIncludeBranchTrans
    {
        get
        {
            return rcchbIncludeBranchTrans;
        }
    }

    public RCCheckBox cbGroupingOnProjectCode
    {
        get
        {
            return rcchbGroupingOnProjectCode;
        }
    }

    public RCTextEdit teProjectCodeInterval
    {
        get
        {
            return rcteProjectCode;
        }
    }

    public RCCheckBox cbGroupingOnSalesManCode
    {
        get
        {
            return rcchbGroupingOnSalesManCode;
        }
    }

    public RCTextEdit teSalesManCodeLowerBound
    {
        get
        {
            return rcteSalesManCodeLowerBound;
        }
    }

    public RCTextEdit teSalesManCodeUpperBound
    {
        get
        {
            return rcteSalesManCodeUpperBound;
        }
    }

    #endregion

    #region Events

    protected override void CreateLanguageOptions()
    {
        base.CreateLanguageOptions();

        // The include-branch label uses the "Not…" key, matching the inverted value that the
        // clause sends for this checkbox.
        rclbIncludeBranchTrans.BagKey = "NotIncludeBranchTrans";
        rclbGroupingOnProjectCode.BagKey = "GroupingOnProjectCode";
        rclbProjectCode.BagKey = "ProjectCode";
        rclbGroupingOnSalesManCode.BagKey = "GroupingOnSalesManCode";
        rclbSalesManCode.BagKey = "SalesManCodeLowerBound";
    }

    protected override void CreateHelpOptions()
    {
        base.CreateHelpOptions();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Reads SUBE_KODU for the user (single quotes doubled) and loads that branch record. An empty
    /// code, no rows, or any exception leaves the freshly constructed sM_SUBE; on exception the
    /// "rcGetBranchForUser" session entry is also removed.
    /// </summary>
    sM_SUBE rcGetBranchForUser(string sUserName)
    {
        sM_SUBE result = new sM_SUBE();

        try
        {
            List<NetRow> netRecords = DorlevelMainProgHelper.gPrvEntegrasyon.SelectSQL("cmdsqlTable", "Select SUBE_KODU From KULLANICI Where KULLANICI_KODU ='" + sUserName.Replace("'", "''") + "'");

            string branchCode = netRecords[0].fromDBnull();

            if (!String.IsNullOrEmpty(branchCode))
                result = DorlevelMainProgHelper.gPrvEntegrasyon.BranchUtil.GetRecord(branchCode);
        }
        catch (Exception ex)
        {
            HttpContext.Current.Session.Remove("rcGetBranchForUser");
        }

        return result;
    }

    /// <summary>
    /// Drops every '&amp;' so a typed value cannot open a new key in the clause; "A&amp;B" becomes
    /// "AB", and null or empty is returned unchanged.
    /// </summary>
    private static String rcParameterValue(String value)
    {
        return String.IsNullOrEmpty(value) ? value : value.Replace("&", String.Empty);
    }

    /// <summary>
    /// Checkboxes map checked to "0" and unchecked to "1"; empty texts are left out. Example:
    /// include checked, project grouping unchecked, project "P01", salesman grouping unchecked,
    /// bounds "S1" and "" give
    /// "&amp;NotIncludeBranchTrans:0&amp;GroupingOnProjectCode:1&amp;ProjectCodeInterval:P01&amp;GroupingOnSalesManCode:1&amp;SalesManCodeLowerBound:S1".
    /// </summary>
    public String BranchProjectSalesmanClause
    {
        get
        {
            String sqlExp = String.Empty;
            String includeBranchTrans = String.Empty;
            String groupingOnProjectCode = String.Empty;
            String projectCodeInterval = String.Empty;
            String groupingOnSalesManCode = String.Empty;
            String salesManCodeLowerBound = String.Empty;
            String salesManCodeUpperBound = String.Empty;

            if (cbIncludeBranchTrans != null)
                includeBranchTrans = (cbIncludeBranchTrans.Checked) ? "0" : "1";

            if (cbGroupingOnProjectCode != null)
                groupingOnProjectCode = (cbGroupingOnProjectCode.Checked) ? "0" : "1";

            if (teProjectCodeInterval != null)
                projectCodeInterval = rcParameterValue(teProjectCodeInterval.Text);

            if (cbGroupingOnSalesManCode != null)
                groupingOnSalesManCode = (cbGroupingOnSalesManCode.Checked) ? "0" : "1";

            if (teSalesManCodeLowerBound != null)
                salesManCodeLowerBound = rcParameterValue(teSalesManCodeLowerBound.Text);

            if (teSalesManCodeUpperBound != null)
                salesManCodeUpperBound = rcParameterValue(teSalesManCodeUpperBound.Text);

			// Needs Session["GUserName"]. When the user's branch record has P_OK set and INDIRIMI
			// is "H", the branch's PROJE.BRKODU goes first as the hSTB entry.
			if (rcGetBranchForUser(HttpContext.Current.Session["GUserName"].ToString()).P_OK && rcGetBranchForUser(HttpContext.Current.Session["GUserName"].ToString()).INDIRIMI == "H")
			{
				sqlExp += "&hSTB:" + rcGetBranchForUser(HttpContext.Current.Session["GUserName"].ToString()).PROJE.BRKODU;
			}
			
			
			// Checkbox values are never empty once their control exists, so these checks only drop
			// a pair whose control is null.
			if (includeBranchTrans.Length > 0)
                sqlExp += "&NotIncludeBranchTrans:" + includeBranchTrans;

            if (groupingOnProjectCode.Length > 0)
                sqlExp += "&GroupingOnProjectCode:" + groupingOnProjectCode;

            if (projectCodeInterval.Length > 0)
                sqlExp += "&ProjectCodeInterval:" + projectCodeInterval;

            if (groupingOnSalesManCode.Length > 0)
                sqlExp += "&GroupingOnSalesManCode:" + groupingOnSalesManCode;

            if (salesManCodeLowerBound.Length > 0)
                sqlExp += "&SalesManCodeLowerBound:" + salesManCodeLowerBound;

            if (salesManCodeUpperBound.Length > 0)
                sqlExp += "&SalesManCodeUpperBound:" + salesManCodeUpperBound;

            return sqlExp;
        }
    }


    #endregion
    /// <summary>
    /// Only toggles visibility; the clause still sends ProjectCodeInterval whenever the hidden text
    /// box holds text.
    /// </summary>
    protected void rcchbGroupingOnProjectCode_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbGroupingOnProjectCode.Checked)
        {
            rctrProjectCodeInterval.Visible = false;
        }
        else
        {
            rctrProjectCodeInterval.Visible = true;
        }
    }
    /// <summary>
    /// Hides the salesman range row while grouping is checked; both bounds are still sent if they
    /// hold text.
    /// </summary>
    protected void rcchbGroupingOnSalesManCode_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbGroupingOnSalesManCode.Checked)
        {
            rctrSalesManCodeInterval.Visible = false;
        }
        else
        {
            rctrSalesManCodeInterval.Visible = true;
        }
    }
}
