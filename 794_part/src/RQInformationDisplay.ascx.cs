/*
 * Shows a set of documents in a checkbox grid and returns the values of the rows the user ticks. A
 * caller passes a DataTable to DoBindData, which stores it and binds the grid. After each bind,
 * the header checkbox is wired to the CheckAllItems client function, which is registered during
 * form create. On activation, some columns are shown or hidden based on the host page's document
 * type and the RQ parameters, and the column headers get language resources. GetSelectedDocuments
 * reads the second cell of every checked row.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.RQ.Common;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;
using Dorlevel.DAL.Core.RQ;
using Dorlevel.DAL.Common;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

/// <summary>
/// NUserControls_NPTemelSet_RQ_RQInformationDisplay sinifi
/// </summary>
[BWFProgram(-1)]
[BWFModule(40)]
public class NUserControls_NPTemelSet_RQ_RQInformationDisplay : RCBusinessUserControl
{
    #region Degiskenler
    protected LanguageBagExtender RcLangBagExtender;
    /// <summary>
    /// Columns are addressed by fixed index up to 24, so the grid markup must define at least 25
    /// columns in the order these indexes assume.
    /// </summary>
    protected GridView gv;
    protected HtmlGenericControl divContainer;
    protected UpdatePanel upItems;

    /// <summary>
    /// Var olan fatura bilgileri
    /// </summary>
    DataTable fCurrentData;
    #endregion

    #region Evtler

    /// <summary>
    /// Init
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Hooked here so the header checkbox gets its onclick handler after every bind, not only
        // the first.
        gv.DataBound += new EventHandler(gv_DataBound);
    }

    /// <summary>
    /// Veriler baglandiktan sonra
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    void gv_DataBound(object sender, EventArgs e)
    {
        // No header row exists when the grid rendered none, for example with empty data, so there
        // is nothing to wire.
        if (gv.HeaderRow == null)
            return;
        // The header template must contain a CheckBox with ID cbSelectAll; otherwise FindControl
        // returns null and the next line throws.
        CheckBox cbSelectAll = (CheckBox)gv.HeaderRow.FindControl("cbSelectAll");
        // The rendered ClientID is passed so the script can read this box's checked state and copy
        // it to the row checkboxes.
        cbSelectAll.Attributes.Add("onclick", "javascript:CheckAllItems('" + cbSelectAll.ClientID + "')");
    }
    #endregion

    #region Override Methods

    /// <summary>
    /// Form create.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Registering the script during form create ensures the CheckAllItems function is on the
        // page before any onclick handler added in gv_DataBound calls it.
        this.registerCheckAllScript();
    }

    /// <summary>
    /// Form load
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }

    /// <summary>
    /// Activation data bind
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Column 12 is visible only when the document type is a purchase or customer quotation.
        gv.Columns[12].Visible = DocumentType.isInList(InvoiceUseType.iutPurchaseQuotation, InvoiceUseType.iutCustomerQuotation);
        TEKLIFPRM param = RQWebHelper.GetRQParams(this);
        // Columns 21 and 22 are both controlled by the single USEFX flag.
        gv.Columns[21].Visible = gv.Columns[22].Visible = param.USEFX == YesNo.Yes;
        gv.Columns[23].Visible = param.SHOWEXTRAFIELD == YesNo.Yes;
        gv.Columns[24].Visible = param.SHOWEXTRAFIELD1 == YesNo.Yes;
    }

    /// <summary>
    /// On pre render
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
    }

    /// <summary>
    /// Do add manual language resource.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // The first data column's header depends on the document type: resource 97 for purchase
        // requisitions and customer inquiries, 98 otherwise. Column 12 reuses resource 97.
        LanguageResource lang = DocumentType.isInList(InvoiceUseType.iutPurchaseRequisition, InvoiceUseType.iutCustomerInquiry) ? new LanguageResource(40, 97) : new LanguageResource(40, 98);
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[1], lang, "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[2], new LanguageResource(40, 172), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[3], new LanguageResource(40, 336), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[4], new LanguageResource(40, 173), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[5], new LanguageResource(40, 174), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[6], new LanguageResource(40, 176), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[7], new LanguageResource(40, 266), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[8], new LanguageResource(40, 178), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[9], new LanguageResource(40, 134), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[10], new LanguageResource(40, 229), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[11], new LanguageResource(40, 228), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[12], new LanguageResource(40, 97), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[13], new LanguageResource(40, 300), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[14], new LanguageResource(40, 224), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[15], new LanguageResource(40, 225), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[16], new LanguageResource(40, 323), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[17], new LanguageResource(40, 324), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[18], new LanguageResource(40, 325), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[19], new LanguageResource(40, 326), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[20], new LanguageResource(40, 233), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[21], new LanguageResource(40, 234), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[22], new LanguageResource(40, 235), "HeaderText");
        // The last two headers come from module 0 resources, not module 40.
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[23], new LanguageResource(0, 1619), "HeaderText");
        this.RcLangBagExtender.AddObjectPropRes(this.gv.Columns[24], new LanguageResource(0, 1368), "HeaderText");
    }
    #endregion

    #region Public Metodlar

    /// <summary>
    /// Verilen belgeyi yukler
    /// </summary>
    /// <param name="dt"></param>
    public void DoBindData(DataTable dt)
    {
        // A null table is allowed, because the CurrentData getter replaces it with an empty table
        // and the grid then binds with no rows.
        this.CurrentData = dt;
        this.DoInternalDataBind();
    }

    /// <summary>
    /// Secilen Dokutmanlari dondurur
    /// </summary>
    /// <returns></returns>
    public DALArrayList GetSelectedDocuments()
    {
        DALArrayList al = new DALArrayList();
        // gv.Rows holds only data rows, so the header checkbox is never counted.
        foreach (GridViewRow row in gv.Rows)
        {
            // Each row's first cell must contain a CheckBox with ID cb_I; that ID is also the name
            // suffix the client script matches. The collected value is the text of the second
            // cell.
            if (((CheckBox)row.Cells[0].FindControl("cb_I")).Checked)
                al.Add(row.Cells[1].Text);
        }
        return al;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Islem tipi
    /// </summary>
    InvoiceUseType DocumentType
    {
        // The hosting page must implement IRQContainer; otherwise the as-cast gives null and
        // reading DocumentType throws.
        get { return (this.Page as Dorlevel.WEB.WebForms.Core.RQ.Common.IRQContainer).DocumentType; }
    }

    /// <summary>
    /// Mevcut veri
    /// </summary>
    private DataTable CurrentData
    {
        // Falls back to a fresh empty DataTable whenever Assigned() is false, so binding never
        // receives a null source.
        get { return fCurrentData.Assigned() ? fCurrentData : new DataTable(); }
        set { fCurrentData = value; }
    }
    #endregion

    #region Private Metodlar

    /// <summary>
    /// Call check all script.
    /// </summary>
    private void registerCheckAllScript()
    {
        string csName = "CheckAllItemsJs";
        // The client function walks every element of the first form and sets each checkbox whose
        // name ends in cb_I to the state of the box with the given id. The null check skips
        // positions with no element.
        string csText = @"<script language=""javascript"" type=""text/javascript"">function CheckAllItems(id)
        {
            var x;
            var chkAll = document.getElementById(id);
            for ( x = 1; x <= document.forms[0].elements.length ; x++ ) 
            {
                if(document.forms[0].elements[x]!= null)
                {
                    if (document.forms[0].elements[x].type == 'checkbox')
                    {
                         if(document.forms[0].elements[x].name.endsWith('cb_I')== true)
                          {                            
                             document.forms[0].elements[x].checked = chkAll.checked;           
                          }
                     }
                }   
             }  
        }</script>";

        // Keyed by typeof(Page) and csName, so the block is added once per page even if several
        // instances of this control are placed on it.
        if (!Page.ClientScript.IsClientScriptBlockRegistered(csName))
            Page.ClientScript.RegisterClientScriptBlock(typeof(Page), csName, csText);
    }

    /// <summary>
    /// Verilerin baglanmasi.
    /// </summary>
    private void DoInternalDataBind()
    {
        // Reading through the CurrentData property rather than the field is what applies the
        // empty-table fallback.
        gv.DataSource = CurrentData;
        gv.DataBind();
    }

    #endregion
}
