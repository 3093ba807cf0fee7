/*
 * Edits one record of the active data source, keyed by segment, code kind and code, where the user
 * picks one of nine code kinds in a radio list and types the code into the one editor row shown
 * for that kind. SetData or a value change in a code editor stores the kind and code, navigates
 * with FindKey, and starts a new record when the lookup leaves the source in Insert state.
 * CustCode and CodeType are kept in view state so that OnPreRender can show the same row again on
 * each postback. The show-one-row rule runs on the server in ArrangeCTypeVisibility and in the
 * browser in the registered ChangeCodeType script, and both map radio value v to row index v - 1.
 * Before each post, the segment and CustCode are added to the posted columns.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;

/// <summary>
/// User control bound to the generic data control base, with data-flow and data-process part
/// interfaces; the server-side editor fields below are wired to the markup by their names.
/// </summary>
[global::Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[global::Dorlevel.WEB.UI.BWFProgramAttribute(52)]
public class NUserControls_NPTemelSet_CRM_CRMCustRepresantRelInfo : global::Dorlevel.WEB.UI.RCDataUserControl<global::Dorlevel.UIService.Core.CRM.CustRepresantRelUI, global::Dorlevel.POPS.Core.CRM.CustRepresantRelPOPS>, Dorlevel.WEB.UI.Part.IDataFlow, Dorlevel.WEB.UI.Part.IDataProcess {
    
    protected global::System.Web.UI.WebControls.HiddenField hdnGeneral;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCodeType;
    
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList rblist;
    
    protected global::System.Web.UI.WebControls.Panel pnlCodeType;
    
    protected global::Dorlevel.WEB.UI.RCLabel LblCode;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit TECode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCodeDesc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCustomer;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCGrup;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGrupCode;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCGrupDesc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCaGrup;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCKod1;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCKod1;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCKod1Desc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCode1;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCKod2;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCKod2;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCKod2Desc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCode2;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCKod3;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCKod3;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCKod3Desc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCode3;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCKod4;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCKod4;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCKod4Desc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCode4;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblCKod5;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCKod5;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCKod5Desc;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowCode5;
    
    protected global::Dorlevel.WEB.UI.RCLabel LblFreeCodeMle;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtFreeCode;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowFree;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblGeneral;
    
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtGeneral;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow rowGeneral;
    
    protected global::System.Web.UI.WebControls.Button BtnPreview;
    
    protected global::System.Web.UI.HtmlControls.HtmlTable tblCode;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup DGCustomer;
    
    protected global::Dorlevel.WEB.UI.RCLabel LblCustR;
    
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit TECustRep;
    
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc TECustRepDesc;
    
    protected global::Dorlevel.WEB.UI.Common.DGroup DGCustRep;
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    /// <summary>
    /// Raw 1-based code kind and code for the current request only, set by SetData or
    /// TECode_OnValueChange; unlike CustCode and CodeType they are not kept across postbacks.
    /// </summary>
    private string fCode;
    private string fCodeType;
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Code kept across postbacks; returns null until SetData or TECode_OnValueChange stores one,
    /// and it is posted as KOD.
    /// </summary>
    private string CustCode {
        get {
            return this.ViewState["CustCode"].Assigned() ? this.ViewState["CustCode"].ToString(): null;
        }
        set {
            this.ViewState["CustCode"] = value;
        }
    }
    
    /// <summary>
    /// Zero-based row index as text; when view state has none it is derived from fCodeType, e.g.
    /// fCodeType "3" gives "2".
    /// </summary>
    private string CodeType {
        get {
            return this.ViewState["CodeType"].Assigned() ? this.ViewState["CodeType"].ToString() : (Convert.ToInt32(fCodeType) - 1).ToString();
        }
        set {
            this.ViewState["CodeType"] = value;
        }
    }
    
    /// <summary>
    /// Handler for OnDataChange; it acts only in the Normal state with at least one row and uses
    /// the first row to pick the visible code row.
    /// </summary>
    private void dataChange(RCDataState currentState, DataTable dataTable) {
        if ((currentState == RCDataState.Normal) && dataTable.Assigned() && (dataTable.Rows.Count > 0))
        {
            ArrangeVisibility(dataTable.Rows[0]);
        }
    }
    
    /// <summary>
    /// Turns the stored 1-based KODTURU into the row index, e.g. KODTURU 3 gives CodeType "2",
    /// which shows rowCode1 and enables txtCKod1.
    /// </summary>
    private void ArrangeVisibility(DataRow dataRow) {
        if (dataRow.Assigned())
        {
            CodeType = (Convert.ToInt32(dataRow["KODTURU"]) - 1).ToString();
            ArrangeCTypeVisibility(Convert.ToInt32(CodeType));
        }
    }
    
    /// <summary>
    /// Adds the segment and the view-state code as extra columns on each post, so KOD follows
    /// CustCode rather than an editor value.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues) {
        AdditionalColumnsAndValues.Add("SUBE_KODU",LogonDetail.PackageSegmentValue);
        AdditionalColumnsAndValues.Add("KOD",CustCode);
    }
    
    /// <summary>
    /// Looks the record up by segment, kind and code in that order; when the lookup leaves the
    /// source in Insert state, New starts an empty record instead.
    /// </summary>
    private void FindData() {
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[3] {LogonDetail.PackageSegmentValue, fCodeType, fCode});
        if ((ActiveDataSource.DataState == RCDataState.Insert))
        {
            ActiveDataSource.Navigate(DBNavigation.New);
        }

        // Preview works for kinds 1 to 7 only, e.g. "7" enables it and "8" or "9" disables it; the
        // browser script applies the same rule when the radio changes.
        BtnPreview.Enabled = Convert.ToByte(fCodeType) < 8;
    }
    
    /// <summary>
    /// Walks every row of tblCode except the last; rows before it must follow the index order used
    /// in ArrangeEditEnabled, so only the chosen row is displayed and only its editor stays
    /// enabled.
    /// </summary>
    private void ArrangeCTypeVisibility(int rbind) {
        for (int i = 0; i < tblCode.Rows.Count - 1; i++)
        {
            if (i != rbind)
            {
                tblCode.Rows[i].Attributes.Add("style","display:none");
                ArrangeEditEnabled(i, false);
            }
            else
            {
                tblCode.Rows[i].Attributes.Add("style","display:block");
                ArrangeEditEnabled(i, true);
            }
        }

        // Keeps the radio selection in step with the shown row, so rbind 0 selects the first item.
        rblist.SelectedIndex = rbind;
    }
    
    /// <summary>
    /// Maps row index to editor: 0 customer code, 1 group code, 2 to 6 the five numbered codes, 7
    /// free code, 8 general. A disabled editor is also emptied so that only the chosen kind keeps a
    /// value, and an index outside 0 to 8 changes nothing.
    /// </summary>
    private void ArrangeEditEnabled(int i, bool status) {
        switch (i)
        {
            case 0 :
                TECode.Enabled = status;
                if (!status)
                {
                    TECode.Value = "";
                }
                break;
            case 1 :
                txtGrupCode.Enabled = status;
                if (!status)
                {
                    txtGrupCode.Value = "";
                }
                break;
            case 2 :
                txtCKod1.Enabled = status;
                if (!status)
                {
                    txtCKod1.Value = "";
                }
                break;
            case 3 :
                txtCKod2.Enabled = status;
                if (!status)
                {
                    txtCKod2.Value = "";
                }
                break;
            case 4 :
                txtCKod3.Enabled = status;
                if (!status)
                {
                    txtCKod3.Value = "";
                }
                break;
            case 5 :
                txtCKod4.Enabled = status;
                if (!status)
                {
                    txtCKod4.Value = "";
                }
                break;
            case 6 :
                txtCKod5.Enabled = status;
                if (!status)
                {
                    txtCKod5.Value = "";
                }
                break;
            case 7 :
                txtFreeCode.Enabled = status;
                if (!status)
                {
                    txtFreeCode.Value = "";
                }
                break;
            case 8 :
                txtGeneral.Enabled = status;
                if (!status)
                {
                    txtGeneral.Value = "";
                }
                break;
        }
    }
    
    /// <summary>
    /// Each radio item passes itself to ChangeCodeType on click, which reads the item's value as
    /// the 1-based kind.
    /// </summary>
    private void AddScriptToControl() {
        foreach (ListItem item in rblist.Items)
        {
            item.Attributes.Add("onclick","ChangeCodeType(this)");
        }
    }
    
    /// <summary>
    /// Builds the browser side of the row switch. The client IDs of the nine rows and nine editor
    /// inputs are written into two parallel arrays in the same order as the server mapping, so
    /// value v shows row v - 1, clears every editor input and focuses the chosen one; this part
    /// runs only when the preview button is rendered.
    /// </summary>
    private void RegisterScripts(){
        String script="<script language=\"javascript\" type=\"text/javascript\">"+
    "function ChangeCodeType(rbitem)\r\n"+
    "{\r\n"+
        "    var i=0; \r\n"+
        "    var cttext;\r\n"+
        "    var intitemval;\r\n"+
        "    var CTypeArr = new Array('" + this.rowCustomer.ClientID + "','" + this.rowCaGrup.ClientID+ "','"+this.rowCode1.ClientID+"'\r\n"+
        "                           ,'"+this.rowCode2.ClientID+"','"+this.rowCode3.ClientID+"','"+this.rowCode4.ClientID+"'\r\n"+
        "                           ,'"+this.rowCode5.ClientID+"','"+this.rowFree.ClientID+"','"+this.rowGeneral.ClientID+"')\r\n"+
        "\r\n"+
        "    var CTypeTextArr = new Array('"+this.TECode.ClientID+"_t'\r\n"+
        "                             ,'" + this.txtGrupCode.ClientID + "_t'\r\n"+
        "                             ,'" + this.txtCKod1.ClientID + "_t'\r\n"+
        "                             ,'" + this.txtCKod2.ClientID + "_t'\r\n"+
        "                             ,'" + this.txtCKod3.ClientID + "_t'\r\n"+
        "                             ,'" + this.txtCKod4.ClientID + "_t'\r\n"+
        "                             ,'" + this.txtCKod5.ClientID + "_t'\r\n"+
        "                             ,'igtxt" + this.txtFreeCode.ClientID + "'\r\n"+
        "                             ,'igtxt" + this.txtGeneral.ClientID + "')\r\n"+
        "\r\n\r\n"+
        "    intitemval = parseInt(rbitem.value);\r\n"+
        "    intitemval = intitemval-1; \r\n"+
        "    switch(rbitem.value)\r\n"+
        "    {\r\n"+
        "        case '1' :  { InternalSetVisibility(0,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '2' :  { InternalSetVisibility(1,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '3' :  { InternalSetVisibility(2,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '4' :  { InternalSetVisibility(3,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '5' :  { InternalSetVisibility(4,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '6':   { InternalSetVisibility(5,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '7':   { InternalSetVisibility(6,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '8':   { InternalSetVisibility(7,CTypeArr,CTypeTextArr); break;}\r\n"+
        "        case '9':   { InternalSetVisibility(8,CTypeArr,CTypeTextArr);break; }\r\n"+
        "        default : break;\r\n"+
        "     } \r\n"+
        "\r\n"+
        "    if(document.getElementById('" + this.BtnPreview.ClientID + "')!=null)\r\n"+
        "    {\r\n"+
        "        document.getElementById('" + this.BtnPreview.ClientID + "').disabled = (rbitem.value=='9')||(rbitem.value=='8')\r\n"+
        "        for(i=0;i<9;i++)\r\n"+
        "        { \r\n"+
        "            document.getElementById(CTypeTextArr[i]).value='';\r\n"+
        "        }\r\n"+
        "        document.getElementById(CTypeTextArr[intitemval]).focus();\r\n"+
        "     }\r\n"+
        "}\r\n"+
        "\r\n"+
        "function InternalHide(idx,compidx)\r\n"+
        "{\r\n"+
            "document.getElementById(idx).style.visibility = 'hidden'; \r\n"+
            "document.getElementById(idx).style.display = 'none';\r\n"+
            "document.getElementById(compidx).disabled = true;\r\n"+
        "}\r\n"+
        "\r\n"+
        "function InternalVisible(idind,compidx)\r\n"+
        "{\r\n"+
            "document.getElementById(idind).style.visibility = 'visible';  \r\n"+
            "document.getElementById(idind).style.display = 'block';\r\n"+
            "document.getElementById(compidx).disabled = false;\r\n"+
        "}\r\n" + 
        "\r\n"+
        "function InternalSetVisibility(rownum,CArr,CTextArr)\r\n"+
        "{\r\n"+
            "var i=0;\r\n"+
            "for(i=0;i<9;i++)\r\n"+
            "{\r\n"+
            "    if(i!=(rownum))\r\n"+
            "    {\r\n"+
            "       InternalHide(CArr[i],CTextArr[i]);\r\n"+
            "    }\r\n"+
            "    else\r\n"+
            "    {\r\n"+
            "        InternalVisible(CArr[i],CTextArr[i]);\r\n"+
            "    }\r\n"+
            "}\r\n"+
        "}\r\n"+
        "</script>";
        // The block is emitted once per page under the key "ControlJS", so a second registration
        // in the same request is skipped.
        if (!Page.ClientScript.IsClientScriptBlockRegistered("ControlJS"))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "ControlJS", script);
    }
    
    /// <summary>
    /// Text resources for labels and captions; each pairs the module number used on this control
    /// with an entry number.
    /// </summary>
    private readonly LanguageResource lrCode = new LanguageResource(42, 33);
    
    private readonly LanguageResource lrCodeType = new LanguageResource(42, 820);
    
    private readonly LanguageResource lrCustRep = new LanguageResource(42, 951);
    
    private readonly LanguageResource lrCustRepName = new LanguageResource(42, 1132);
    
    private readonly LanguageResource lrFree = new LanguageResource(42, 950);
    
    private readonly LanguageResource lrPreview = new LanguageResource(42, 504);
    
    private readonly LanguageResource lrCustCode = new LanguageResource(42, 124);
    
    private readonly LanguageResource lrGroupCode = new LanguageResource(42, 446);
    
    private readonly LanguageResource lrCode1 = new LanguageResource(42, 945);
    
    private readonly LanguageResource lrCode2 = new LanguageResource(42, 946);
    
    private readonly LanguageResource lrCode3 = new LanguageResource(42, 947);
    
    private readonly LanguageResource lrCode4 = new LanguageResource(42, 948);
    
    private readonly LanguageResource lrCode5 = new LanguageResource(42, 949);
    
    private readonly LanguageResource lrGeneral = new LanguageResource(42, 35);
    
    private readonly LanguageResource lrAdd = new LanguageResource(42, 321);
    
    private readonly LanguageResource lrCancel = new LanguageResource(42, 222);
    
    /// <summary>
    /// Binds resources to control properties beyond the automatic ones: group captions and
    /// descriptions, the preview button text, the free-code label, and a hidden field value that
    /// the page can read on the client.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e) {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(DGCustomer, new Dorlevel.Core.LanguageResource(42, 85), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGCustRep, new Dorlevel.Core.LanguageResource(42, 951), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGCustomer, new Dorlevel.Core.LanguageResource(42, 1441), "Description");
        RcLangBagExt.AddControlPropRes(DGCustRep, new Dorlevel.Core.LanguageResource(42, 1442), "Description");
        RcLangBagExt.AddControlPropRes(BtnPreview, lrPreview, "Text");
        RcLangBagExt.AddControlPropRes(LblFreeCodeMle, lrFree, "Text");
        RcLangBagExt.AddControlPropRes(hdnGeneral, new Dorlevel.Core.LanguageResource(42,35), "Value");   
    }
    
    /// <summary>
    /// Opens the preview page in an 800 by 500 modal, passing the selected radio value as CodeType
    /// and the view-state code; focus then returns to the representative editor.
    /// </summary>
    protected void BtnPreview_Click(object sender, EventArgs e) {
        string url = ResolveClientUrl("~/NPTemelset/Customer/CustomerMasterInfoView.aspx?CodeType=" +
                rblist.SelectedValue + "&Code=" + CustCode);
        WebModal.ShowModalPage(DGCustomer, "Önizleme", url, 800, 500);
        TECustRep.Focus();
    }
    
    /// <summary>
    /// Reads the kind from the radio list and the code from whichever editor raised the event, then
    /// looks the record up. When the lookup leaves the source in Insert state, New clears the form,
    /// so the radio value and typed code are put back and the representative editor is emptied and
    /// focused. Kind and code are then kept in view state, and CodeType holds the selected index so
    /// that OnPreRender shows the same row.
    /// </summary>
    protected void TECode_OnValueChange(object sender, EventArgs e) {
        fCodeType = rblist.SelectedValue;
        fCode = ((RCTextEdit)sender).Text;
        ActiveDataSource.Navigate(DBNavigation.FindKey, new object[3] {LogonDetail.PackageSegmentValue, fCodeType, fCode});
        if ((ActiveDataSource.DataState == RCDataState.Insert))
        {
            ActiveDataSource.Navigate(DBNavigation.New);
            rblist.SelectedValue = fCodeType;
            ((RCTextEdit)sender).Text = fCode;
            TECustRep.Focus();
            TECustRep.Text=String.Empty;
        }
        
        CustCode       = fCode;
        CodeType       = rblist.SelectedIndex.ToString();
        BtnPreview.Enabled = Convert.ToByte(fCodeType) < 8;
    }
    
    /// <summary>
    /// Adds nothing to the base binding.
    /// </summary>
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
    }
    
    /// <summary>
    /// Configures the data source on each load; handlers are attached again on every request
    /// because they live only as long as the control instance.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        // After delete or insert the source is left as it is, so the form is not moved to another
        // record.
        ActiveDataSource.AfterDeleteOperation = AfterDeleteOpr.DoNothing;
        ActiveDataSource.AfterInsertOperation = AfterInsertOpr.DoNothing;
        // Selecting after an update raises OnDataChange in the Normal state, and dataChange then
        // restores the visible row from the saved KODTURU.
        ActiveDataSource.AfterUpdateOperation = AfterUpdateOpr.RefreshCurrent;
        // Supplies the extra SUBE_KODU and KOD columns when a post builds its table.
        ActiveDataSource.OnGetPostDataTable += new OnGetPostDataTable(ActiveDataSource_OnGetPostDataTable);
        ActiveDataSource.OnDataChange += new OnDataChange(dataChange);
        // The script is registered before the onclick handlers are added, and those handlers call
        // its ChangeCodeType function.
        RegisterScripts();
        AddScriptToControl();
    }
    
    /// <summary>
    /// Runs late in the request so it overrides visibility set by earlier events: on postback the
    /// row is restored from CodeType, and on first load the first row, the customer code, is shown.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        if (this.IsPostBack)
        {
            ArrangeCTypeVisibility(Convert.ToInt32(CodeType));
        }
        else
        {
            ArrangeCTypeVisibility(0);
        }
    }
    
    /// <summary>
    /// Gives the part host three flow entries built from text resources, in display order.
    /// </summary>
    public List<PFVData> GetDPartFlowList() {
        List<PFVData> lstInfo = new List<PFVData>();
        lstInfo.Add(new PFVData(new LanguageResource(42, 1454)));
        lstInfo.Add(new PFVData(new LanguageResource(42, 1455)));
        lstInfo.Add(new PFVData(new LanguageResource(42, 1764)));
        return lstInfo;
    }
    
    /// <summary>
    /// Entry point for the part host: partData[0] is the 1-based code kind and partData[1] the
    /// code, and both must be present because both indexes are read.
    /// </summary>
    public void SetData(params object[] partData) {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), 
            TextResource.CantBeEmpty("Part Data"));
        // Missing values fall back to kind "1" and code "0", so SetData(null, null) shows the
        // customer-code row and looks up code "0".
        fCodeType = partData[0].Assigned() ? partData[0].ToString() : "1";
        fCode = partData[1].Assigned() ? partData[1].ToString() : "0";
        CodeType = (Convert.ToInt32(fCodeType) - 1).ToString();
        CustCode = fCode;
        FindData();
    }
}
#pragma warning restore 1591
