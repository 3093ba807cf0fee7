/*
 * Shows a set of order fields (document number, customer and delivery account codes, special
 * codes, order and delivery dates, project code) bound to an OrderUI/OrderPOPS data source. On
 * form create, DrawContent decides which rows are visible from the Show* flags, a module parameter
 * fetched over WCF, and a page parameter. On form load the data source is prepared for the hosting
 * page and two of its events are hooked: one adds fixed entries before each invoke, the other adds
 * the customer codes to posted data and then raises OnDefaultData so subscribers can add more.
 * Activation data binding loads the record and puts today's date in any empty date field.
 */
using System;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Infra.XmlViewLayout;
using Dorlevel.WEB.UI.Editors.HierarchicalSearch;
using System.Collections.Generic;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Database;
using System.Web.UI;
using Dorlevel.Core.B2B.Common.Extensions;
using Dorlevel.Core.B2B.Common;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Invoice;
using System.ComponentModel;
using System.Collections;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB.WebForms;
using Dorlevel.Catalog;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(44)]
public class NUserControls_NPTemelSet_B2B_Order_B2BUstBilgiler : Dorlevel.WEB.UI.RCDataSourceUserControl<Dorlevel.UIService.Core.Invoice.OrderUI, Dorlevel.POPS.Core.Invoice.OrderPOPS>, IB2BUstBilgiler, IControlParam<DataParam>, IB2BSaveControl, IB2BLoadControl
{
    #region Declarations
    protected LanguageBagExtender LangBagExt;
    protected RCLabel rcllblDocNumber;
    protected HtmlTableCell tdlblDocNumber;
    protected RCTextEdit rcltxtDocNumber;
    protected HtmlTableCell tdtxtDocNumber;
    protected HtmlTableRow trDocNumber;
    protected RCLabel RCLabel1;
    protected NUserControls_NPTemelSet_B2B_Order_B2BOrderCustCode CustCode;
    protected RCLabel rclbSpecCode1;
    protected HtmlTableCell tdlblSpecCode1;
    protected RCTextEdit rctxtSpecCode1;
    protected HtmlTableCell tdtxtSpecCode1;
    protected HtmlTableRow trSpecCode1;
    protected RCLabel rclblSpecCode2;
    protected HtmlTableCell tdlblSpecCode2;
    protected RCTextEdit rctxtSpecCode2;
    protected HtmlTableCell tdtxtSpecCode2;
    protected HtmlTableRow trSpecCode2;
    protected RCLabel rclblOrderDate;
    protected RCDateTimeEdit rcdtOrderDate;
    protected RCLabel rclblDelDate;
    protected HtmlTableCell tdlblDelDate;
    protected RCDateTimeEdit rcdtDelDate;
    protected HtmlTableCell tdtxtDelDate;
    protected HtmlTableRow trDelDate;
    protected RCLabel rclblDelCurAcc;
    protected HtmlTableCell tdlblDelCurAcc;
    protected NUserControls_NPTemelSet_B2B_Order_B2BOrderCustCode DelCurAcc;
    protected HtmlTableCell tdtxtDelCurAcc;
    protected HtmlTableRow trDelCurAcc;
    protected RCLabel rclblProjectCode;
    protected HtmlTableCell tdlblProjectCode;
    protected RCTextEdit rctxtProjectCode;
    protected HtmlTableCell tdtxtProjectCode;
    protected HtmlTableRow trProjectCode;
    protected HtmlTable table;
    private System.Web.UI.Control defaultInner;
    private List<DataParam> designParams;
    /// <summary>
    /// Visibility flags set through the Show* properties; in this class only DrawContent reads
    /// them, and it runs from DoFormCreate.
    /// </summary>
    private bool fShowDocumentNumber;
    private bool fShowSpecCode1;
    private bool fShowSpecCode2;
    private bool fShowProjectCode;
    /// <summary>
    /// Returned by GetIsReadOnly and copied into both customer-code controls on form load.
    /// </summary>
    private bool fReadOnly;
    #endregion

    #region Property Sections
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }

    [DefaultValue(false)]
    [Browsable(true)]
    public bool ReadOnly
    {
        get
        {
            return fReadOnly;
        }
        set
        {
            fReadOnly = value;
        }
    }
    [DefaultValue(true)]
    [Browsable(true)]
    public bool ShowDocumentNumber
    {
        get
        {
            return fShowDocumentNumber;
        }
        set
        {
            fShowDocumentNumber = value;
        }
    }
    /// <summary>
    /// Only half of the condition: the row also needs SPECIALCODE1 enabled in the module parameter.
    /// The same pairing applies to ShowSpecCode2 with SPECIALCODE2.
    /// </summary>
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ShowSpecCode1
    {
        get
        {
            return fShowSpecCode1;
        }
        set
        {
            fShowSpecCode1 = value;
        }
    }
    [DefaultValue(false)]
    [Browsable(true)]
    public bool ShowSpecCode2
    {
        get
        {
            return fShowSpecCode2;
        }
        set
        {
            fShowSpecCode2 = value;
        }
    }
    /// <summary>
    /// The row also needs the page's Core.Project parameter to be true.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public bool ShowProjectCode
    {
        get
        {
            return fShowProjectCode;
        }
        set
        {
            fShowProjectCode = value;
        }
    }
    #endregion

    #region Interface
    /// <summary>
    /// Reads the CustCode control on each call, so it returns whatever that control holds at the
    /// time.
    /// </summary>
    public string CustomerCode
    {
        get
        {
            return CustCode.CustomerCode;
        }
    }
    #endregion

    public override bool GetIsReadOnly()
    {
        return fReadOnly;
    }

    #region Form Events
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        DrawContent();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        B2BWebHelper.PrepareDS(ActiveDataSource, Page as IB2BContainer);
        ActiveDataSource.OnBeforeInvoke += new OnBeforeInvoke(ActiveDataSource_OnBeforeInvoke);
        ActiveDataSource.OnGetPostDataTable += ActiveDataSource_OnGetPostDataTable;
        // Done after base load so a ReadOnly value set before loading reaches both child controls.
        CustCode.ReadOnly = fReadOnly;
        DelCurAcc.ReadOnly = fReadOnly;
    }

    /// <summary>
    /// Hashtable.Add throws ArgumentException on a duplicate key, so an OnDefaultData subscriber
    /// that calls Add with FTIRSIP, CARI_KODU or CARI_KOD2 fails; it would have to use the indexer
    /// to replace these values.
    /// </summary>
    private void ActiveDataSource_OnGetPostDataTable(System.Collections.Hashtable AdditionalColumnsAndValues)
    {
        AdditionalColumnsAndValues.Add("FTIRSIP", "6");
        AdditionalColumnsAndValues.Add("CARI_KODU", CustCode.CustomerCode);
        // CARI_KOD2 comes from the delivery account control even when DrawContent has hidden that
        // row.
        AdditionalColumnsAndValues.Add("CARI_KOD2", DelCurAcc.CustomerCode);

        // OnDefaultData receives the same table after the three entries above, so it can read them
        // as well as add its own.
        if (RCCoreLib.Assigned(OnDefaultData))
        {
            OnDefaultData(AdditionalColumnsAndValues);
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Data is loaded first so the date defaults below only fill fields the loaded record left
        // empty.
        LoadUIData();
        if (rcdtOrderDate.Value == null)
        {
            // DateTime.ToString() formats with the current culture; for example, a record with no
            // order date shows today's date.
            rcdtOrderDate.Value = DateTime.Today.ToString();
        }

        if (rcdtDelDate.Value == null)
        {
            rcdtDelDate.Value = DateTime.Today.ToString();
        }
    }
    /// <summary>
    /// Adds MemberName, ParentKey and _Members to the invoke parameters; an existing key with the
    /// same name would make Add throw.
    /// </summary>
    private void ActiveDataSource_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }


    private void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        // Answers the customer-code control's request with this control's own ProgramId.
        args.ProgramId = ProgramId;
    }
    private void rctxtDelCurAcc_OnLookUpFilter(LookUpFilterEventArgs args)
    {
    }
    #endregion

    #region Public Sections
    /// <summary>
    /// Design-time list filled from inner markup of the control declaration.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [NotifyParentProperty(true)]
    [DorlevelCategory]
    [DefaultValue(null)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    public List<DataParam> Params
    {
        get { return designParams; }
        set { designParams = value; }
    }
    #endregion

    #region Manual Sections
    private void DrawContent()
    {
        trDocNumber.Visible = ShowDocumentNumber;
        #region SFATUPRM
        // The module parameter is fetched through the WCF channel each time DrawContent runs.
        SFATUPRM sfatuprm = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;
        // Both delivery rows share the ALTERNATIVEDELIVERYPLACE setting. Example: with that
        // setting Yes, SPECIALCODE1 Yes and fShowSpecCode1 false, both delivery rows show and the
        // special code 1 row stays hidden.
        trDelDate.Visible = sfatuprm.ALTERNATIVEDELIVERYPLACE == YesNo.Yes;
        trDelCurAcc.Visible = sfatuprm.ALTERNATIVEDELIVERYPLACE == YesNo.Yes;
        trSpecCode1.Visible = sfatuprm.SPECIALCODE1 == YesNo.Yes && fShowSpecCode1;
        trSpecCode2.Visible = sfatuprm.SPECIALCODE2 == YesNo.Yes && fShowSpecCode2;
        #endregion
        trProjectCode.Visible = IsProjectImplementation && fShowProjectCode;
    }
    private bool IsProjectImplementation
    {
        get
        {
            // Convert.ToBoolean turns a null parameter into false and parses "True"/"False" text.
            return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]);
        }
    }
    /// <summary>
    /// Raised from the posted-data handler with the table of extra columns.
    /// </summary>
    public event OnGetPostDataTable OnDefaultData;
    #endregion

    #region Ajax Sections
    public void SaveUIData()
    {
        // Saving goes through the data source, which posts the extra columns added in
        // ActiveDataSource_OnGetPostDataTable.
        ActiveDataSource.Navigate(DBNavigation.Save);
    }
    public void LoadUIData()
    {
        // Called by DoActivationDataBind as well as by callers through the load interface.
        ActiveDataSource.Navigate(DBNavigation.Load);
    }
    #endregion
}
