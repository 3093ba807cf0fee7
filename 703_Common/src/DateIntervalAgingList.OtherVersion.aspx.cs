/*
 * Code-behind for the date interval aging report's filter form. It exposes its input controls as
 * public fields and links two checkboxes to the inputs that depend on them. Changing the company
 * FX type checkbox goes through SetFXOptionsUI, which locks or unlocks the FX type, FX grouping
 * and internal accounting options. Changing the current balance checkbox enables or disables the
 * balance FX type and amount inputs together with their labels. The upIAL update panel is
 * refreshed on every PreRender, so these enabled states reach the browser after partial postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;

using Dorlevel.WEB.UI;

using System.Web.UI.UserControls;
using Dorlevel.WEB.UI.Export;

using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Repository;
using Dorlevel.WEB.UI.UList;
using Dorlevel.WEB.UI.Controller;

using Dorlevel.WEB.UI.Common.Charting;
using Dorlevel.Core.Customer.DAL;
using Dorlevel.Core.Customer.UIService;

using Dorlevel.Core.Customer.POPS.MemberSet;
using Dorlevel.Core.Customer.POPS.Base;

using Dorlevel.Core.Customer.POPS.ProductSet;

using System.Web.UI.DataVisualization.Charting;
using Dorlevel.Core.Customer.DAL.Common;
using Dorlevel.WEB.UI.MasterPage;
using Dorlevel.Core.Customer.UIService.MemberSet;



public partial class NPTemelSet_Customer_Reports_DateIntervalAgingList : RCWebUIPage
{

    // Form e dışardan erişecekler
    public RCDateChooser rcdcBeginDate;
    public RCDateChooser rcdcBaseDate;
    public RCDateChooser rcdcLimitDate;
    public RCTextEdit rcteDayInYear;
    public RCRadioButtonList rcrblAgingListingType;
    public RCRadioButtonList rcrblType;
    public RCRadioButtonList rcrblDateIntervalTypeKV;
    public RCCheckBox rcchbExcludePayingRecordsAfterBaseDate;
    public RCCheckBox rcchbListOnlyOverdued;
    public RCCheckBox rcchbCheckCurrBalance;
    public RCNumericEdit rcneBalanceFXType;
    public RCNumericEdit rcneBalanceAmount;
    public RCTextEdit rcteCaharDesc;
    public RCCheckBox rcchbPrintGroupCodes;
    public RCCheckBox rcchbListpendingchecks;
    public RCCheckBox rcchbCustDesc1;
    public RCCheckBox rcchbCustDesc2;
    public RCCheckBox rcchbCustDesc3;
    public RCCheckBox rcchbGroupingOnFXType;
    public RCCheckBox rcchbPageBreakOnCustGrouping;
    public RCNumericEdit rcteFXType;
    public RCCheckBox rcchbListByInternalAccountingType;
    public RCCheckBox rcchbListonCompanyFXtype;

    // Data Filter/Sorter için kullanılacaklar
    public DataFilterList dfilter;
    public DataSortList dsorter;

    // Bu sayfaya post edilen diğer web sayfası kontrole erişmek için
    public string ReferrerID = "ReferrerID";
    public string getReferrerParamFromPORef = "";

    public NPTemelSet_Customer_Reports_DateIntervalAgingList()
    {
        // These are set in the constructor, so the title and mini filter table option are in place
        // before any page event handler runs.
        PageTitle = "Date Interval Aging List";
        AllowFilterMiniTable = true;
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days. In
        // practice this removes the request time limit for this page.
        Server.ScriptTimeout = 30000000;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void Page_PreRender(object sender, EventArgs e)
    {
        // Update forces the panel's content to render again on every request, including the
        // partial postbacks raised by the checkbox handlers below.
        upIAL.Update();
    }

    /// <summary>
    /// Recomputes the FX-related options from the new state of the company FX type checkbox.
    /// </summary>
    protected void rcchbListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
    {
        SetFXOptionsUI();
    }

    protected void rcchbCheckCurrBalance_CheckedChanged(object sender, EventArgs e)
    {

        // Checked is true inside this branch, so each ternary yields true. Across both branches,
        // the two labels and the two inputs end up enabled exactly when the checkbox is checked.
        if (rcchbCheckCurrBalance.Checked)
        {
            rclbBalanceFXType.Enabled = (rcchbCheckCurrBalance.Checked ? true : false);
            rcneBalanceFXType.Enabled = (rcchbCheckCurrBalance.Checked ? true : false);
            rclbBalanceAmount.Enabled = (rcchbCheckCurrBalance.Checked ? true : false);
            rcneBalanceAmount.Enabled = (rcchbCheckCurrBalance.Checked ? true : false);

        }
        else
        {
            rclbBalanceFXType.Enabled = false;
            rcneBalanceFXType.Enabled = false;
            rclbBalanceAmount.Enabled = false;
            rcneBalanceAmount.Enabled = false;

        }
        

    }

    /// <summary>
    /// Both branches clear the internal accounting and FX grouping checkboxes and reset the FX type
    /// to "0". Only the Enabled state differs, so checking the company FX option locks these inputs
    /// and the FX type label. Unchecking it unlocks them with the same defaults.
    /// </summary>
    private void SetFXOptionsUI()
    {
        // Kur bilgisi FXLine dan mı alınacak
        if (rcchbListonCompanyFXtype.Checked)
        {
            rcchbListByInternalAccountingType.Enabled = false;
            rcchbListByInternalAccountingType.Checked = false;
            rclbFXType.Enabled = false;
            rcteFXType.Enabled = false;
            rcteFXType.Value = "0";
            rcchbGroupingOnFXType.Enabled = false;
            rcchbGroupingOnFXType.Checked = false;
        }
        else
        {
            rcchbListByInternalAccountingType.Enabled = true;
            rcchbListByInternalAccountingType.Checked = false;
            rclbFXType.Enabled = true;
            rcteFXType.Enabled = true;
            rcteFXType.Value = "0";
            rcchbGroupingOnFXType.Enabled = true;
            rcchbGroupingOnFXType.Checked = false;
        }
    }

}
