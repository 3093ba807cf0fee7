/*
 * Shows the comments of one report, newest first, with a total count, and lets the viewer delete a
 * comment after confirming in a modal dialog. The report id is read from the query string on form
 * creation and kept in view state, together with the localized dialog texts captured once the
 * language bag is ready. A row's Delete command opens the modal, whose yes button posts back to
 * this page with the comment id as the event argument. RaisePostBackEvent then checks ownership
 * again before deleting and rebinding. Binding, counting and the ownership check each call
 * GetReportCommentsByReportId on their own.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Common;
using Dorlevel.UIService.Common;
using Dorlevel.UIService.Core.Common;

[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public partial class NPCommon_ListAllComments : Dorlevel.WEB.UI.RCUIBusinessPage<TSReportCommentWithUserUI, TSReportCommentWithUserPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState, System.Web.UI.IPostBackEventHandler {
    private readonly LanguageResource Date = new LanguageResource(198);
    private readonly LanguageResource NameSurname = new LanguageResource(1538);
    private readonly LanguageResource Confirmation = new LanguageResource(190);
    private readonly LanguageResource DeleteConfirm = new LanguageResource(1398);
    private readonly LanguageResource DelComment = new LanguageResource(3948);
    private readonly LanguageResource TotalCommentCount = new LanguageResource(3754);
    private readonly LanguageResource Ok = new LanguageResource(1558);
    private readonly LanguageResource Cancel = new LanguageResource(1559);

    private const string USER_ID_HIDDEN = "hiddenUserId";
    private const string BRANCH_ID_HIDDEN = "hiddenBranchId";
    private const string COMMENT_ID_HIDDEN = "hiddenCommentId";
    private const string DELETE_BUTTON = "btnDelete";
    private const string WEB_EDIT_COMMENT_ID = "webEditComment";

    private int ReportId {
        // Yields -1 when no value is stored yet; getReportId also stores -1 when the query string
        // has no ReportId.
        get { return RCCoreLib.Assigned(ViewState["ReportId"]) ? Convert.ToInt32(ViewState["ReportId"]) : -1; }
        set { ViewState["ReportId"] = value; }
    }

    private string ConfirmCaption {
        // This and the caption properties below return an empty string until
        // DoAfterLanguageBagReady has stored a caption.
        get { return RCCoreLib.Assigned(ViewState["ConfirmCaption"]) ? ViewState["ConfirmCaption"].ToString() : string.Empty; }
        set { ViewState["ConfirmCaption"] = value; }
    }

    private string DeleteConfirmationMsg {
        get { return RCCoreLib.Assigned(ViewState["DelConfirm"]) ? ViewState["DelConfirm"].ToString() : string.Empty; }
        set { ViewState["DelConfirm"] = value; }
    }

    private string DeleteCommentToolTip {
        get { return RCCoreLib.Assigned(ViewState["DelComment"]) ? ViewState["DelComment"].ToString() : string.Empty; }
        set { ViewState["DelComment"] = value; }
    }

    private string OkText {
        get { return RCCoreLib.Assigned(ViewState["OkTxt"]) ? ViewState["OkTxt"].ToString() : string.Empty; }
        set { ViewState["OkTxt"] = value; }
    }

    private string CancelText {
        get { return RCCoreLib.Assigned(ViewState["CancelTxt"]) ? ViewState["CancelTxt"].ToString() : string.Empty; }
        set { ViewState["CancelTxt"] = value; }
    }

    /// <summary>
    /// A missing ReportId gives -1, while a non-numeric value makes Convert.ToInt32 throw a
    /// FormatException.
    /// </summary>
    private int getReportId() {
        if (RCCoreLib.Assigned(Request.QueryString["ReportId"])) {
            return System.Convert.ToInt32(Request.QueryString["ReportId"].ToString());
        }
        return -1;
    }

    private ReportCommentWithUserDAL GetReportCommentsByReportId(int reportID)
    {
        return UIObject.GetReportCommentsByReportId(reportID);
    }

    private void DataBindToList() {
        // DataTable.Select with an empty filter keeps every row and sorts them by COMTIMESTAMP
        // descending, so the newest comment is bound first.
        dtReportComments.DataSource = GetReportCommentsByReportId(ReportId).GetInternalDataTable().Select("", "COMTIMESTAMP desc");
        dtReportComments.DataBind();
    }

    /// <summary>
    /// True only when both ids match the active report; for example, user 5 in branch 12 matches a
    /// report held by user 5 in branch 12 but not one held by user 5 in branch 3.
    /// </summary>
    private bool isOwner(int userId, int branchId) {
        var activeReport = UIObject.GetActiveReport(ReportId);
        return activeReport.UserID == userId && activeReport.BranchId == branchId;
    }

    // Same rule as dtReportComments_ItemDataBound uses for the delete button's visibility.
    private bool canDeleteComment(int commentId) {
        // Scans the report's comments in order: the first row whose COMMENT_ID matches decides,
        // and an id not found in the list gives false.
        foreach (DataRow row in GetReportCommentsByReportId(ReportId).GetInternalDataTable().Rows) {
            if (Convert.ToInt32(row["COMMENT_ID"]) == commentId) {
                return isOwner(Convert.ToInt32(row["USER_ID"]), Convert.ToInt32(row["SUBE_KODU"]));
            }
        }
        return false;
    }

    private void DeleteComment(int commentId) {
        // After the delete, the list is rebound and the count label refreshed, so both show the
        // comment as removed.
        UIObject.DeleteComment(commentId);
        DataBindToList();
        setScreen();
    }

    private void showConfirmMessage(DataListCommandEventArgs e) {
        // Builds the yes and no buttons for the modal. The yes button carries the row's comment
        // id, and the post-back reference targets this page, so confirming raises
        // RaisePostBackEvent with that id.
        Button yes = new Button();
        Button no = new Button();
        yes.ID = "btnDeleteRecord";
        no.ID = "btnCancelRecord";
        yes.Text = OkText;
        no.Text = CancelText;
        HiddenField hiddenCommentId = e.Item.FindControl(COMMENT_ID_HIDDEN) as HiddenField;
        yes.CommandArgument = hiddenCommentId.Value.ToString();

        Dorlevel.WEB.UI.WebModal.ShowQuestion(upList.ContentTemplateContainer,
            ConfirmCaption,
            DeleteConfirmationMsg,
            yes, no, Page.ClientScript.GetPostBackEventReference(this, yes.CommandArgument), "");
    }

    private void setScreen() {
        // The label shows RecordCount of a freshly requested comment set rather than the number of
        // rows bound.
        lblCommentCount.Text = GetReportCommentsByReportId(ReportId).RecordCount.ToString();
    }

    protected override PackageType GetPackageType() {
        return PackageType.TEMELSET;
    }

    protected override void DoFormCreate(object sender, EventArgs e) {
        base.DoFormCreate(sender, e);
        // ReportId must be stored before DataBindToList, because binding reads it from view state.
        ReportId = getReportId();
        DataBindToList();
    }

    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        setScreen();
    }

    protected override void DoAddManualLanguageResource() {
        base.DoAddManualLanguageResource();
        lanBagExtender.AddControlPropRes(lblTotalCommentCount, TotalCommentCount, "Text");
        var grpMessages = lanBagExtender.AddGroup("messages");
        grpMessages.AddCodeRes("DeleteConfirm", DeleteConfirm);
        grpMessages.AddCodeRes("Confirmation", Confirmation);
        grpMessages.AddCodeRes("DeleteComment", DelComment);
        grpMessages.AddCodeRes("Ok", Ok);
        grpMessages.AddCodeRes("Cancel", Cancel);
    }

    protected override void DoAfterLanguageBagReady() {
        base.DoAfterLanguageBagReady();
        // Copies the resolved captions into view state, where showConfirmMessage reads them when
        // it builds the dialog.
        DeleteConfirmationMsg = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(DeleteConfirm);
        DeleteCommentToolTip = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(DelComment);
        ConfirmCaption = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(Confirmation);
        OkText = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(Ok);
        CancelText = Dorlevel.WEB.UI.LanguageBagExtender.GetCaption(Cancel);
    }

    protected void dtReportComments_ItemCommand(object source, DataListCommandEventArgs e) {
        // Only the "Delete" command is handled, and it only opens the confirmation; the actual
        // deletion happens later in RaisePostBackEvent.
        switch (e.CommandName) {
            case "Delete":
                showConfirmMessage(e);
                break;
        }
    }

    protected void dtReportComments_ItemDataBound(object sender, DataListItemEventArgs e) {
        HiddenField hiddenUserId = e.Item.FindControl(USER_ID_HIDDEN) as HiddenField;
        HiddenField hiddenBranchId = e.Item.FindControl(BRANCH_ID_HIDDEN) as HiddenField;
        ImageButton btnDelete = e.Item.FindControl(DELETE_BUTTON) as ImageButton;
        // If a row lacks either hidden field, the delete button's visibility from the template is
        // left unchanged.
        if (RCCoreLib.Assigned(hiddenUserId) && RCCoreLib.Assigned(hiddenBranchId)) {
            btnDelete.Visible = isOwner(Convert.ToInt32(hiddenUserId.Value), Convert.ToInt32(hiddenBranchId.Value));
        }
    }

    void System.Web.UI.IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
        // The argument is the comment id set by showConfirmMessage; a non-numeric value makes
        // Convert.ToInt32 throw.
        int commentId = Convert.ToInt32(eventArgument);
        // Applies the ownership rule again, since this post-back carries only a comment id and
        // does not pass through the row's delete button.
        if (canDeleteComment(commentId)) {
            DeleteComment(commentId);
        } else {
            // Nothing is deleted, but the list is still rebound from the database.
            DataBindToList();
        }
    }
}
