/*
 * Exchange-rate forecasts for a budget are shown, edited, saved and deleted here, one rate per
 * budget term for a chosen FX type. SetData stores the budget id in ViewState and binds an empty
 * term list. DoAfterLanguageBagReady resolves the header captions and the save and delete messages
 * into ViewState, and DlTerms_ItemDataBound and the button handlers read them on later postbacks.
 * btnGetRates_Click fills the list from stored forecasts, or from the budget's terms with a zero
 * rate. Save and delete pass the edited rows or the budget and FX type to UIObject, and the delete
 * button's visibility follows whether forecasts are stored.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Infragistics.WebUI.WebDataInput;


using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Resource.Common;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Editors;
#endregion

#region BudgetExcRateFocast

[BWFProgram(1)]
[BWFModule(47)]
public class BudgetExcRateForecast : RCUIBusinessUserControl<ButceKurTahminUI, UIButceKurTahminPOPS>, IDataProcess, IDataFlow
{
    #region TextResource

    /// <summary>
    /// These resource ids are registered with the language bag in DoAddManualLanguageResource, and
    /// the caption and message ones are resolved into ViewState in DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource GETRATES = new LanguageResource(45, 617);
    private readonly LanguageResource FXTYPE = new LanguageResource(822);
    private readonly LanguageResource STARTDATE = new LanguageResource(2677);
    private readonly LanguageResource ENDDATE = new LanguageResource(2208);
    private readonly LanguageResource TERMNAME = new LanguageResource(45, 303);
    private readonly LanguageResource RATE = new LanguageResource(207);
    private readonly LanguageResource FXTYPEDESC = new LanguageResource(45, 618);
    private readonly LanguageResource FXTYPECAP = new LanguageResource(45, 619);
    private readonly LanguageResource RATEDESC = new LanguageResource(45, 620);
    private readonly LanguageResource RATECAP = new LanguageResource(45, 621);

    private readonly LanguageResource SAVE = new LanguageResource(36);
    private readonly LanguageResource DELETE = new LanguageResource(782);

    private readonly LanguageResource SAVE_MSG = new LanguageResource(45, 624);
    private readonly LanguageResource DELETE_MSG = new LanguageResource(45, 625);




    #endregion

    #region Controls
    protected LanguageBagExtender RcLangBagExt;
    protected RCLabel rclblFXType;
    protected RCNumericEdit rctxtFXType;
    protected RCLookUpDesc rclookUpDescFXType;
    protected RCImgButton btnGetRates;
    protected DGroup DGMain;
    protected UpdatePanel UpdTop;
    protected DataList DlTerms;
    protected RCImgButton RCDeleteBtn;
    protected HtmlTableCell DeleteCell;
    protected RCImgButton RCSaveBtn;
    protected HtmlTableCell SaveCell;
    protected DGroup DGTerms;
    protected UpdatePanel UpdGrid;
    #endregion

    #region UIProperties
    /// <summary>
    /// The text is kept in ViewState so click handlers on later postbacks can show it, and it reads
    /// as an empty string until it has been set.
    /// </summary>
    string SaveRatesMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["SaveRatesMessage"]) ? ViewState["SaveRatesMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["SaveRatesMessage"] = value;
        }
    }

    string DeleteRatesMessage
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["DeleteRatesMessage"]) ? ViewState["DeleteRatesMessage"].ToString() : string.Empty;
        }
        set
        {
            ViewState["DeleteRatesMessage"] = value;
        }
    }

    /// <summary>
    /// This is -1 until SetData stores an id, and the value is passed unchanged to every UIObject
    /// call.
    /// </summary>
    int BudgetId
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : -1;
        }
        set
        {
            ViewState["BudgetId"] = value;
        }
    }
   

    /// <summary>
    /// The array holds four captions in a fixed order: start date, end date, term name, rate.
    /// DlTerms_ItemDataBound reads them by position, and the property is null until
    /// DoAfterLanguageBagReady runs.
    /// </summary>
    string[] Captions
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["Captions"]) ? ViewState["Captions"] as string[] : null;
        }
        set
        {
            ViewState["Captions"] = value;
        }
    }
    #endregion

    #region Private Methods

    /// <summary>
    /// SetData and btnGetRates_Click share this schema. Rows are added as positional arrays, so the
    /// column order must stay start, end, name, rate, term id. Dates are held as preformatted
    /// short-date strings, not as DateTime values.
    /// </summary>
    DataTable PrepareTermTable()
    {
        DataTable dt = new DataTable();

        dt.Columns.Add("CLC_BASLANGIC_TARIHI", System.Type.GetType("System.String"));
        dt.Columns.Add("CLC_BITIS_TARIHI", System.Type.GetType("System.String"));
        dt.Columns.Add("CLC_DONEM_ISMI", System.Type.GetType("System.String"));
        dt.Columns.Add("KUR", System.Type.GetType("System.Double"));
        dt.Columns.Add("DONEM_ID", System.Type.GetType("System.Int32"));

        return dt;
    }

    #endregion
    #region partimplementation

    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
        // partData is checked before partData[0] is read, and only that first element is used,
        // converted to the budget id.
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), TextResource.CantBeNull("Part data"));
        BudgetId = Convert.ToInt32(partData[0]);

        // boş kur bilgileri gösteriliyor
        DlTerms.DataSource = PrepareTermTable().Select();
        // Binding an empty row set clears any terms from a previous budget until Get Rates is
        // clicked.
        DlTerms.DataBind();
    }
    #endregion
    #endregion

    #region Base Load Methods
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // The array order must match the indexes 0 to 3 that DlTerms_ItemDataBound uses for the
        // header labels.
        Captions = new String[] { LanguageBagExtender.GetCaption(STARTDATE), LanguageBagExtender.GetCaption(ENDDATE), LanguageBagExtender.GetCaption(TERMNAME), LanguageBagExtender.GetCaption(RATE) };
        SaveRatesMessage = LanguageBagExtender.GetCaption(SAVE_MSG);
        this.DeleteRatesMessage = LanguageBagExtender.GetCaption(DELETE_MSG);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(btnGetRates, GETRATES, "Text");
        RcLangBagExt.AddControlPropRes(rclblFXType, FXTYPE, "Text");
        RcLangBagExt.AddControlPropRes(DGMain, FXTYPEDESC, "Description");
        RcLangBagExt.AddControlPropRes(DGMain, FXTYPECAP, "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGTerms, RATEDESC, "Description");
        RcLangBagExt.AddControlPropRes(DGTerms, RATECAP, "GroupCaption");
        RcLangBagExt.AddControlPropRes(RCSaveBtn, SAVE, "Text");
        RcLangBagExt.AddControlPropRes(RCDeleteBtn, DELETE, "Text");



        // The captions are also grouped under "Captions" as code resources, apart from the
        // control-property bindings above.
        LangGrp grpCaptions = RcLangBagExt.AddGroup("Captions");
        grpCaptions.AddCodeRes("StartDate", STARTDATE);
        grpCaptions.AddCodeRes("EndDate", ENDDATE);
        grpCaptions.AddCodeRes("TermName", TERMNAME); 
        grpCaptions.AddCodeRes("Rate", RATE);
        grpCaptions.AddCodeRes("SaveMsg", SAVE_MSG);
        grpCaptions.AddCodeRes("DeleteMsg", DELETE_MSG);
    }
    #endregion
    


    protected void DlTerms_ItemDataBound(object sender, DataListItemEventArgs e)
    {

        // Only the header item is handled here; item rows take their values from the template's
        // data binding.
        switch (e.Item.ItemType)
        {
            case ListItemType.Header:

                RCLabel rcStartL = e.Item.FindControl("rcStartDatelbl") as RCLabel;
                rcStartL.Text = Captions[0];

                RCLabel rcEndL = e.Item.FindControl("rcEndDatelbl") as RCLabel;
                rcEndL.Text = Captions[1];

                RCLabel rcName = e.Item.FindControl("RCTermNameLbl") as RCLabel;
                rcName.Text = Captions[2];

                RCLabel rcTerm = e.Item.FindControl("RCLblExchangeRate") as RCLabel;
                rcTerm.Text = Captions[3];

                break;
            default:
                break;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ((WebImageButton)this.btnGetRates).Click += new Infragistics.WebUI.WebDataInput.ClickHandler(btnGetRates_Click);
        ((WebImageButton)this.RCSaveBtn).Click += new ClickHandler(RCSaveBtn_Click);
        ((WebImageButton)this.RCDeleteBtn).Click += new ClickHandler(RCDeleteBtn_Click);


        // The delete button is hidden here, and in the same request only a save, or a Get Rates
        // that finds stored forecasts, shows it again.
        this.RCDeleteBtn.Visible = false;

    }

    void RCDeleteBtn_Click(object sender, ButtonEventArgs e)
    {
        // Forecasts are removed by budget and FX type, with an empty string as the second
        // argument. The rate editors are then set to 0 instead of rebinding, so the term rows stay
        // on screen.
        this.UIObject.DeleteFxForecasts(Convert.ToInt32(BudgetId), string.Empty, Convert.ToInt32(this.rctxtFXType.Value));

        foreach (DataListItem item in this.DlTerms.Items)
            ((RCNumericEdit)item.FindControl("RCtxtExchangeRate")).Value = 0;

        base.WriteMessage(WebMessageType.Info, DeleteRatesMessage);

        this.RCDeleteBtn.Visible = false;
    }

    void RCSaveBtn_Click(object sender, ButtonEventArgs e)
    {
        TblButceKurTahminDAL dal = new TblButceKurTahminDAL();
        
        // One record is built for each list item, zero rates included, so three terms give three
        // records that share the budget id and FX type.
        foreach (DataListItem item in this.DlTerms.Items)
        {   
            dal.StartNewRecord();
            try
            {
                dal.BudgetId = Convert.ToInt32(this.BudgetId );
                dal.TermId = Convert.ToInt32(((HiddenField)item.FindControl("RcTermId")).Value);
                // Convert.ToByte throws an OverflowException for an FX type below 0 or above 255.
                dal.FXType = Convert.ToByte(rctxtFXType.Value);
                dal.ExchangeRate = Convert.ToDouble(((RCNumericEdit)item.FindControl("RCtxtExchangeRate")).Value);
            }
            finally
            {
                // CommitNewRecord runs even when a conversion throws. The exception still
                // propagates, so SaveFxForecasts is not reached.
                dal.CommitNewRecord();
            }
        }

        this.UIObject.SaveFxForecasts(dal);

        base.WriteMessage(WebMessageType.Info, SaveRatesMessage);
        this.RCDeleteBtn.Visible = true;

    }

    void btnGetRates_Click(object sender, ButtonEventArgs e)
    {

        DataTable DonemKurDal = PrepareTermTable();

        UIButceKurTahminDAL KurDal = this.UIObject.GetFxForecasts(this.BudgetId, string.Empty, Convert.ToInt32(this.rctxtFXType.Value));
        // When no forecast is stored for this budget and FX type, rows come from the budget's
        // terms with rate 0 and IncKeyNo as the term id. Each lambda ignores its parameter and
        // reads the current row from the outer DAL object.
        if (KurDal.IsEmpty)
        {
            ButceDonemTraDAL DonemDAL = this.UIObject.GetBudgetTermsByBudgetId(this.BudgetId);
            DonemDAL.WhileNotEOF(Dal => DonemKurDal.Rows.Add(new object[] { DonemDAL.StartDate.Date.ToShortDateString(), DonemDAL.EndDate.Date.ToShortDateString(), DonemDAL.TermName, 0, DonemDAL.IncKeyNo}));
        }
        else
            KurDal.WhileNotEOF(Dal => DonemKurDal.Rows.Add(new object[] {
                KurDal.StartDate.Date.ToShortDateString(),
                KurDal.EndDate.Date.ToShortDateString(),
                KurDal.TermName,
                KurDal.ExchangeRate,
                KurDal.IncKeyNo}));

        DlTerms.DataSource = DonemKurDal.Select();

        // Delete is offered only when stored forecasts were returned, because the term fallback
        // has nothing to delete.
        this.RCDeleteBtn.Visible = !KurDal.IsEmpty;
        
        DlTerms.DataBind();
    }

    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> dpartFlowDataList = new List<PFVData>();

        // Two parent entries are built, each with one child. The second parent reuses the resource
        // id that RATECAP uses for the rate group caption.
        PFVData mainData = new PFVData(new LanguageResource(193), true);
        mainData.Childs.Add(new PFVData(new LanguageResource(45, 787)));
        dpartFlowDataList.Add(mainData);

        mainData = new PFVData(new LanguageResource(45, 621), true);
        mainData.Childs.Add(new PFVData(new LanguageResource(45, 788)));
        dpartFlowDataList.Add(mainData);


        return dpartFlowDataList;
    }
    #endregion
}
#endregion
