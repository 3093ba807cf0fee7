/*
 * Fills a list of ledger codes, shows it only when there are codes, and reads back the codes the
 * user has ticked. PrepareAccCodeControl must run before GetSelectedCodes, because the list starts
 * with no items of its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core;
using Dorlevel.WEB.UI;

using ASP;

public partial class NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl : RCBusinessUserControl
{
    /// <summary>
    /// Gives the request's profile as DefaultProfile, so a profile of another type fails at the
    /// cast.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected new global_asax ApplicationInstance
    {
        get { return (global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Adds translations into controls
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Registers translated texts for the panel's collapsed and expanded states after the base
        // registration.
        RCLangBagExt.AddControlPropRes(ClpPnl, new LanguageResource(45, 595), "CollapsedText");
        RCLangBagExt.AddControlPropRes(ClpPnl, new LanguageResource(45, 596), "ExpandedText");
    }

    public void PrepareAccCodeControl(List<ListItem> LedgerList, string LedgerCode)
    {
        // The control hides itself when no ledger items are passed.
        Visible = LedgerList.Assigned() && LedgerList.Count > 0;
        if (LedgerList.Assigned())
        {
            foreach (var item in LedgerList)
            {
                // Items are added to any already present; the list is not cleared first.
                RCLedgerList.Items.Add(item);
            }
        }

        RCGrupNameLbl.Text = LedgerCode;
    }

    /// <summary>
    /// Returns the values of the selected items in list order, or an empty list when none are
    /// selected.
    /// </summary>
    public List<string> GetSelectedCodes()
    {
        List<string> LedgerList = new List<string>();
        foreach (ListItem item in RCLedgerList.Items)
        {
            if (item.Selected)
                LedgerList.Add(item.Value);
        }

        return LedgerList;
    }
}
