/*
 * Three checkbox handlers keep the FX option rows of this report's options in step with each other
 * on postback. The two listing checkboxes share the date and rate rows and hide them only once
 * both are cleared. The conversion checkbox shows all three rows, enables only the type row, and
 * clears both listing checkboxes. Each checked branch sets the rows' Visible and Disabled states
 * together.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.RC2013.Common;
using Dorlevel.RC2013.Criteria;
using Dorlevel.RC2013.Data;
using Dorlevel.RC2013.Install;
using Dorlevel.RC2013.Module;
using Dorlevel.RC2013.UI;
using Dorlevel.RC2013.UI.Report;

public partial class NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommOptions : AppBaseUI
{
    protected void rcchbListCurrAccFXType_CheckedChanged(object sender, EventArgs e)
    {
        if(rcchbListCurrAccFXType.Checked)
        {
            rctrAutoFXDate.Visible = true;
            rctrAutoFXRate.Visible = true;
            rctrFXType.Visible = false;

            rctrAutoFXDate.Disabled = false;
            rctrAutoFXRate.Disabled = false;
            rctrFXType.Disabled = true;

            // Checking this listing option clears the conversion checkbox, so the two modes are
            // not left selected together.
            rcchbAutoTLConversion.Checked = false;
        }
        else
        {
            // Hides the rows only if the other listing checkbox is also cleared, since it still
            // uses the date and rate rows; Disabled states stay as they were.
            if (!rcchbListonCompanyFXtype.Checked)
            {
                rctrAutoFXDate.Visible = false;
                rctrAutoFXRate.Visible = false;
                rctrFXType.Visible = false;
            }
        }
    }
    protected void rcchbListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbListonCompanyFXtype.Checked)
        {
            rctrAutoFXDate.Visible = true;
            rctrAutoFXRate.Visible = true;
            rctrFXType.Visible = false;

            rctrAutoFXDate.Disabled = false;
            rctrAutoFXRate.Disabled = false;
            rctrFXType.Disabled = true;
        }
        else
        {
            if (!rcchbListCurrAccFXType.Checked)
            {
                rctrAutoFXDate.Visible = false;
                rctrAutoFXRate.Visible = false;
                rctrFXType.Visible = false;
            }
        }
    }
    protected void rcchbAutoTLConversion_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbAutoTLConversion.Checked)
        {
            rctrAutoFXDate.Visible = true;
            rctrAutoFXRate.Visible = true;
            rctrFXType.Visible = true;

            rctrAutoFXDate.Disabled = true;
            rctrAutoFXRate.Disabled = true;
            rctrFXType.Disabled = false;

            // Clears both listing checkboxes, because they use the date and rate rows that this
            // mode has just disabled.
            rcchbListCurrAccFXType.Checked = false;
            rcchbListonCompanyFXtype.Checked = false;
        }
        else
        {
            // Hides every row whatever the listing checkboxes' states are.
            rctrAutoFXDate.Visible = false;
            rctrAutoFXRate.Visible = false;
            rctrFXType.Visible = false;
        }
    }
}
