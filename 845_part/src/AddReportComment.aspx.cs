/*
 * Lets a user add a comment to one report, whose id comes from the ReportId query string
 * parameter. On form create the page binds its data source to the report comment data model, keeps
 * the id in view state and puts the data source into new-record mode. The Add button posts the
 * record through Update navigation, during which the post-data handler adds REPORT_ID to the
 * posted columns. It then opens a modal listing the report's comments and empties the inputs.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;
using Dorlevel.Database;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;


/// <summary>
/// TSReportComment Class Code Behind
/// </summary>
[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_AddReportComment : RCUIBusinessPage<
                                                TSReportCommentUI<
                                                TSReportCommentPOPS<
                                                Dorlevel.DAL.Core.Common.ReportCommentDAL>,
                                                Dorlevel.DAL.Core.Common.ReportCommentDAL>,
                                                TSReportCommentPOPS<
                                                Dorlevel.DAL.Core.Common.ReportCommentDAL>>
{
            #region Constants and Enums
        /// <summary>
        /// Page opened in the modal after adding; the report id is appended as a query string.
        /// </summary>
        private const string LIST_COMMENT_ASPX = "ListAllComments.aspx";
    #endregion

    #region Resource Language Strings
    //Add/Clear
    readonly Dorlevel.Core.LanguageResource @add = new Dorlevel.Core.LanguageResource(1293);
    readonly Dorlevel.Core.LanguageResource clear = new Dorlevel.Core.LanguageResource(1279);
    readonly Dorlevel.Core.LanguageResource reportDescription = new Dorlevel.Core.LanguageResource(3751);
    readonly Dorlevel.Core.LanguageResource TitleDescription = new Dorlevel.Core.LanguageResource(3752);
    readonly Dorlevel.Core.LanguageResource CommentDescription = new Dorlevel.Core.LanguageResource(3753);
    #endregion

    #region Page and Modul Attributes

    #endregion

    #region Properties
    /// <summary>
    /// Kept in view state so it survives postbacks; -1 marks an unset id, the same value
    /// getReportId returns.
    /// </summary>
    private int ReportId
	{
		// For example, a stored 42 returns 42, and an empty slot returns -1.
		get { return Dorlevel.Core.RCCoreLib.Assigned(ViewState["ReportId"]) ? Convert.ToInt32(ViewState["ReportId"]) : -1 ; }
		set { ViewState["ReportId"] = value; }
    }
    #endregion

    #region Methods
    #region UI Utilities
    /// <summary>
    /// Resets the header and comment inputs after an add or on the Clear button.
    /// </summary>
    private void clearScreen()
    {
        rcTxt_Header.Text = "";
        // to show comment without formatting otherwise still show the last formatted one
        rcWebEdtComment.Text = ""; 
    }       
           
    private int getReportId()
    {
        // A missing ReportId parameter yields -1, which DoFormCreate turns into an error.
        return Dorlevel.Core.RCCoreLib.Assigned(Request.QueryString["ReportId"]) ? Convert.ToInt32(Request.QueryString["ReportId"].ToString()) : -1;
    }
    private void ViewComments(int ReportId)
    {
        // With ReportId 7 this opens "ListAllComments.aspx?ReportId=7" in the update panel, with
        // size arguments 380 and 400, then empties the inputs for the next comment.
        WebModal.ShowModalPage(upMain.ContentTemplateContainer, String.Empty,LIST_COMMENT_ASPX + "?ReportId=" + ReportId.ToString(), 380, 400);
    clearScreen();

    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Registers localized captions for the Text property of the Add and Clear buttons.
        rcLangBagExt.AddControlPropRes(rc_btn_Add, @add, "Text");
        rcLangBagExt.AddControlPropRes(rc_btn_Clear, clear, "Text");
    }

    #endregion

    #region Base Page Event Overrides
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }


    /// <summary>
    /// Performing for form create
    /// </summary>
    protected override void DoFormCreate(
        object sender,
        EventArgs e)
    {
        base.DoFormCreate(sender, e);
        
        RcReportCommentDs.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Common.REPORTCOMMENT_DM;
        // The id must be stored before navigation; the check stops the page when no id was passed.
        ReportId = getReportId();
        Dorlevel.Core.RCCoreLib.RaiseErrByCondition(ReportId == -1, "ReportId is not assigned.");
        // New-record mode is what makes the later Update navigation insert a comment.
        RcReportCommentDs.Navigate(DBNavigation.New);
        
    }
    /// <summary>
    /// Performing for form load
    /// </summary>
    protected override void DoFormLoad(
        object sender,
        EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Rebinds the editor to the Comment field on each load, undoing the unbinding done by
        // Clear.
        rcWebEdtComment.UIPOPKey = "Comment";
    }

    #endregion

    #region Other Control Events
    /// <summary>
    /// To clear the comment screen
    /// </summary>
    protected void rc_btn_Clear_Click(object sender, ButtonEventArgs e)
    {
        rcWebEdtComment.UIPOPKey = string.Empty;
        clearScreen();
    }



    /// <summary>
    /// To add the new comment
    /// </summary>
    protected void rc_btn_Add_Click(object sender, ButtonEventArgs e)
    {

        try
        {
            // While updating, the data source calls RcReportCommentDs_OnGetPostDataTable to
            // collect extra columns.
            RcReportCommentDs.Navigate(DBNavigation.Update);

        }
        catch
        {
            Dorlevel.Core.RCCoreLib.RaiseErr(typeof(Dorlevel.Core.RCExceptionNoType), "Comment cannot be added");

        }
        // Shows the comment list for the same report.
        ViewComments(this.ReportId);
    }


    protected void RcReportCommentDs_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        // Adds the report id to the posted columns so the comment is tied to its report; it is
        // skipped when the id is -1.
        if (ReportId != -1)
            AdditionalColumnsAndValues.Add("REPORT_ID", ReportId);
    }
    #endregion
    #endregion
}
