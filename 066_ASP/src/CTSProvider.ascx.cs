/*
 * Lets the user set up the data provider for a budget component in a four-page wizard: either a
 * custom view (value column, date column, aggregate function and search filter) or a typed SQL
 * statement. BtnSetCTSData_Click reads the '&'-separated parameter text and asks UIObject for the
 * component's stored provider info. FillProviderInfo then opens the matching wizard page and
 * preselects the stored choices. The Next/Back handlers move between the pages of mvDataSource.
 * The OK handlers check the input through ControlBeforeSave, and SaveDs builds a CustomViewInfoDAL
 * or SQLQueryInfoDAL and hands it to UIObject.SaveAllTermsDataProviderInfo. Everything that must
 * survive a postback lives in ViewState-backed properties: ids, provider types, BrowseMode and the
 * localized message captions.
 */
#region using directives
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Infragistics.WebUI;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
#endregion

[Dorlevel.WEB.UI.BWFModuleAttribute(47)]
[Dorlevel.WEB.UI.BWFProgramAttribute(2)]
public partial class NUserControls_NPTemelSet_Budget_CTSProvider : RCUIBusinessUserControl<CTSProviderUI, NoNECOPOPS>
{
    #region language
    /// <summary>
    /// Captions resolved through the language bag. The two-argument message resources are also
    /// registered under the CAPS group, and their texts are copied into ViewState in
    /// DoAfterLanguageBagReady.
    /// </summary>
    Dorlevel.Core.LanguageResource NEXT = new Dorlevel.Core.LanguageResource(2722);
    Dorlevel.Core.LanguageResource PREV = new Dorlevel.Core.LanguageResource(2717);
    Dorlevel.Core.LanguageResource SAVE = new Dorlevel.Core.LanguageResource(36);

    Dorlevel.Core.LanguageResource SUCCESS_MSG = new Dorlevel.Core.LanguageResource(45, 714);
    Dorlevel.Core.LanguageResource ERROR_MSG = new Dorlevel.Core.LanguageResource(45, 715);
    Dorlevel.Core.LanguageResource CLOSE_LINKI = new Dorlevel.Core.LanguageResource(45, 716);
    Dorlevel.Core.LanguageResource CLOSE_LINKII = new Dorlevel.Core.LanguageResource(45, 717);
    Dorlevel.Core.LanguageResource CLOSE_LINKIII = new Dorlevel.Core.LanguageResource(45, 718);
    Dorlevel.Core.LanguageResource CUSTOM_VIEW = new Dorlevel.Core.LanguageResource(45, 699);
    Dorlevel.Core.LanguageResource SQL_STTMNT = new Dorlevel.Core.LanguageResource(45, 698);
    Dorlevel.Core.LanguageResource SQL_ERROR = new Dorlevel.Core.LanguageResource(45, 751);
    #endregion

    #region web filter
    /// <summary>
    /// Each of these caption properties reads from ViewState and falls back to an empty string when
    /// the key is unset, so a caption missing on a postback yields blank message text instead of an
    /// error.
    /// </summary>
    private string CustomViewDefined
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CVD"]) ? ViewState["CVD"].ToString() : string.Empty; }
        set { ViewState["CVD"] = value; }
    }

    private string SqlDefined
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["SD"]) ? ViewState["SD"].ToString() : string.Empty; }
        set { ViewState["SD"] = value; }
    }

    private string SuccesMessage
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["SM"]) ? ViewState["SM"].ToString() : string.Empty; }
        set { ViewState["SM"] = value; }
    }

    private string ErrorMessage
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["EM"]) ? ViewState["EM"].ToString() : string.Empty; }
        set { ViewState["EM"] = value; }
    }

    private string CloseLinkI
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CL1"]) ? ViewState["CL1"].ToString() : string.Empty; }
        set { ViewState["CL1"] = value; }
    }

    private string CloseLinkII
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CL2"]) ? ViewState["CL2"].ToString() : string.Empty; }
        set { ViewState["CL2"] = value; }
    }

    private string SQLError
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["SQLError"]) ? ViewState["SQLError"].ToString() : string.Empty; }
        set { ViewState["SQLError"] = value; }
    }

    private string CloseLinkIII
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["CL3"]) ? ViewState["CL3"].ToString() : string.Empty; }
        set { ViewState["CL3"] = value; }
    }

    /// <summary>
    /// Created lazily: the first read stores an empty Hashtable in ViewState, so callers never get
    /// null. BtnSetCTSData_Click looks it up by the byte value of the data type; a missing key
    /// returns null, which string concatenation there shows as empty text.
    /// </summary>
    public Hashtable DataStrs
    {
        get
        {
            if (Dorlevel.Core.RCCoreLib.NotAssigned(ViewState["DataStrs"]))
                ViewState["DataStrs"] = new Hashtable();
            return ViewState["DataStrs"] as Hashtable;
        }
        set { ViewState["DataStrs"] = value; }
    }

    /// <summary>
    /// -1 means no component has been loaded yet. FillProviderInfo stores the real id, and SaveDs
    /// reads it.
    /// </summary>
    private int ComponentId
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ComponentId"]) ? Convert.ToInt32(ViewState["ComponentId"]) : -1; }
        set { ViewState["ComponentId"] = value; }
    }

    private int BudgetId
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : -1; }
        set { ViewState["BudgetId"] = value; }
    }

    /// <summary>
    /// Stored as the enum but read back through Convert.ToByte, so the enum value must fit in a
    /// byte. With nothing stored it reads as Quantity.
    /// </summary>
    private ProviderDataType PDType
    {
        get { return (ProviderDataType)(Dorlevel.Core.RCCoreLib.Assigned(ViewState["PDType"]) ? Convert.ToByte(ViewState["PDType"]) : (byte)ProviderDataType.Quantity); }
        set { ViewState["PDType"] = value; }
    }

    /// <summary>
    /// The value stored here is what BtnSetCTSData_Click passes to the provider lookup; with
    /// nothing stored it reads as Actual.
    /// </summary>
    public ProviderType PType
    {
        get { return (ProviderType)(Dorlevel.Core.RCCoreLib.Assigned(ViewState["PType"]) ? Convert.ToByte(ViewState["PType"]) : (byte)ProviderType.Actual); }
        set { ViewState["PType"] = value; }
    }

    /// <summary>
    /// True once stored provider info is shown or a save succeeds, and false again when the user
    /// picks another view. While true, ImgViewSelectionNext_Click does not rebuild the column
    /// lists, so the preselected columns stay in place.
    /// </summary>
    private bool BrowseMode
    {
        get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["BrMode"]) ? Convert.ToBoolean(ViewState["BrMode"]) : false; }
        set { ViewState["BrMode"] = value; }
    }

    /// <summary>
    /// Item values of RCdataSourceRdg. SALES_VALUE is selected only by FillProviderInfo for
    /// SalesCTS info; the Next handler acts only on CUSTOM_VALUE and SQL_VALUE.
    /// </summary>
    private const string SALES_VALUE = "0";
    private const string CUSTOM_VALUE = "1";
    private const string SQL_VALUE = "2";


    // MULTIVIEW PAGE NO
    private const int DATASOURCE_SELECTION = 0;
    /// <summary>
    /// ActiveViewIndex values for mvDataSource used by the navigation handlers.
    /// DATASOURCE_SELECTION also serves as the item index 0 in FillProviderInfo.
    /// </summary>
    private const int VIEW_SELECTION = 1;
    private const int COLUMN_SELECTION = 2;
    private const int SQL_STATEMENT = 3;
    #endregion

    #region common codes
    /// <summary>
    /// Binds localized texts to the wizard's labels, groups and buttons. RCdataSourceRdg must hold
    /// at least two items, because Items[0] and Items[1] are addressed directly.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(RCViewNameLbl, new Dorlevel.Core.LanguageResource(1660), "Text");

        RcLangBagExt.AddControlPropRes(dgDataSourceelection, new Dorlevel.Core.LanguageResource(45, 706), "GroupCaption");
        RcLangBagExt.AddControlPropRes(dgDataSourceelection, new Dorlevel.Core.LanguageResource(45, 722), "Description");

        RcLangBagExt.AddControlPropRes(dgViewSelection, new Dorlevel.Core.LanguageResource(45, 723), "GroupCaption");
        RcLangBagExt.AddControlPropRes(dgViewSelection, new Dorlevel.Core.LanguageResource(45, 724), "Description");

        RcLangBagExt.AddControlPropRes(dgColumnSelection, new Dorlevel.Core.LanguageResource(45, 725), "GroupCaption");
        RcLangBagExt.AddControlPropRes(dgColumnSelection, new Dorlevel.Core.LanguageResource(45, 726), "Description");

        RcLangBagExt.AddControlPropRes(dgSqlStatement, new Dorlevel.Core.LanguageResource(45, 727), "GroupCaption");
        RcLangBagExt.AddControlPropRes(dgSqlStatement, new Dorlevel.Core.LanguageResource(45, 728), "Description");

        RcLangBagExt.AddObjectPropRes(RCdataSourceRdg.Items[0], new Dorlevel.Core.LanguageResource(45, 704), "Text");
        RcLangBagExt.AddObjectPropRes(RCdataSourceRdg.Items[1], new Dorlevel.Core.LanguageResource(45, 705), "Text");


        RcLangBagExt.AddControlPropRes(RCSqlTextLbl, new Dorlevel.Core.LanguageResource(45, 709), "Text");
        RcLangBagExt.AddControlPropRes(RCColumnsLbl, new Dorlevel.Core.LanguageResource(45, 710), "Text");
        RcLangBagExt.AddControlPropRes(RCFunctionLbl, new Dorlevel.Core.LanguageResource(45, 711), "Text");
        RcLangBagExt.AddControlPropRes(RCDateClmLbl, new Dorlevel.Core.LanguageResource(45, 712), "Text");

        RcLangBagExt.AddControlPropRes(RCCompNameLbl, new Dorlevel.Core.LanguageResource(45, 348), "Text");
        RcLangBagExt.AddControlPropRes(RCTypeLbl, new Dorlevel.Core.LanguageResource(45, 719), "Text");

        RcLangBagExt.AddControlPropRes(RCResultWarnLbl, new Dorlevel.Core.LanguageResource(45, 752), "Text");
        RcLangBagExt.AddControlPropRes(ImgSqlOk, SAVE, "Text");
        RcLangBagExt.AddControlPropRes(ImgColumnSelectionOk, SAVE, "Text");

        RcLangBagExt.AddControlPropRes(ImgSqlBack, PREV, "Text");
        RcLangBagExt.AddControlPropRes(ImgColumnSelectionBack, PREV, "Text");
        RcLangBagExt.AddControlPropRes(ImgViewSelectionBack, PREV, "Text");

        RcLangBagExt.AddControlPropRes(ImgDataSelectionNext, NEXT, "Text");
        RcLangBagExt.AddControlPropRes(ImgViewSelectionNext, NEXT, "Text");

        // The CAPS group registers the message resources under the same short codes used as
        // ViewState keys by the caption properties, except the SQL error, which is registered as
        // SQLERR.
        LangGrp grp = RcLangBagExt.AddGroup("CAPS");
        grp.AddCodeRes("SM", SUCCESS_MSG);
        grp.AddCodeRes("EM", ERROR_MSG);
        grp.AddCodeRes("CL1", CLOSE_LINKI);
        grp.AddCodeRes("CL2", CLOSE_LINKII);
        grp.AddCodeRes("CL3", CLOSE_LINKIII);
        grp.AddCodeRes("CVD", CUSTOM_VIEW);
        grp.AddCodeRes("SD", SQL_STTMNT);
        grp.AddCodeRes("SQLERR", SQL_ERROR);
    }

    /// <summary>
    /// Copies the resolved captions into ViewState so SaveDs and ImgSqlOk_Click can build messages
    /// on later postbacks without resolving them again.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        SuccesMessage = LanguageBagExtender.GetCaption(SUCCESS_MSG);
        ErrorMessage = LanguageBagExtender.GetCaption(ERROR_MSG);
        CloseLinkI = LanguageBagExtender.GetCaption(CLOSE_LINKI);
        CloseLinkII = LanguageBagExtender.GetCaption(CLOSE_LINKII);
        CloseLinkIII = LanguageBagExtender.GetCaption(CLOSE_LINKIII);
        CustomViewDefined = LanguageBagExtender.GetCaption(CUSTOM_VIEW);
        SqlDefined = LanguageBagExtender.GetCaption(SQL_STTMNT);
        SQLError = LanguageBagExtender.GetCaption(SQL_ERROR);
    }

    /// <summary>
    /// Handlers are attached on every form load, because event wiring in code does not persist
    /// across postbacks. The public Img*_Click handlers are not attached here.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        BtnSetCTSData.Click += new EventHandler(BtnSetCTSData_Click);
        BtnClosePopup.Click += new EventHandler(BtnClosePopup_Click);
        RCViewNameRdg.SelectedIndexChanged += new EventHandler(RCViewNameRdg_SelectedIndexChanged);
        vwViewSelection.Activate += new EventHandler(vwViewSelection_Activate);
    }

    /// <summary>
    /// Fills the view list only the first time the page is shown. Later activations keep the
    /// existing items and the current selection.
    /// </summary>
    private void vwViewSelection_Activate(object sender, EventArgs e)
    {
        if (RCViewNameRdg.Items.Count == 0)
            FillViewNames();
    }

    /// <summary>
    /// Moves only for the custom and SQL choices. Any other selection, including the sales value,
    /// leaves the wizard on the current page.
    /// </summary>
    public void ImgDataSelectionNext_Click(object sender, ButtonEventArgs e)
    {
        if (RCdataSourceRdg.SelectedValue == CUSTOM_VALUE) // custom
            mvDataSource.ActiveViewIndex = VIEW_SELECTION;  // view selection
        else if (RCdataSourceRdg.SelectedValue == SQL_VALUE)// sql
            mvDataSource.ActiveViewIndex = SQL_STATEMENT;  // sql-statement
    }

    public void ImgViewSelectionBack_Click(object sender, ButtonEventArgs e)
    {
        mvDataSource.ActiveViewIndex = DATASOURCE_SELECTION;  // datasource-selection
    }

    /// <summary>
    /// Index 0 is the "...." placeholder, so the wizard moves on only after a real view is chosen.
    /// </summary>
    public void ImgViewSelectionNext_Click(object sender, ButtonEventArgs e)
    {
        if (ControlRdgSelected(RCViewNameRdg))
        {
            if (!BrowseMode)
                FillColumnRadios();
            mvDataSource.ActiveViewIndex = COLUMN_SELECTION;   // column selection
        }
    }

    public void ImgColumnSelectionBack_Click(object sender, ButtonEventArgs e)
    {
        mvDataSource.ActiveViewIndex = VIEW_SELECTION;   // view selection
    }

    public void ImgColumnSelectionOk_Click(object sender, ButtonEventArgs e)
    {
        SaveDs();
    }

    public void ImgSqlBack_Click(object sender, ButtonEventArgs e)
    {
        mvDataSource.ActiveViewIndex = DATASOURCE_SELECTION; //datasource-selection
    }

    /// <summary>
    /// The query text must pass UIObject.CheckSQLQuery before SaveDs runs. SaveDs then applies its
    /// own empty-text and DELETE checks through ControlBeforeSave.
    /// </summary>
    public void ImgSqlOk_Click(object sender, ButtonEventArgs e)
    {
        if (UIObject.CheckSQLQuery(RCSqlMultiText.Text))
        {
            SaveDs();
        }
        else
        {
            WriteMessage(WebMessageType.Warn, SQLError);

        }
    }
    /// <summary>
    /// Puts the wizard back on its first page and clears the SQL text and view choice, so reopening
    /// the popup starts fresh.
    /// </summary>
    private void BtnClosePopup_Click(object sender, EventArgs e)
    {
        Reset();
    }

    /// <summary>
    /// Expects txtCTSParam to hold "id&amp;dataType&amp;name" with at least three parts. Example:
    /// "12&amp;1&amp;Sales &amp; Costs" splits into four parts; because the count is above 3, parts
    /// 2 onward are joined back with '&amp;' to give "Sales &amp; Costs".
    /// </summary>
    private void BtnSetCTSData_Click(object sender, EventArgs e)
    {
        mvDataSource.ActiveViewIndex = DATASOURCE_SELECTION;

        string params2 = txtCTSParam.Text;

        string[] ctsParams = params2.Split('&');

        // This local hides the ViewState property of the same name; FillProviderInfo below stores
        // it in the property.
        int ComponentId = Convert.ToInt32(ctsParams[0]);

        // Defaults the source choice to the first item. FillProviderInfo may replace it when
        // stored info exists.
        RCdataSourceRdg.ClearSelection();
        RCdataSourceRdg.Items[0].Selected = true;

        ProviderDataType DataType = (ProviderDataType)Convert.ToByte(ctsParams[1]);

        IProviderInfo ProviderInfo = UIObject.GetProviderInfoofComponent(ComponentId, this.PType, DataType);

        FillProviderInfo(ComponentId, this.PType, DataType, ProviderInfo);

        if (ctsParams.Length > 3)
        {
            List<string> clmName = new List<string>();
            for (int i = 2; i < ctsParams.Length; i++)//burada grafƒ±k ismini ayarladim... & ile ayirdigim icin.. onu da ï¿½yle ekle...
            {
                clmName.Add(ctsParams[i]);
            }
            RCCompNameTxt.Text = string.Join("&", clmName.ToArray());
        }
        else
            RCCompNameTxt.Text = ctsParams[2];

        RCCompNameTxt.Text = " : " + RCCompNameTxt.Text;
        // DataStrs is keyed by the byte form of the data type, so keys must be bytes and not ints
        // to match.
        RCTypeTxt.Text = " : " + DataStrs[Convert.ToByte(ctsParams[1])];
    }

    /// <summary>
    /// Stores the ids and types in ViewState and resets the source choice. It reloads the wizard
    /// only when stored info exists and its data type equals the requested one; otherwise the page
    /// chosen by the caller stays active.
    /// </summary>
    public void FillProviderInfo(int CompId, ProviderType PrType, ProviderDataType ProviderDType, IProviderInfo Info)
    { 
        this.PDType = ProviderDType;
        this.PType = PrType;
        this.ComponentId = CompId;

        this.RCdataSourceRdg.ClearSelection();
        this.RCdataSourceRdg.SelectedIndex = DATASOURCE_SELECTION;
        if (Dorlevel.Core.RCCoreLib.Assigned(Info))
        {
            if (Info.GetDataType() == ProviderDType)
            {
                this.BrowseMode = true;
                switch (Info.GetProviderType())
                {
                    // Custom views and sales data both use the search editor and start on the view
                    // selection page.
                    case ProviderInfoType.CustomView:
                    case ProviderInfoType.SalesCTS:
                        SrcEditor.Visible = true;
                        this.mvDataSource.ActiveViewIndex = VIEW_SELECTION;
                        if (Info.GetProviderType() == ProviderInfoType.SalesCTS)
                        {
                            this.RCdataSourceRdg.ClearSelection();
                            this.RCdataSourceRdg.Items.FindByValue(SALES_VALUE).Selected = true;
                            // The sales case binds the editor to a fixed search class. It restores
                            // the saved filter when one exists; otherwise it draws an empty
                            // editor.
                            this.SrcEditor.UISearchClassType = typeof(Dorlevel.UIService.Core.Inventory.StokHareketOtrUI);
                            if (Dorlevel.Core.RCCoreLib.Assigned((Info as Dorlevel.DAL.Core.Budget.ViewOperationBaseInfoDAL).FilterSqlData))
                                this.SrcEditor.LoadData((Info as Dorlevel.DAL.Core.Budget.ViewOperationBaseInfoDAL).FilterSqlData);
                            else
                                this.SrcEditor.DrawInnerControl();
                        }
                        else if (Info.GetProviderType() == ProviderInfoType.CustomView)
                        {
                            // Order matters here. DrawSearchEditor loads the view's columns into
                            // SrcEditor.DataSource, which FillColumnRadios reads. The view list
                            // must be filled before the stored view name can be selected.
                            this.SrcEditor.Close();
                            this.RCdataSourceRdg.ClearSelection();
                            this.RCdataSourceRdg.Items.FindByValue(CUSTOM_VALUE).Selected = true;
                            this.DrawSearchEditor((Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).ViewName, (Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).FilterSqlData);

                            if (this.RCViewNameRdg.Items.Count == 0)
                                this.FillViewNames();

                            this.FillColumnRadios();
    
                            this.RCViewNameRdg.ClearSelection();
                            this.RCViewNameRdg.Items.FindByValue((Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).ViewName).Selected = true;

                            this.RCColumnsRdg.ClearSelection();
                            this.RCColumnsRdg.Items.FindByValue((Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).ValueFieldName).Selected = true;

                            this.RCDateClmRdg.ClearSelection();
                            this.RCDateClmRdg.Items.FindByValue((Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).DateFieldName).Selected = true;

                            this.RCFunctionRdg.ClearSelection();
                            // The function is matched by text, not value, because SaveDs stores
                            // RCFunctionRdg.SelectedItem.Text.
                            this.RCFunctionRdg.Items.FindByText((Info as Dorlevel.DAL.Core.Budget.CustomViewInfoDAL).FunctionName).Selected = true;
                        }
                        break;
                    // Shows the stored query text on the SQL page with the SQL source selected.
                    case ProviderInfoType.SQLQuery:
                        this.mvDataSource.ActiveViewIndex = SQL_STATEMENT;
                        this.RCdataSourceRdg.ClearSelection();
                        this.RCdataSourceRdg.Items.FindByValue(SQL_VALUE).Selected = true;
                        this.RCSqlMultiText.Text = (Info as Dorlevel.DAL.Core.Budget.SQLQueryInfoDAL).SQLQueryText;
                        break;

                }
            }
        }

    }

    /// <summary>
    /// Builds the provider info for the current source choice and saves it. Only the custom view
    /// path produces a SQL filter. On success it fills the hidden description and tooltip fields
    /// and shows a message with a close link. On any exception it clears those fields and shows the
    /// error caption.
    /// </summary>
    private void SaveDs()
    {
        string dcrDescription = string.Empty;
        string toolTip = string.Empty;
        Dorlevel.Database.SQLQuery.SQLFilter filter = null;
        IProviderInfo dcr_ = null;
        if (ControlBeforeSave())
        {
            if (this.RCdataSourceRdg.SelectedValue == CUSTOM_VALUE)
            {
                filter = SrcEditor.GetSQLFilter();
                CustomViewInfoDAL CVI = new CustomViewInfoDAL();
                CVI.DateFieldName = RCDateClmRdg.SelectedValue;
                // Saved as display text, matching the FindByText lookup used when the info is
                // reloaded.
                CVI.FunctionName = RCFunctionRdg.SelectedItem.Text;
                CVI.ValueFieldName = RCColumnsRdg.SelectedValue;
                CVI.ViewName = RCViewNameRdg.SelectedValue;
                CVI.DataType = this.PDType;
                CVI.FilterSqlData = SrcEditor.SaveData();

                dcr_ = CVI;

                dcrDescription = CustomViewDefined;
                toolTip = RCViewNameRdg.SelectedValue;
            }
            else if (this.RCdataSourceRdg.SelectedValue == SQL_VALUE)
            {
                SQLQueryInfoDAL SQI = new SQLQueryInfoDAL();
                SQI.SQLQueryText = RCSqlMultiText.Text;
                SQI.DataType = this.PDType;

                dcr_ = SQI;

                dcrDescription = SqlDefined;
                toolTip = SqlDefined;
            }
            try
            {
                UIObject.SaveAllTermsDataProviderInfo(ComponentId, PType, PDType, dcr_, filter);
                hdnDescription.Value = dcrDescription;
                hdnToolTip.Value = toolTip;
                // Message shape: success caption, ".", first close caption, a link whose script
                // calls closeCTSPopup with the second caption as its text, then the third caption.
                WriteMessage(WebMessageType.Success, SuccesMessage + "." + CloseLinkI + "<a href=" + '"' + "javascript:closeCTSPopup();" + '"' + "> " + CloseLinkII + " </a>" + CloseLinkIII);
                // Marks the setup as saved, so going back and forward again keeps the current
                // column choices.
                this.BrowseMode = true;
            }
            catch (Exception)
            {
                hdnDescription.Value = string.Empty;
                hdnToolTip.Value = string.Empty;
                WriteMessage(WebMessageType.Warn, ErrorMessage);
            }
        }
    }

    /// <summary>
    /// For SQL, the text must not be blank after trimming and must not contain "DELETE" in any
    /// letter case; any occurrence counts, even inside a longer word. For a custom view, both a
    /// value column and a date column must be chosen. Any other choice passes.
    /// </summary>
    private bool ControlBeforeSave()
    {
        if (this.RCdataSourceRdg.SelectedValue == SQL_VALUE)
        {
            if (RCSqlMultiText.Text.Trim() == string.Empty)
            {
                RCSqlMultiText.Focus();
                return false;
            }
            if (RCSqlMultiText.Text.IndexOf("DELETE", StringComparison.OrdinalIgnoreCase) > -1)
            {
                WriteMessage(WebMessageType.Warn, "DELETE geçemez");
                RCSqlMultiText.Focus();
                return false;
            }
        }
        else if (this.RCdataSourceRdg.SelectedValue == CUSTOM_VALUE)
        {
            if (!ControlRdgSelected(RCColumnsRdg))
                return false;
            if (!ControlRdgSelected(RCDateClmRdg))
                return false;
        }
        return true;
    }

    /// <summary>
    /// Treats index 0 as "nothing chosen", because the fill methods always put a placeholder item
    /// first. On failure it moves focus to the list.
    /// </summary>
    private bool ControlRdgSelected(RCComboBox RCRdg)
    {
        if (RCRdg.SelectedIndex == 0)
        {
            RCRdg.Focus();
            return false;
        }
        return true;
    }


    /// <summary>
    /// Closes the editor, then rebinds it to the columns UIObject returns for the view. A null or
    /// empty filter string draws a blank editor; otherwise the saved filter is loaded.
    /// </summary>
    private void DrawSearchEditor(string ViewName, string DataStr)
    {
        SrcEditor.Visible = true;
        SrcEditor.Close();
        SrcEditor.DataSourceType = NUserControls_NPCommon_SearchEditor.EditorDataSourceTypes.DataTable;
        SrcEditor.DataSource = UIObject.GetViewColumns(ViewName);
        SrcEditor.DataBind();

        if (Dorlevel.Core.RCCoreLib.NotAssigned(DataStr) || DataStr == string.Empty)
            SrcEditor.DrawInnerControl();
        else
            SrcEditor.LoadData(DataStr);
    }

    /// <summary>
    /// Choosing a real view leaves browse mode, redraws the editor with no filter and rebuilds both
    /// column lists from the new view. Choosing the placeholder only hides the editor.
    /// </summary>
    private void RCViewNameRdg_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RCViewNameRdg.SelectedIndex != 0)
        {
            SrcEditor.Visible = true;
            BrowseMode = false;
            DrawSearchEditor(RCViewNameRdg.SelectedValue, string.Empty);
            FillColumnRadios();
        }
        else
        {
            SrcEditor.Visible = false;
        }
    }

    /// <summary>
    /// Name of the currently chosen view, or the placeholder text when none is chosen.
    /// </summary>
    public string SelectedCustomView
    {
        get
        {
            return RCViewNameRdg.SelectedValue;
        }
    }

    /// <summary>
    /// The placeholder is added first so ControlRdgSelected can treat index 0 as no choice. The
    /// list is then filled in the order GetAllViews returns.
    /// </summary>
    private void FillViewNames()
    {
        RCViewNameRdg.Items.Clear();
        RCViewNameRdg.Items.Add("....");
        string[] ViewNames = UIObject.GetAllViews();
        foreach (string s in ViewNames)
        {
            RCViewNameRdg.Items.Add(s);
        }
    }

    /// <summary>
    /// Reads the columns of SrcEditor.DataSource, so DrawSearchEditor must run first. Double,
    /// Decimal, int and short columns go to the value list, DateTime columns go to the date list,
    /// and any other type appears in neither.
    /// </summary>
    private void FillColumnRadios()
    {
        RCColumnsRdg.Items.Clear();
        RCColumnsRdg.Items.Add("...");
        RCDateClmRdg.Items.Clear();
        RCDateClmRdg.Items.Add("...");

        foreach (DataColumn dc in SrcEditor.DataSource.Columns)
        {
            if (dc.DataType == typeof(Double) ||
                dc.DataType == typeof(Decimal) ||
                dc.DataType == typeof(int) ||
                dc.DataType == typeof(short))
                RCColumnsRdg.Items.Add(dc.ColumnName);

            if (dc.DataType == typeof(DateTime))
                RCDateClmRdg.Items.Add(dc.ColumnName);
        }
    }
    #endregion
    /// <summary>
    /// Returns to the first page and hides the editor. The view choice goes back to its placeholder
    /// only when the list has already been filled.
    /// </summary>
    public void Reset()
    {
        mvDataSource.ActiveViewIndex = DATASOURCE_SELECTION;
        SrcEditor.Visible = false;
        if (RCViewNameRdg.Items.Count > 0)
            RCViewNameRdg.SelectedIndex = 0;
        RCSqlMultiText.Text = string.Empty;
    }

}
