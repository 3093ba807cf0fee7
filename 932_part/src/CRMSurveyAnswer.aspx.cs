/*
 * Builds a survey-answer page in code, inside the "mc" placeholder of Main.master: an update panel
 * holding an action band, a survey title info control and a part manager that switches between a
 * survey list, a participant list and an answer entry part. Each time actions are bound, the
 * band's handler runs DoBindLocalActions, which also refreshes the title info control, so both
 * follow whichever part is active. Switching actions pass the active part's "ActiveSurveyCode" on
 * to the next part. An active document id is fetched lazily from the survey-answer business layer,
 * keyed by the logged-on user, and cached in ViewState.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;

using Dorlevel.Packages;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.UI.Part;




[BWFProgram( 64 )]
[BWFModule( 42 )]
public class NPTemelSet_CRM_CRMSurveyAnswer : RCBusinessPage, IReadOnlySessionState
{
    #region " Fields "

    #region " Controls "

    protected LanguageBagExtender RcLangExt;
    protected ActionsBand PageActions;
    protected NUserControls_NPTemelSet_CRM_CRMSurveyTitleInfo ucSurveyInfo;
    protected RCDPartASCX DPSurvLst;
    protected RCDPartASCX DPPrtcpntLst;
    protected RCDPartASCX DPSurvAnsMas;
    protected RCDPartManager PM;
    protected HtmlTable tblDPM;
    protected UpdatePanel UpdPnl;

    #endregion " Controls "

    #region " Language Resources "
    // Sayfanın kendi dil kaynakları
    private readonly LanguageResource
        lrPageTitle = new LanguageResource(0, 3623);
    /// <summary>
    /// Resources that give the part captions and action descriptions their localized text.
    /// </summary>
    private readonly LanguageResource
        lrSurveyList = new LanguageResource(42, 1392),
        lrParticipiantLst = new LanguageResource(42, 2401);
        
        

    private readonly LanguageResource lrSurveyAnswerMaster = new LanguageResource( 0, 3623 );

    #endregion " Language Resources "

    #endregion " Fields "

    #region " Layout "

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/NMasterPages/Main.master";
        EnableEventValidation = false;
        InitializeCulture();
        // The template builder defers BuildMainContent until the master's "mc" content area is
        // instantiated.
        AddContentTemplate( "mc", new CompiledTemplateBuilder( BuildMainContent ) );
        // ValidateInput does not validate at once; it marks Form, QueryString and Cookies to be
        // validated when they are first read.
        Request.ValidateInput();
    }

    private void BuildMainContent( Control container )
    {
        UpdPnl = new UpdatePanel();
        UpdPnl.ContentTemplate = new CompiledTemplateBuilder( BuildPanelContent );
        UpdPnl.ID = "UpdPnl";
        // Always mode re-renders the panel on every asynchronous postback, so the action band and
        // title info follow any part switch.
        UpdPnl.UpdateMode = UpdatePanelUpdateMode.Always;
        container.Controls.Add( UpdPnl );
    }

    private void BuildPanelContent( Control container )
    {
        RcLangExt = new LanguageBagExtender();
        RcLangExt.ID = "RcLangExt";
        container.Controls.Add( RcLangExt );

        tblDPM = new HtmlTable();
        tblDPM.ID = "tblDPM";
        ( (IAttributeAccessor)tblDPM ).SetAttribute( "style", "width: 100%" );

        PageActions = new ActionsBand();
        PageActions.ApplyStyleSheetSkin( this );
        PageActions.ID = "PageActions";
        PageActions.OnGetActions += GetPageActions;
        tblDPM.Rows.Add( CreateRow( PageActions ) );

        // LoadControl casts to the concrete user-control type so SetSurveyTitleInfo can set its
        // SurveyCode.
        ucSurveyInfo = (NUserControls_NPTemelSet_CRM_CRMSurveyTitleInfo)LoadControl( "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyTitleInfo.ascx" );
        ucSurveyInfo.ID = "ucSurveyInfo";
        tblDPM.Rows.Add( CreateRow( ucSurveyInfo ) );

        PM = new RCDPartManager();
        PM.ApplyStyleSheetSkin( this );
        PM.ID = "PM";
        ( (IAttributeAccessor)PM ).SetAttribute( "style", "width:100%;" );
        // The survey list is the starting part; actions and title visibility below are decided by
        // comparing against this active ID.
        PM.ActiveDPartID = "DPSurvLst";

        DPSurvLst = CreateDPart( "DPSurvLst", "Anket Listesi", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyListForAnswers.ascx" );
        PM.DPartList.Controls.Add( DPSurvLst );
        DPPrtcpntLst = CreateDPart( "DPPrtcpntLst", "Katılımcı Listesi", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantList.ascx" );
        PM.DPartList.Controls.Add( DPPrtcpntLst );
        DPSurvAnsMas = CreateDPart( "DPSurvAnsMas", "Anket Cevap Girişi", "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerMaster.ascx" );
        PM.DPartList.Controls.Add( DPSurvAnsMas );

        tblDPM.Rows.Add( CreateRow( PM ) );

        container.Controls.Add( tblDPM );
    }

    /// <summary>
    /// Wraps a control in a one-cell row, so the table stacks actions, title info and parts
    /// vertically.
    /// </summary>
    private static HtmlTableRow CreateRow( Control content )
    {
        HtmlTableCell cell = new HtmlTableCell( "td" );
        cell.Controls.Add( content );
        HtmlTableRow row = new HtmlTableRow();
        row.Cells.Add( cell );
        return row;
    }

    /// <summary>
    /// The Turkish caption is the initial text; DoAddManualLanguageResource later ties Caption to a
    /// language resource.
    /// </summary>
    private static RCDPartASCX CreateDPart( string id, string caption, string fileName )
    {
        RCDPartASCX dPart = new RCDPartASCX();
        dPart.ID = id;
        dPart.Caption = caption;
        dPart.FileName = fileName;
        return dPart;
    }

    #endregion " Layout "

    #region " RCMaster Partial Class Overrides "

    #region " Applied on LoadForm "

    /// <summary>
    /// Kept in ViewState so the caption computed once the language bag is ready survives postbacks;
    /// it reads as empty until set.
    /// </summary>
    private string capPageTitle
    {
        get { return RCCoreLib.Assigned( ViewState["capPageTitle"] ) ? ViewState["capPageTitle"].ToString() : string.Empty; }
        set { ViewState["capPageTitle"] = value; }
    }


    /// <summary>
    /// The href is relative, two folders above the page's URL.
    /// </summary>
    protected override void DoFormLoad( object sender, EventArgs e )
    {
        base.DoFormLoad( sender, e );

        // Sayfa resourceları eklendi.
        Header.Controls.Add( new LiteralControl( "<link rel=" + '"' + "stylesheet" + '"' + " href=" + '"' + "../../App_Themes/crmsurvey.css" + '"' + " type=" + '"' + "text/css" + '"' + "/>" ) );
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        RcLangExt.AddObjectPropRes( DPSurvLst, lrSurveyList, "Caption" );
        RcLangExt.AddObjectPropRes( DPPrtcpntLst, lrParticipiantLst, "Caption" );
        RcLangExt.AddObjectPropRes( DPSurvAnsMas, lrSurveyAnswerMaster, "Caption" );
        // Registers the page title resource under group "lGrp" with the code "lrPT".
        LangGrp grp = RcLangExt.AddGroup( "lGrp" );
        grp.AddCodeRes( "lrPT", lrPageTitle );
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        capPageTitle = LanguageBagExtender.GetCaption(lrPageTitle);        
    }


    #endregion " Applied on LoadForm "

    #region " Applied on CreateChildControls "

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    #endregion " Applied on CreateChildControls "

    #region " GetContainerCaption "

    protected override string DoGetContainerCaption()
    {
        return capPageTitle;
    }

    #endregion " DoGetContainerCaption "

    #region " Get Actions "

    /// <summary>
    /// Starts from the base actions and appends at most two part-switching actions, whose function
    /// names match ViewSurveyList and ViewParticipiantList below.
    /// </summary>
    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        List<UIAction> actions = new List<UIAction>( base.DoBindLocalActions() );
        // Runs here so the title info control is updated on every action binding, not only on
        // load.
        SetSurveyTitleInfo();
        AddAction( actions, DPSurvLst.DPartID, "ViewSurveyList", lrSurveyList );
        // The participant list is offered only after leaving the survey list, e.g. from the answer
        // entry part.
        if(!PM.ActiveDPartControl.DPartID.Equals(DPSurvLst.DPartID,StringComparison.InvariantCultureIgnoreCase))
        {
            AddAction( actions, DPPrtcpntLst.DPartID, "ViewParticipiantList", lrParticipiantLst );
        }

        return actions;
    }

    private void AddAction( List<UIAction> ActionList, string DPartID, string FunctionName, LanguageResource DescLR )
    {
        UIActionData uiActionData;
        // Adds the action only when DPartID is not already active and its display condition
        // passes; with DPPrtcpntLst active, the survey list action is added and the participant
        // action is not.
        if ( !( ( PM.ActiveDPartID == DPartID ) || !PM.CheckDisplayCondition( DPartID ) ) )
        {
            uiActionData = new UIActionData( FunctionName ) { Description = DescLR };
            

            ActionList.Add( new UILocalAction( uiActionData ) );
        }
    }

    /// <summary>
    /// Returns the active part's survey code so the next activated part receives it.
    /// </summary>
    private object GetActionData()
    {
        return PM.ActiveDPartControl.GetData("ActiveSurveyCode");
    }

    #endregion " Get Actions "
    /// <summary>
    /// One key per user, e.g. user key 17 gives "SURVEYANSWER_17".
    /// </summary>
    private string InternalBusinessKey
    {
        get
        {
            return String.Format("SURVEYANSWER_{0}", LogonDetail.UserInformationKey);
        }
    }
    /// <summary>
    /// The getter queries the business layer only when ViewState holds nothing, then caches the
    /// result for later reads and postbacks.
    /// </summary>
    private string InternalActiveDocumentId
    {
        get
        {
            object intActiveDocId = ViewState["IntActiveDocId"];

            if (RCCoreLib.NotAssigned(intActiveDocId))
            {
                intActiveDocId = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_BLL, "GetOrderUniqueId", new object[] { InternalBusinessKey });
                ViewState["IntActiveDocId"] = intActiveDocId;
            }

            return intActiveDocId.ToString();
        }
        set
        {
            ViewState["IntActiveDocId"] = value;
        }
    }
    private void SetSurveyTitleInfo()
    {
        // Shown only away from the survey list and when the active part holds a survey code.
        ucSurveyInfo.Visible = (PM.ActiveDPartID != DPSurvLst.DPartID) && RCCoreLib.Assigned(PM.ActiveDPartControl.GetData("ActiveSurveyCode"));
        if (ucSurveyInfo.Visible)
        {
            ucSurveyInfo.SurveyCode = PM.ActiveDPartControl.GetData("ActiveSurveyCode").ToString();
        }
    }
    /// <summary>
    /// Reads the cache without triggering the business-layer lookup; empty when nothing is cached.
    /// </summary>
    public string ActiveDocumentIdViewStateValue
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["IntActiveDocId"]) ? ViewState["IntActiveDocId"].ToString():string.Empty);
        }
    }
    /// <summary>
    /// Reading this may call the business layer on first access.
    /// </summary>
    public string ActiveDocumentId
    {
        get
        {
            return InternalActiveDocumentId;
        }
        
    }
    /// <summary>
    /// Stores an empty string rather than removing the ViewState entry.
    /// </summary>
    public void ClearActiveDocumentId()
    {
        InternalActiveDocumentId = string.Empty;
    }
    #region " DPartManager Class Functions "

    /// <summary>
    /// Handler for the action band's OnGetActions, wired in BuildPanelContent.
    /// </summary>
    public void GetPageActions( List<UIAction> actions )
    {
        actions.AddRange( BindLocalActions() );
    }
    /// <summary>
    /// Both view methods activate their part and hand over the current survey code from
    /// GetActionData.
    /// </summary>
    public void ViewSurveyList()
    {
        PM.ActivateDPart(DPSurvLst.DPartID, GetActionData());
    }
    public void ViewParticipiantList()
    {
        PM.ActivateDPart(DPPrtcpntLst.DPartID, GetActionData());
    }
    #endregion " DPartManager Class Functions "
    #endregion " RCMaster Partial Class Overrides "
}
