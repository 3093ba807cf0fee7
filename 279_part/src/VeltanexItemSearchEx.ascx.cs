/*
 * Builds a search form with three text fields and a combo box, turns what the user typed into a
 * tree of SQL filter objects, and hands that tree with a fixed sort order to whoever subscribed to
 * OnSearchControl. The layout is created in FrameworkInitialize. The combo is filled and all
 * fields are reset on activation. Text fields go through TokenizeText and CreateTextSearchFilter;
 * the combo adds an exact-match condition. The control never runs the search query itself; it only
 * raises the event with the filter and sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Common;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Common;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;


#region Stok Arama

[BWFProgram(1)]
[BWFModule(44)]
public class VeltanexItemSearchEx : RCUIBusinessUserControl<StokAnaUI, STOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
{
    #region Controls

    protected RCLabel lblKitapAdi;
    protected RCTextEdit txtKitapAdi;
    protected RCLabel lblYazarAdi;
    protected RCTextEdit txtYazarAdi;
    protected RCLabel lblYayinEvi;
    protected RCComboBox cmbYayınEvi;
    protected RCLabel lblEAN13;
    protected RCTextEdit txtEAN13;
    protected Button btnAra;
    protected Button btnTemizle;
    protected Label lblWarning;
    protected Panel pnlAra;

    /// <summary>
    /// The controls are created in code rather than markup, and the panel's child order is the
    /// rendered order: each label and editor sits between literal table fragments, so moving an Add
    /// call breaks the table markup.
    /// </summary>
    private void BuildLayout()
    {
        lblKitapAdi = new RCLabel() { ID = "lblKitapAdi", Text = "Kitap Adı:" };
        txtKitapAdi = new RCTextEdit() { ID = "txtKitapAdi", Width = Unit.Pixel(400) };
        lblYazarAdi = new RCLabel() { ID = "lblYazarAdi", Text = "Yazar Adı:" };
        txtYazarAdi = new RCTextEdit() { ID = "txtYazarAdi", Width = Unit.Pixel(200) };
        lblYayinEvi = new RCLabel() { ID = "lblYayinEvi", Text = "Yayın Evi:" };
        cmbYayınEvi = new RCComboBox() { ID = "cmbYayınEvi", Width = Unit.Pixel(205) };
        lblEAN13 = new RCLabel() { ID = "lblEAN13", Text = "EAN-13:" };
        txtEAN13 = new RCTextEdit() { ID = "txtEAN13", Width = Unit.Pixel(200) };

        btnAra = new Button() { ID = "btnAra", Text = "Ara", Width = Unit.Pixel(75), Height = Unit.Percentage(100) };
        btnAra.Click += new EventHandler(btnAra_Click);

        btnTemizle = new Button() { ID = "btnTemizle", Text = "Temizle", Width = Unit.Pixel(75), Height = Unit.Percentage(100) };
        btnTemizle.Click += new EventHandler(btnTemizle_Click);

        lblWarning = new Label() { ID = "lblWarning", Text = "Arama işleminizin gerçekleştirilmesi için lütfen kriter belirtiniz!", Visible = false };

        // DefaultButton makes pressing Enter inside the panel trigger btnAra, so keyboard submits
        // go through the same search path as the button.
        pnlAra = new Panel() { ID = "pnlAra", DefaultButton = "btnAra", GroupingText = "Arama Kriterleri" };

        pnlAra.Controls.Add(new LiteralControl("<table><tr><td align=\"left\" style=\"width: 100px\">"));
        pnlAra.Controls.Add(lblKitapAdi);
        pnlAra.Controls.Add(new LiteralControl("</td><td>"));
        pnlAra.Controls.Add(txtKitapAdi);
        pnlAra.Controls.Add(new LiteralControl("</td></tr><tr><td align=\"left\">"));
        pnlAra.Controls.Add(lblYazarAdi);
        pnlAra.Controls.Add(new LiteralControl("</td><td>"));
        pnlAra.Controls.Add(txtYazarAdi);
        pnlAra.Controls.Add(new LiteralControl("</td></tr><tr><td align=\"left\">"));
        pnlAra.Controls.Add(lblYayinEvi);
        pnlAra.Controls.Add(new LiteralControl("</td><td>"));
        pnlAra.Controls.Add(cmbYayınEvi);
        pnlAra.Controls.Add(new LiteralControl("</td></tr><tr><td align=\"left\">"));
        pnlAra.Controls.Add(lblEAN13);
        pnlAra.Controls.Add(new LiteralControl("</td><td>"));
        pnlAra.Controls.Add(txtEAN13);
        pnlAra.Controls.Add(new LiteralControl("</td></tr><tr><td colspan=\"2\" align=\"right\" style=\"width:100%\">"));
        pnlAra.Controls.Add(btnAra);
        pnlAra.Controls.Add(new LiteralControl(" "));
        pnlAra.Controls.Add(btnTemizle);
        pnlAra.Controls.Add(new LiteralControl("</td></tr><tr><td colspan=\"2\" align=\"center\">"));
        pnlAra.Controls.Add(lblWarning);
        pnlAra.Controls.Add(new LiteralControl("</td></tr></table>"));

        Controls.Add(pnlAra);
        Controls.Add(new LiteralControl("\r\n"));
    }

    #endregion

    #region Page Events

    /// <summary>
    /// The controls are built here, at the earliest point, and on every request, so they exist
    /// before view state and posted values are restored. Without this, btnAra_Click and
    /// btnTemizle_Click would not fire on postback.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    /// <summary>
    /// Every token must match and case variants are ORed. Example: "Ab 12" gives (LIKE "Ab" OR "AB"
    /// OR "ab") AND (LIKE "12" OR "12" OR "12"). Returns null when no token is found, so callers
    /// must check before adding the result.
    /// </summary>
    private Dorlevel.Database.SQLQuery.SQLFilter CreateTextSearchFilter(string searched_fieldname, string text)
    {
        List<string> tokens_list = TokenizeText(text);
        if (RCCoreLib.NotAssigned(tokens_list) || tokens_list.Count < 1)
            return null;

        SQLAndGroup condition_group = new SQLAndGroup();
        for (int i = 0; i < tokens_list.Count; i++)
        {           
            // One OR group per token holds the original, upper-case and lower-case forms, so a
            // stored value in any of these three casings can match.
            SQLOrGroup or_group = new SQLOrGroup();
            
            or_group.Filters.Add(new SQLLikeCondition(searched_fieldname, tokens_list[i]));
            or_group.Filters.Add(new SQLLikeCondition(searched_fieldname, tokens_list[i].ToUpper()));
            or_group.Filters.Add(new SQLLikeCondition(searched_fieldname, tokens_list[i].ToLower()));
            condition_group.Filters.Add(or_group);
        }

        return condition_group;
    }
    
    /// <summary>
    /// Splits the trimmed text into runs of letters or runs of digits and drops every other
    /// character. A letter run stops at the first digit and a digit run at the first letter, so
    /// "abc123-x" gives "abc", "123", "x".
    /// </summary>
    private List<string> TokenizeText(string text)
    {
        text= text.Trim();

        if (RCCoreLib.NotAssigned(text)) return null;

        List <string> tokens = new List<string>();

        int parsed = 0;
        // Each pass skips separators and then reads one run. When only separators remain, the
        // continue re-tests the loop condition, which is now false, so the loop ends. Every
        // started run consumes at least one character, so the loop always makes progress.
        while (parsed < text.Length)
        {
            while (text.Length > parsed && !Char.IsLetterOrDigit(text, parsed)) parsed++;

            // Reached end-of-string
            if (text.Length <= parsed) continue;

            //Standard description of the token
            int tkBegin = parsed;

            //If it starts with a digit it is a word of ciphers, 
            //if it starts with a letter it is a word of letters.
            if (Char.IsLetter(text, parsed)) { while (text.Length > parsed && Char.IsLetter(text, parsed)) parsed++; }
            else { while (text.Length > parsed && Char.IsDigit(text, parsed)) parsed++; }
            
            string tk = text.Substring(tkBegin, parsed - tkBegin);
            tokens.Add(tk);
        }

        return tokens;
    }


    /// <summary>
    /// Resets all four criteria. Setting SelectedValue to "" selects the placeholder entry that
    /// YayinEviDoldur adds, so this needs the combo to be filled first.
    /// </summary>
    private void ClearFilters()
    {
        cmbYayınEvi.SelectedValue = "";
        txtEAN13.Text = "";
        txtKitapAdi.Text = "";
        txtYazarAdi.Text = "";       
    }
    
    /// <summary>
    /// Rebuilds the combo from scratch each time, so calling it again does not duplicate entries.
    /// </summary>
    private void YayinEviDoldur()
    {
        cmbYayınEvi.Items.Clear();

        // The placeholder's empty value is what ClearFilters selects and what the search reads as
        // no choice made.
        cmbYayınEvi.Items.Add(new ListItem() { Value = "", Text = "Lütfen seçiniz..." });

        // Rows whose GRUP_KOD is 'X' are excluded. ISNULL shows the code itself as the text when
        // GRUP_ISIM is null, so no entry gets a blank caption.
        var query_str = "Select GRUP_KOD, ISNULL(GRUP_ISIM, GRUP_KOD) from TBLSTOKKOD1 WHERE GRUP_KOD <> 'X' ORDER BY GRUP_ISIM";
        var res       = InvokeBll(BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", query_str) as System.Data.DataTable;

        if (RCCoreLib.Assigned(res) && res.Rows.Count > 0)
            foreach (System.Data.DataRow row in res.Rows)
                cmbYayınEvi.Items.Add(new ListItem() { Value = Convert.ToString(row[0]), Text = Convert.ToString(row[1]) });
    }


    /// <summary>
    /// Both getters always return null and both setters discard the value.
    /// </summary>
    public List<SearchParam> Params { get { return null; } set { } }
    public List<SortParam> SortParams { get { return null; } set { } }

    /// <summary>
    /// Filling comes before clearing because ClearFilters selects the empty-valued item that only
    /// exists after YayinEviDoldur runs.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        YayinEviDoldur();
        ClearFilters();
    }

    #endregion

    #region Control Events

    protected void btnTemizle_Click(object sender, EventArgs e)
    {
        ClearFilters();
    }

    /// <summary>
    /// Every criterion the user filled in is added to one AND group, so results must satisfy all of
    /// them.
    /// </summary>
    protected void btnAra_Click(object sender, EventArgs e)
    {
        bool nothing_assigned = true;
        SQLAndGroup andGroup = new SQLAndGroup();
        SQLFilter condition = null;

        // A field counts as given once its trimmed text is non-empty, even when tokenizing yields
        // nothing and no filter is added for it.
        if (RCCoreLib.Assigned(txtEAN13.Text.Trim()))
        {
            condition = CreateTextSearchFilter("STOK_KODU", txtEAN13.Text);
            if (RCCoreLib.Assigned(condition))
                andGroup.Filters.Add(condition);
            nothing_assigned = false;
        }

        if (RCCoreLib.Assigned(txtKitapAdi.Text.Trim()))
        {
            condition = CreateTextSearchFilter("STOK_ADI",  txtKitapAdi.Text);
            if (RCCoreLib.Assigned(condition))
                andGroup.Filters.Add(condition);
            nothing_assigned = false;
        }

        if (RCCoreLib.Assigned(txtYazarAdi.Text.Trim()))
        {
            condition = CreateTextSearchFilter("INGISIM", txtYazarAdi.Text);
            if (RCCoreLib.Assigned(condition))
                andGroup.Filters.Add(condition);
            nothing_assigned = false;
        }

        if (RCCoreLib.Assigned(cmbYayınEvi.SelectedValue))
        {
            // The publisher is matched by exact code equality on KOD_1, not with LIKE.
            andGroup.Filters.Add(new SQLCondition("KOD_1", SQLOperator.Equal, cmbYayınEvi.SelectedValue));
            nothing_assigned = false;
        }

        // The warning is shown and no event is raised when all four fields were left empty.
        if (nothing_assigned)
        {
            lblWarning.Visible = true;
            return;            
        }

        // This condition is appended only after the emptiness check, so it never counts as a user
        // criterion on its own.
        andGroup.Filters.Add(new SQLCondition("KULL7S", SQLOperator.NotEqual, 'X'));

        // Results are sorted by KULL2S descending, with STOK_ADI ascending breaking ties. Nothing
        // is raised when there are no subscribers.
        if (RCCoreLib.Assigned(fOnSearchControl))
            fOnSearchControl(andGroup, new SQLColumnSort[] { new SQLColumnSort("KULL2S") { SortType = SQLSortType.Descending }, new SQLColumnSort("STOK_ADI") });
    }

    #endregion

    #region Events

    /// <summary>
    /// A private multicast delegate that the custom add and remove accessors combine into and
    /// remove from. btnAra_Click invokes it directly.
    /// </summary>
    private OnSearchControlEvent fOnSearchControl;
    public event OnSearchControlEvent OnSearchControl
    {
        add { fOnSearchControl = (OnSearchControlEvent)Delegate.Combine(fOnSearchControl, value); }
        remove { fOnSearchControl = (OnSearchControlEvent)Delegate.Remove(fOnSearchControl, value); }
    }
    #endregion
}
#endregion
