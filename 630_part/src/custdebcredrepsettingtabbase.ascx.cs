/*
 * Holds the inputs of a report settings tab (dates, rates and option checkboxes) and keeps three
 * currency-related checkboxes and the FX type text box consistent with each other. On the first
 * request, CheckControlVisibility runs the three CheckedChanged handlers to set the initial
 * enabled states, and the same handlers react to later changes of each box. SendEmailBlockVisible
 * shows or hides an HTML table block from outside the control.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;

public class NUserControls_NPTemelSet_Customer_Reports_CustDebCredRepSettingTabBase : UserControl
{
    protected RCLabel lblBaseDate;
    protected RCDateChooser dtBaseDate;
    protected RCLabel lblLimitDate;
    protected RCDateChooser dtLimitDate;
    protected RCLabel lblMonthInterestRate;
    protected RCTextEdit txtMonthInterestRate;
    protected RCLabel lblDayInYear;
    protected RCTextEdit txtDayInYear;
    protected RCRadioButtonList rbType;
    protected Panel Panel1;
    protected RCRadioButtonList RCRadioButtonList1;
    protected Panel Panel2;
    protected RCCheckBox chkListCurrAccFXType;
    protected RCLabel lblListCurrAccFXType;
    protected RCCheckBox chkListByInternalAccountingType;
    protected RCLabel lblListByInternalAccountingType;
    protected RCRadioButtonList RCRadioButtonList3;
    protected Panel Panel4;
    protected RCCheckBox chkExcludePayingRecordsAfterBaseDate;
    protected RCLabel lblExcludePayingRecordsAfterBaseDate;
    protected RCCheckBox chkSendSMS;
    protected RCLabel lblSendSMS;
    protected RCCheckBox chkIncludePayingRecordsYetUndue;
    protected RCLabel lblIncludePayingRecordsYetUndue;
    protected RCCheckBox chkSendEmail;
    protected RCLabel lblSendEmail;
    protected HtmlTable SendEmailBlock;
    protected RCCheckBox chkIncludeUnderdueRecords;
    protected RCLabel lblIncludeUnderdueRecords;
    protected RCCheckBox chkAutoTLConversion;
    protected RCLabel lblAutoTLConversion;
    protected RCCheckBox chkListonCompanyFXtype;
    protected RCLabel lblListonCompanyFXtype;
    protected RCLabel lblAutoFXDate;
    protected RCDateChooser dtAutoFXDate;
    protected RCCheckBox chkPrintCustomerSubCodes;
    protected RCLabel lblPrintCustomerSubCodes;
    protected RCLabel lblAutoFXRate;
    protected RCTextEdit txtAutoFXRate;
    protected RCLabel lblFXType;
    protected RCTextEdit txtFXType;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// Casts Context.Profile directly, so an InvalidCastException follows if the profile is not a
    /// DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, so the initial enabled states are derived once from the
        // checkbox values the page starts with.
        if (!IsPostBack)
        {
            CheckControlVisibility();
        }
    }

    private void CheckControlVisibility()
    {
        // The handlers never read sender or e, so null arguments work. Order matters: if auto
        // conversion starts checked, the first call clears chkListonCompanyFXtype, and the third
        // call then sees it unchecked and re-enables chkAutoTLConversion.
        chkAutoTLConversion_CheckedChanged(null, null);
        chkListCurrAccFXType_CheckedChanged(null, null);
        chkListonCompanyFXtype_CheckedChanged(null, null);
    }

    protected void chkAutoTLConversion_CheckedChanged(object sender, EventArgs e)
    {
        dtAutoFXDate.Enabled = chkAutoTLConversion.Checked;
        txtAutoFXRate.Enabled = chkAutoTLConversion.Checked;

        // Auto conversion and listing on the company FX type exclude each other, so checking this
        // box clears and locks the other box.
        if (chkAutoTLConversion.Checked)
        {
            chkListonCompanyFXtype.Checked = false;
            chkListonCompanyFXtype.Enabled = false;
	}
        else
        {
            chkListonCompanyFXtype.Enabled = true;
        }
    }

    protected void chkListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
    {
        if (chkListonCompanyFXtype.Checked)
        {
            // Listing on the company FX type clears and locks the FX type text. Auto conversion is
            // also unchecked and disabled, mirroring the exclusion in
            // chkAutoTLConversion_CheckedChanged.
            txtFXType.Enabled = false;
            txtFXType.Text = string.Empty;
            chkAutoTLConversion.Checked = false;
            chkAutoTLConversion.Enabled = false;
        }
        else
        {
            chkAutoTLConversion.Enabled = true;

            // Either FX listing box blanks and disables txtFXType, so it is re-enabled only when
            // neither is checked.
            if (!chkListCurrAccFXType.Checked)
            {
                txtFXType.Enabled = true;
            }
        }
    }

    protected void chkListCurrAccFXType_CheckedChanged(object sender, EventArgs e)
    {
        if (chkListCurrAccFXType.Checked)
        {
            txtFXType.Enabled = false;
            txtFXType.Text = string.Empty;
        }
        else
        {
            // Same condition as in chkListonCompanyFXtype_CheckedChanged: txtFXType reopens only
            // when both listing boxes are unchecked.
            if (!chkListonCompanyFXtype.Checked)
            {
                txtFXType.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Both get and set pass straight through to SendEmailBlock.Visible, so the block control must
    /// exist whenever this property is used.
    /// </summary>
    [DorlevelCategory]
    [Localizable(true)]
    [Bindable(true)]
    [DefaultValue(true)]
    public bool SendEmailBlockVisible
    {
        get
        {
            return SendEmailBlock.Visible;
        }

        set
        {
            SendEmailBlock.Visible = value;
        }
    }
}
