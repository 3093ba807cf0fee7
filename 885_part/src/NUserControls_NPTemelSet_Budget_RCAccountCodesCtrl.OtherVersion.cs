public partial class NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl : global::Dorlevel.WEB.UI.RCBusinessUserControl {
    protected global::System.Web.Profile.DefaultProfile Profile {
        get => (global::System.Web.Profile.DefaultProfile)this.Context.Profile;
    }

    protected global::ASP.global_asax ApplicationInstance {
        get => (global::ASP.global_asax)this.Context.ApplicationInstance;
    }

    protected override void DoAddManualLanguageResource(object sender, global::System.EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        // Registers two language resources on the collapsible panel, one for its collapsed text
        // and one for its expanded text, after the base class adds its own resources.
        ClpPnl.AddControlPropRes(new Dorlevel.Core.LanguageResource(45, 595), "CollapsedText");
        ClpPnl.AddControlPropRes(new Dorlevel.Core.LanguageResource(45, 596), "ExpandedText");
    }

    /// <summary>
    /// Appends each ledger item to whatever RCLedgerList already holds, without clearing it first,
    /// and shows LedgerCode as the text of RCGrupNameLbl.
    /// </summary>
    public void PrepareAccCodeControl(System.Collections.Generic.List<System.Web.UI.WebControls.ListItem> LedgerList, string LedgerCode) {
        // The control is visible only for a non-null, non-empty list; for a null or empty list it
        // is hidden, though the label text is still set.
        this.Visible = global::Dorlevel.Core.RCCoreLib.Assigned(LedgerList) && LedgerList.Count > 0;
        if (global::Dorlevel.Core.RCCoreLib.Assigned(LedgerList))
            foreach (global::System.Web.UI.WebControls.ListItem Item in LedgerList)
                RCLedgerList.Items.Add(Item);

        ((global::System.Web.UI.WebControls.HyperLink)this.RCGrupNameLbl).Text = LedgerCode;
    }

    /// <summary>
    /// Collects the values of selected RCLedgerList items in list order, giving an empty list when
    /// nothing is selected.
    /// </summary>
    public System.Collections.Generic.List<string> GetSelectedCodes() {
        global::System.Collections.Generic.List<string> result = new global::System.Collections.Generic.List<string>();
        foreach (global::System.Web.UI.WebControls.ListItem Item in RCLedgerList.Items)
            if (Item.Selected)
                result.Add(Item.Value);

        return result;
    }

    public NUserControls_NPTemelSet_Budget_RCAccountCodesCtrl() {
    }
}
