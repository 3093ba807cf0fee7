/*
 * Builds a stock-item search panel for a B2B ordering screen: three checkbox-gated filters (a name
 * text box, a code text box and a group drop-down) are turned into an SQLAndGroup and handed, with
 * a sort on STOK_KODU, to whoever subscribed to OnSearchControl. The group drop-down is filled
 * from STGRUP through the order BLL each time the control is activated for data binding.
 * DoFormCreate registers five page-level JavaScript helpers, and DoFormLoad wires them to the
 * controls' client IDs so that focusing or changing a field ticks its checkbox and leaving it
 * empty unticks it. The reset button clears every field on the client without a postback.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

[BWFProgram(1)]
[BWFModule(44)]
public class QuatazaB2BItemSearch : RCUIBusinessUserControl<Dorlevel.UIService.Core.Inventory.StokAnaUI, Dorlevel.POPS.Core.Inventory.STOKANAPOPS>, IItemSearch, IControlParam<SearchParam>, IB2BOrderSearchControl
{
    protected CheckBox chkStAd;
    protected TextBox txtStAd;
    protected CheckBox chkStKod;
    protected TextBox txtStKod;
    protected CheckBox chkGrKod;
    protected DropDownList cmbGrKod;
    protected Button btnApplyFilter;
    protected HtmlInputButton btnResetFilter;
    protected Panel pnlAra;

    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)base.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)base.Context.ApplicationInstance; }
    }


    /// <summary>
    /// Runs the base activation binding first, then rebuilds the group list, so the drop-down
    /// reflects STGRUP at every activation rather than only on first load.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();

        fillGroupCodes();
    }

    /// <summary>
    /// Clears and refills cmbGrKod with an empty-valued placeholder at index 0, which the client
    /// scripts rely on: CheckCmbFilter tests selectedIndex != 0, ClearFilter resets to index 0 and
    /// UncheckCmbFilter compares the placeholder text.
    /// </summary>
    private void fillGroupCodes()
    {
        cmbGrKod.Items.Clear();

        cmbGrKod.Items.Add(
                 new ListItem()
                 {
                     Value = "",
                     Text = "Seçiniz..."
                 }
             );

        string strSql = "SELECT GRUP_ISIM, GRUP_KOD FROM STGRUP ORDER BY GRUP_KOD";

        // The result is cast with as, so a return value that is not a DataTable becomes null and
        // leaves only the placeholder in the list.
        DataTable grupDt = InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", strSql) as DataTable;

        if (RCCoreLib.Assigned(grupDt) && (grupDt.Rows.Count > 0))
        {
            foreach (DataRow dr in grupDt.Rows)
            {
                // Columns are read by position, so dr[1] is GRUP_KOD (the value) and dr[0] is
                // GRUP_ISIM (the text), matching the SELECT order; reordering the query would swap
                // value and text.
                cmbGrKod.Items.Add(
                 new ListItem()
                 {
                     Value = Convert.ToString(dr[1]),
                     Text = Convert.ToString(dr[0])
                 }
             );
            }
        }
    }

    /// <summary>
    /// Each filter is added only when its checkbox is ticked and its input is assigned, and all
    /// added conditions are ANDed together.
    /// </summary>
    protected void btnApplyFilter_Click(
        object sender,
        EventArgs e
        )
    {
        SQLAndGroup filt = new SQLAndGroup();

        // Name and code filters are substring matches: typing AB gives LIKE '%AB%' on STOK_ADI.
        if (chkStAd.Checked && RCCoreLib.Assigned(txtStAd.Text))
            filt.Filters.Add(
                new SQLCondition(
                    "STOK_ADI",
                    SQLOperator.Like,
                    "%" + txtStAd.Text + "%"
                ));

        if (chkStKod.Checked && RCCoreLib.Assigned(txtStKod.Text))
            filt.Filters.Add(
                new SQLCondition(
                    "STOK_KODU",
                    SQLOperator.Like,
                    "%" + txtStKod.Text + "%"
                ));

        // On a DropDownList, Text returns the selected item's value, so this compares GRUP_KODU
        // exactly against the chosen GRUP_KOD.
        if (chkGrKod.Checked && RCCoreLib.Assigned(cmbGrKod.Text))
            filt.Filters.Add(
                new SQLCondition(
                    "GRUP_KODU",
                    SQLOperator.Equal,
                    cmbGrKod.Text
                ));

        // With no filter chosen, a STOK_KODU LIKE '%%' condition keeps the group non-empty, so the
        // search still runs and matches every row with a non-null code.
        if (filt.Filters.Count == 0)
            filt.Filters.Add(
                new SQLCondition(
                    "STOK_KODU",
                    SQLOperator.Like,
                    "%%"
                ));

        // Nothing is raised when no handler is attached; when it is raised, results are sorted by
        // STOK_KODU.
        if (RCCoreLib.Assigned(fOnSearchControl))
            fOnSearchControl(
                filt,
                new SQLColumnSort[] { new SQLColumnSort("STOK_KODU") }
            );


    }

    #region IItemSearch members

    public List<SearchParam> Params
    {
        get
        {
            return null;
        }
        set { }
    }



    /// <summary>
    /// Backing delegate for the event; add and remove combine and strip handlers through
    /// Delegate.Combine and Delegate.Remove, so several subscribers each receive the same filter.
    /// </summary>
    private OnSearchControlEvent fOnSearchControl;
    public event OnSearchControlEvent OnSearchControl
    {
        add
        {
            fOnSearchControl = (OnSearchControlEvent)
                Delegate.Combine(fOnSearchControl, value);
        }
        remove
        {
            fOnSearchControl = (OnSearchControlEvent)
                Delegate.Remove(fOnSearchControl, value);
        }
    }
    #endregion
    #region page methods
    /// <summary>
    /// Attaches client handlers built from ClientID values; the function names used here must match
    /// those registered in DoFormCreate.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        txtStAd.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtStAd.ClientID + "', '" + chkStAd.ClientID + "')");
        txtStKod.Attributes.Add("onblur", "javascript:UncheckFilter('" + txtStKod.ClientID + "', '" + chkStKod.ClientID + "')");
        cmbGrKod.Attributes.Add("onblur", "javascript:UncheckCmbFilter('" + cmbGrKod.ClientID + "', '" + chkGrKod.ClientID + "')");

        txtStAd.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkStAd.ClientID + "')");
        txtStKod.Attributes.Add("onfocus", "javascript:CheckFilter('" + chkStKod.ClientID + "')");
        cmbGrKod.Attributes.Add("onchange", "javascript:CheckCmbFilter('" + chkGrKod.ClientID + "', '" + cmbGrKod.ClientID + "')");

        btnResetFilter.Attributes.Add("onclick", "javascript:ClearFilter('"
            + txtStAd.ClientID + "', '"
            + txtStKod.ClientID + "', '"
            + cmbGrKod.ClientID + "', '"
            + chkStAd.ClientID + "', '"
            + chkStKod.ClientID + "', '"
            + chkGrKod.ClientID + "')");
    }

    /// <summary>
    /// Each helper script is registered under a fixed key on typeof(Page), so several instances of
    /// this control on one page emit each block only once.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        registerUncheckFilterScript();
        registerUncheckCmbFilterScript();
        registerCheckFilterScript();
        registerCheckCmbFilterScript();
        registerClearFilterScript();
        
    }

    private void registerUncheckFilterScript()
    {
        // UncheckFilter unticks the checkbox when its text box is left empty on blur.
        string strScript = @"<script language=""javascript"" type=""text/javascript"">function UncheckFilter(id1,id2)
        {
              var txtBox = document.getElementById(id1);
              var chkBox = document.getElementById(id2);
              var txtVal = txtBox.value;
              if (txtVal == '')
              {
                  chkBox.checked = false;
              }
        }</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered("UncheckFilterJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "UncheckFilterJs", strScript);
    }

    private void registerUncheckCmbFilterScript()
    {
        // UncheckCmbFilter compares the selected text with the placeholder text added in
        // fillGroupCodes; changing that text in one place without the other stops the untick from
        // working.
        string strScript = @"<script language=""javascript"" type=""text/javascript"">function UncheckCmbFilter(id1,id2)
        {
              var cmbBox = document.getElementById(id1);
              var chkBox = document.getElementById(id2);
              var selText = cmbBox.options[cmbBox.selectedIndex].text;
              if (selText == 'Seçiniz...')
              {
                  chkBox.checked = false;
              }
        }</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered("UncheckCmbFilterJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "UncheckCmbFilterJs", strScript);
    }

    private void registerCheckFilterScript()
    {
        string strScript = @"<script language=""javascript"" type=""text/javascript"">function CheckFilter(id1)
        {
              var chkBox = document.getElementById(id1);
              chkBox.checked = true;
        }</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckFilterJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckFilterJs", strScript);
    }

    private void registerCheckCmbFilterScript()
    {
        // CheckCmbFilter takes the checkbox id first and the drop-down id second, the reverse of
        // UncheckCmbFilter; DoFormLoad passes them in that order.
        string strScript = @"<script language=""javascript"" type=""text/javascript"">function CheckCmbFilter(id1,id2)
        {
              var cmbBox = document.getElementById(id2);
              if (cmbBox.selectedIndex != 0)
              {
                  var chkBox = document.getElementById(id1);
                  chkBox.checked = true;
              }
        }</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered("CheckCmbFilterJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "CheckCmbFilterJs", strScript);
    }

    private void registerClearFilterScript()
    {
        // ClearFilter empties both text boxes, selects the placeholder at index 0 and unticks all
        // three checkboxes purely on the client; it does not start a new search.
        string strScript = @"<script language=""javascript"" type=""text/javascript"">function ClearFilter(id1,id2,id3,id4,id5,id6)
        {
              var txtStAd = document.getElementById(id1);
              var txtStKod = document.getElementById(id2);
              var cmbGrKod = document.getElementById(id3);
              var chkStAd = document.getElementById(id4);
              var chkStKod = document.getElementById(id5);
              var chkGrKod = document.getElementById(id6);
              txtStAd.value = '';
              txtStKod.value = '';
              cmbGrKod.selectedIndex = 0;
              chkStAd.checked = false;
              chkStKod.checked = false;
              chkGrKod.checked = false;
        }</script>";
        if (!Page.ClientScript.IsClientScriptBlockRegistered("ClearFilterJs"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "ClearFilterJs", strScript);
    }

    #endregion

    public System.Collections.Generic.List<SortParam> SortParams
    {
        get
        {
            return null;
        }
        set
        {
        }
    }
}
