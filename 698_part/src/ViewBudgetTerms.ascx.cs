/*
 * Shows the terms of one budget in a data list and saves edits to their names and descriptions.
 * SetData stores the budget id, and DoActivationDataBind uses that id to load the terms and bind
 * them. The language hooks turn the resources into the header captions and the post messages. The
 * save button builds a table from the list rows, passes it to UpdateTermInfo and reports success
 * or failure. Everything needed across postbacks is kept in ViewState.
 */
using System;
using System.Data;
using System.Web.Profile;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Resource.Common;

[BWFProgram(1)]
[BWFModule(47)]
public class NUserControls_NPTemelSet_Budget_ViewBudgetTerms : RCUIBusinessUserControl<ButceDonemTraUI, ButceDonemTraPOPS>, IDataProcess
{
    protected LanguageBagExtender RcLangBagExt;
    protected DataList DlTerms;
    protected RCImgButton ImgUpdate;
    protected DGroup DGTerms;

    /// <summary>
    /// These resources are registered with the language bag in DoAddManualLanguageResource and
    /// turned into text in DoAfterLanguageBagReady.
    /// </summary>
    readonly LanguageResource STARTDATE = new LanguageResource(2677);
    readonly LanguageResource ENDDATE = new LanguageResource(2208);
    readonly LanguageResource TERMNAME = new LanguageResource(45, 303);
    readonly LanguageResource TERMDESC = new LanguageResource(201);
    readonly LanguageResource dgTermsCalendarDesc = new LanguageResource(45, 441);
    readonly LanguageResource POSTINFO_CAPTION = new LanguageResource(189);
    readonly LanguageResource POSTINFO_MSG = new LanguageResource(45, 327);
    readonly LanguageResource POSTINFO_ERR = new LanguageResource(45, 328);
    readonly LanguageResource SAVE = new LanguageResource(364);//Kaydet
    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } } protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    string PostInfoCaption
    {
        // The message properties return an empty string until DoAfterLanguageBagReady has set
        // them, so the text survives postbacks without being looked up again.
        get { return RCCoreLib.Assigned(ViewState["PostInfoCaption"]) ? ViewState["PostInfoCaption"].ToString() : string.Empty; }
        set { ViewState["PostInfoCaption"] = value; }
    }

    string PostInfoMessage
    {
        get { return RCCoreLib.Assigned(ViewState["PostInfoMessage"]) ? ViewState["PostInfoMessage"].ToString() : string.Empty; }
        set { ViewState["PostInfoMessage"] = value; }
    }

    string PostErrorMessage
    {
        get { return RCCoreLib.Assigned(ViewState["PostErrMessage"]) ? ViewState["PostErrMessage"].ToString() : string.Empty; }
        set { ViewState["PostErrMessage"] = value; }
    }

    string[] Captions
    {
        // This stays null until DoAfterLanguageBagReady runs. Header binding indexes into it, so
        // captions must be ready before the list binds.
        get { return RCCoreLib.Assigned(ViewState["Captions"]) ? (string[])ViewState["Captions"] : null; }
        set { ViewState["Captions"] = value; }
    }

    BudgetTermType BTType
    {
        get { return RCCoreLib.Assigned(ViewState["BTType"]) ? (BudgetTermType)ViewState["BTType"] : 0; }
        set { ViewState["BTType"] = value; }
    }

    int BudgetId
    {
        // The value is -1 until SetData has run, and it is passed unchanged to the term lookup and
        // update calls.
        get { return RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : -1; }
        set { ViewState["BudgetId"] = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Event handlers are not kept between requests, so the click handler is attached again on
        // every load.
        ImgUpdate.Click += ImgUpdate_Click;
    }

    /// <summary>
    /// The table has one row per list item, holding the hidden term id and the two edited texts;
    /// dates are not sent. For example, a list of three terms gives three rows with the columns
    /// INCKEYNO, DONEM_ISMI and ACIKLAMA.
    /// </summary>
    DataTable PrepareDataTable()
    {
        DataTable dt = new DataTable("DONEMTBL");
        dt.Columns.Add("INCKEYNO", typeof(int));
        dt.Columns.Add("DONEM_ISMI", typeof(string));
        dt.Columns.Add("ACIKLAMA", typeof(string));
        foreach (DataListItem item in DlTerms.Items)
        {
            dt.Rows.Add(Convert.ToInt32((item.FindControl("HdnTermId") as HiddenField).Value)
                , (item.FindControl("RCTermNameTxt") as RCTextEdit).Text
                , (item.FindControl("RCTermDescriptionTxt") as RCTextEdit).Text);
        }

        return dt;
    }

    void ImgUpdate_Click(object sender, ButtonEventArgs e)
    {
        // With an empty list, nothing is saved and no message is shown.
        if (DlTerms.Items.Count > 0)
        {
            try
            {
                // The table is built inside the try block, so a failure while reading the rows
                // also reaches the error part.
                UIObject.UpdateTermInfo(BudgetId, PrepareDataTable());
            }
            catch (Exception ex)
            {
                // The stored error text and the exception message are joined on separate lines.
                // The return keeps the info message from showing after a failure.
                ActiveDPartManager.ActivateDPart("ErrorMsg", new object[] { WebMessageType.Error, string.Empty, PostErrorMessage + Environment.NewLine + ex.Message });
                return;
            }

            // This line is reached only when the update did not throw.
            WriteMessage(WebMessageType.Info, PostInfoMessage);
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(DGTerms, dgTermsCalendarDesc, "GroupCaption");
        RcLangBagExt.AddObjectPropRes(ImgUpdate, SAVE, "Text");
        // The Captions group keys these resources for lookup on the client side of the language
        // bag.
        LangGrp lg = RcLangBagExt.AddGroup("Captions");
        lg.AddCodeRes("StartDate", STARTDATE);
        lg.AddCodeRes("EndDate", ENDDATE);
        lg.AddCodeRes("TermName", TERMNAME);
        lg.AddCodeRes("TermDesc", TERMDESC);
        lg.AddCodeRes("PostCap", POSTINFO_CAPTION);
        lg.AddCodeRes("PostMsg", POSTINFO_MSG);
        lg.AddCodeRes("PostErr", POSTINFO_ERR);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        // The array order must match the indexes used in DlTerms_ItemDataBound: 0 start date, 1
        // end date, 2 term name, 3 description.
        Captions = new string[] { LanguageBagExtender.GetCaption(STARTDATE)
                                , LanguageBagExtender.GetCaption(ENDDATE)
                                , LanguageBagExtender.GetCaption(TERMNAME)
                                , LanguageBagExtender.GetCaption(TERMDESC)};
        PostInfoCaption = LanguageBagExtender.GetCaption(POSTINFO_CAPTION);
        PostInfoMessage = LanguageBagExtender.GetCaption(POSTINFO_MSG);
        PostErrorMessage = LanguageBagExtender.GetCaption(POSTINFO_ERR);

    }

    protected void DlTerms_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        ListItemType itemType = e.Item.ItemType;
        // Only the header row is changed here; other item types keep what binding gave them.
        if (itemType == ListItemType.Header)
        {
            (e.Item.FindControl("RCStartDateLbl") as RCLabel).Text = Captions[0];
            (e.Item.FindControl("RCEndDateLbl") as RCLabel).Text = Captions[1];
            (e.Item.FindControl("RCTermNameLbl") as RCLabel).Text = Captions[2];
            (e.Item.FindControl("RCTermDescriptionLbl") as RCLabel).Text = Captions[3];
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        DataTable dt = UIObject.GetTermsByBudgetId(BudgetId);
        // Select with no filter returns every row as a DataRow array, which the list binds to.
        DlTerms.DataSource = dt.Select();
        DlTerms.DataBind();
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // Only the first element of the part data is used, converted to an int budget id.
        BudgetId = Convert.ToInt32(partData[0]);
    }
}
