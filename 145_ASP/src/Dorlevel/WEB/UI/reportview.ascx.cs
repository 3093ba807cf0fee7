/*
 * Lists stored reports in a grid, lets a toolbar filter them by completion status, opens modal
 * pages to comment on, share or view comments for a report, and asks for confirmation before
 * deleting one. On creation, FillImageTable builds the content-type table first. DoForReport then
 * runs: if the query string carries an id, it streams that report's stored bytes into the response
 * and ends the request, so the grid is never rendered. Localized captions are copied into
 * ViewState once the language bag is ready, and the modal and question dialogs read them there. A
 * confirmed delete comes back through IPostBackEventHandler as an argument such as "OKCLICK&42".
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Common;
using Dorlevel.UIService.Common;
using Dorlevel.Packages;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;

namespace Dorlevel.WEB.UI
{
    [BWFCommonProgram]
    [BWFCommonModule]
    public class ReportControl : RCXGridUserControl<ReportingCommonUI, ReportingPOPS>,
        IPostBackEventHandler
    {
        /// <summary>
        /// Texts for the three toolbar filter buttons; DoAddManualLanguageResource binds each one
        /// to its button's Text property.
        /// </summary>
        private readonly LanguageResource btnOnlyCompletedOnes_LR = new LanguageResource(3695);
        private readonly LanguageResource btnOnlyInCompletedOnes_LR = new LanguageResource(3696);
        private readonly LanguageResource btnAllReports_LR = new LanguageResource(3716);

        /// <summary>
        /// Caption resources for modal titles and the delete dialog; DoAfterLanguageBagReady
        /// resolves them into the ViewState-backed properties below.
        /// </summary>
        private readonly LanguageResource titleReportComment_LR = new LanguageResource(3720);
        private readonly LanguageResource titleViewComments_LR = new LanguageResource(4389);
        private readonly LanguageResource titleReportSharing_LR = new LanguageResource(3719);

        private readonly LanguageResource deleteConfirmation_LR = new LanguageResource(190);
        private readonly LanguageResource deleteConfirmQuestion_LR = new LanguageResource(1398);
        private readonly LanguageResource Ok_LR = new LanguageResource(1558);
        private readonly LanguageResource Cancel_LR = new LanguageResource(1559);

        /// <summary>
        /// Keys looked up with FromKeyButton, so they must match the keys of the items in
        /// tbOptions; a missing key would make those lookups return nothing.
        /// </summary>
        private const string BTN_ONLY_COMPLETED_ONES = "btnOnlyCompletedOnes";
        private const string BTN_ONLY_INCOMPLETED_ONES = "btnOnlyInCompletedOnes";
        private const string BTN_ALL_REPORTS = "btnAllReports";
        /// <summary>
        /// Pages opened in modals by Grid_ClickCellButton, each given the report id as the ReportId
        /// query parameter.
        /// </summary>
        private const string SHARE_ASPX = "ReportSharing.aspx";
        private const string ADD_COMMENT_ASPX = "AddReportComment.aspx";
        private const string LIST_COMMENT_ASPX = "ListAllComments.aspx";

        /// <summary>
        /// MIME types that FillImageTable stores per ReportContentType and DoForReport copies into
        /// Response.ContentType.
        /// </summary>
        private const string JPEG_CONTENT = "image/jpeg";
        private const string XLS_CONTENT = "application/vnd.ms-excel";
        private const string PDF_CONTENT = "application/pdf";
        private const string WARCH_CONTENT = "message/rfc822";
        private const string HTML_CONTENT = "text/html";

        protected HiddenField hdnaddcmtcaption;
        protected HiddenField HiddenField1;
        protected HiddenField HiddenField2;
        protected LanguageBagExtender RcLangBagExt;
        protected UltraWebToolbar tbOptions;
        protected HtmlTableCell ReportGrid;
        protected UpdatePanel UpdMain;

        protected new DefaultProfile Profile
        {
            get
            {
                return (DefaultProfile)Context.Profile;
            }
        }
        protected new ASP.global_asax ApplicationInstance
        {
            get
            {
                return (ASP.global_asax)Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Holds the MIME type for one report content type; instances are the values stored in
        /// fImageTable.
        /// </summary>
        private class ImageData
        {

            private string fContentType;
            public string ContentType
            {
                get { return fContentType; }
                set { fContentType = value; }
            }
        }

        #region Properties
        /// <summary>
        /// Each caption getter returns an empty string when RCCoreLib.Assigned rejects the
        /// ViewState entry, so a dialog built before the caption was stored gets a blank title
        /// rather than an exception.
        /// </summary>
        private string ReportCommentCaption
        {
            get { return RCCoreLib.Assigned(ViewState["ReportCommentCaption"]) ? ViewState["ReportCommentCaption"].ToString() : string.Empty; }
            set { ViewState["ReportCommentCaption"] = value; }
        }
        private string ViewCommentsCaption
        {
            get { return RCCoreLib.Assigned(ViewState["ViewCommentsCaption"]) ? ViewState["ViewCommentsCaption"].ToString() : string.Empty; }
            set { ViewState["ViewCommentsCaption"] = value; }
        }
        private string ReportSharingCaption
        {
            get { return RCCoreLib.Assigned(ViewState["ReportSharingCaption"]) ? ViewState["ReportSharingCaption"].ToString() : string.Empty; }
            set { ViewState["ReportSharingCaption"] = value; }
        }
        private string DeleteConfirmationCaption
        {
            get { return RCCoreLib.Assigned(ViewState["DeleteConfirmationCaption"]) ? ViewState["DeleteConfirmationCaption"].ToString() : string.Empty; }
            set { ViewState["DeleteConfirmationCaption"] = value; }
        }
        private string DeleteConfirmQuestionCaption
        {
            get { return RCCoreLib.Assigned(ViewState["DeleteConfirmQuestionCaption"]) ? ViewState["DeleteConfirmQuestionCaption"].ToString() : string.Empty; }
            set { ViewState["DeleteConfirmQuestionCaption"] = value; }
        }
        private string OkText
        {
            get { return RCCoreLib.Assigned(ViewState["OkText"]) ? ViewState["OkText"].ToString() : string.Empty; }
            set { ViewState["OkText"] = value; }
        }
        private string CancelText
        {
            get { return RCCoreLib.Assigned(ViewState["CancelText"]) ? ViewState["CancelText"].ToString() : string.Empty; }
            set { ViewState["CancelText"] = value; }
        }
        #endregion


        /// <summary>
        /// Replaces any existing filter with FLAG equal to the status cast to byte, then moves the
        /// data source back to its first record so the grid starts at the top of the filtered set.
        /// </summary>
        private void DoForFilter(ReportStatus fs)
        {
            ActiveDataSource.Filters = new SQLCondition("FLAG", SQLOperator.Equal, (byte)fs);
            ActiveDataSource.Navigate(DBNavigation.First);
        }


        /// <summary>
        /// Sorts on REPTIMESTAMP descending so the newest reports come first; DoFormLoad sets this
        /// only on the initial, non-postback request.
        /// </summary>
        private void ApplyOrder()
        {
            ActiveDataSource.Orders = new SQLColumnSort[1] 
            {
                new SQLColumnSort("REPTIMESTAMP") {  SortType = SQLSortType.Descending}
            };
        }

        #region ControlEvents

        /// <summary>
        /// Asks PackageCatalogSelector for a catalog name for the current Package, supplying a
        /// TEMELSET catalog built from ReportingTSUI's assembly-qualified name, then creates the UI
        /// object from that catalog; the "as" cast yields null if the created object is not a
        /// ReportingCommonUI.
        /// </summary>
        protected override ReportingCommonUI CreateUIObject()
        {
            string packCatName = PackageCatalogSelector.SelectCatalog(Package,
                                        new PackCatalog(PackageType.TEMELSET, typeof(ReportingTSUI).AssemblyQualifiedName));
            return RCControlContainerHelper.CreateUIObjectHelper(this, packCatName) as ReportingCommonUI;
        }

        /// <summary>
        /// Resolves the captions once the language bag exists and keeps them in ViewState, where
        /// Grid_ClickCellButton reads them to title its dialogs.
        /// </summary>
        protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
        {
            base.DoAfterLanguageBagReady(sender, e);
            ReportCommentCaption = LanguageBagExtender.GetCaption(titleReportComment_LR);
            ViewCommentsCaption = LanguageBagExtender.GetCaption(titleViewComments_LR);
            ReportSharingCaption = LanguageBagExtender.GetCaption(titleReportSharing_LR);
            DeleteConfirmationCaption = LanguageBagExtender.GetCaption(deleteConfirmation_LR);
            DeleteConfirmQuestionCaption = LanguageBagExtender.GetCaption(deleteConfirmQuestion_LR);
            OkText = LanguageBagExtender.GetCaption(Ok_LR);
            CancelText = LanguageBagExtender.GetCaption(Cancel_LR);
        }

        /// <summary>
        /// Binds the toolbar button texts and registers the code-only captions under a
        /// "Descriptions" group, so that DoAfterLanguageBagReady can resolve them later through
        /// GetCaption.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton(BTN_ONLY_COMPLETED_ONES), btnOnlyCompletedOnes_LR, "Text");
            RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton(BTN_ONLY_INCOMPLETED_ONES), btnOnlyInCompletedOnes_LR, "Text");
            RcLangBagExt.AddObjectPropRes(tbOptions.Items.FromKeyButton(BTN_ALL_REPORTS), btnAllReports_LR, "Text");

            LangGrp descriptions = RcLangBagExt.AddGroup("Descriptions");
            descriptions.AddCodeRes("titleReportComment_LR", titleReportComment_LR);
            descriptions.AddCodeRes("titleViewComments_LR", titleViewComments_LR);
            descriptions.AddCodeRes("titleReportSharing_LR", titleReportSharing_LR);
            descriptions.AddCodeRes("deleteConfirmation_LR", deleteConfirmation_LR);
            descriptions.AddCodeRes("deleteConfirmQuestion_LR", deleteConfirmQuestion_LR);
            descriptions.AddCodeRes("Ok_LR", Ok_LR);
            descriptions.AddCodeRes("Cancel_LR", Cancel_LR);
        }

        /// <summary>
        /// Event handlers do not persist across requests, so the cell-button handler is attached
        /// again on every load. RefreshFilters also runs each time, which keeps the data source
        /// filter in step with whichever toolbar button is selected.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            Grid.AllowExport = false;
            Grid.ClickCellButton += Grid_ClickCellButton;

            RefreshFilters();

            if (!IsPostBack) ApplyOrder();
        }

        /// <summary>
        /// CommandArgument is upper-cased to pick the action, and CommandName carries the report
        /// id. For example, CommandName "42" on a comment button opens
        /// AddReportComment.aspx?ReportId=42 in a 761 by 446 modal.
        /// </summary>
        private void Grid_ClickCellButton(object sender, CommandEventArgs e)
        {
            switch (e.CommandArgument.ToString().ToUpper())
            {
                case "COMMENTREPORT":
                    WebModal.ShowModalPage(UpdMain.ContentTemplateContainer,
                        ReportCommentCaption, ADD_COMMENT_ASPX + @"?ReportId=" + e.CommandName, 761, 446);
                    break;
                case "SHAREREPORT":
                    WebModal.ShowModalPage(UpdMain.ContentTemplateContainer,
                        ReportSharingCaption, SHARE_ASPX + @"?ReportId=" + e.CommandName, 800, 500);
                    break;
                case "VIEWCOMMENTS":
                    WebModal.ShowModalPage(UpdMain.ContentTemplateContainer,
                        ViewCommentsCaption, LIST_COMMENT_ASPX + @"?ReportId=" + e.CommandName, 800, 500);
                    break;
                // The question dialog's buttons post back to this control with "OKCLICK&" or
                // "CANCELCLICK&" followed by the id; IPostBackEventHandler.RaisePostBackEvent
                // handles both.
                case "DELETEREPORT":
                    WebModal.ShowQuestion(UpdMain.ContentTemplateContainer, DeleteConfirmationCaption, DeleteConfirmQuestionCaption,
                        new System.Web.UI.WebControls.Button { ID = "BtnOk", Text = OkText },
                        new System.Web.UI.WebControls.Button { ID = "BtnCancel", Text = CancelText },
                        this.Page.ClientScript.GetPostBackEventReference(this, "OKCLICK&" + e.CommandName),
                        this.Page.ClientScript.GetPostBackEventReference(this, "CANCELCLICK&" + e.CommandName));
                    break;
            }
        }

        /// <summary>
        /// Acts only when the query string has an id. Convert.ToInt32 throws on a non-numeric
        /// value. A report is sent only if it exists, has Complete status and has binary data;
        /// otherwise a plain-text message is written instead. Both branches end the response.
        /// </summary>
        private void DoForReport()
        {
            if ((Request.QueryString.Count > 0) && RCCoreLib.Assigned(Request.QueryString["id"]))
            {
                TBLReportingContentCommonDAL tblReport = UIObject.GetActiveReport<TBLReportingContentCommonDAL>(Convert.ToInt32(Request.QueryString["id"]));

                if (RCCoreLib.Assigned(tblReport) && (tblReport.ReportStatus == ReportStatus.Complete) && RCCoreLib.Assigned(tblReport.BinaryReportData))
                {
                    Response.Clear();
                    Response.ClearContent();
                    // The content type comes from fImageTable. ReportContentType.None maps to an
                    // empty string, which makes the next line raise an RCException naming the
                    // type.
                    Response.ContentType = (fImageTable[tblReport.ReportContentType] as ImageData).ContentType;
                    RCCoreLib.RaiseErrByCondition(Response.ContentType == string.Empty, this, typeof(RCException<ReportControl>), string.Format("Content type not found for this type {0}", tblReport.ReportContentType.ToString()));

                    // JPG reports are decoded into a Bitmap and re-encoded as JPEG onto the output
                    // stream. Every other type is written out byte for byte as stored.
                    if (tblReport.ReportContentType == ReportContentType.JPG)
                    {
                        MemoryStream ms = new MemoryStream(tblReport.BinaryReportData, 0, tblReport.BinaryReportData.Length);
                        ms.Write(tblReport.BinaryReportData, 0, tblReport.BinaryReportData.Length);
                        ms.Position = 0;

                        Bitmap bitmapJPG = new Bitmap(ms);

                        try
                        {
                            bitmapJPG.Save(Response.OutputStream, ImageFormat.Jpeg);
                        }
                        finally
                        {
                            // Disposes the bitmap even when Save throws, releasing its GDI+
                            // resources.
                            if (bitmapJPG != null) bitmapJPG.Dispose();
                        }
                    }
                    else
                        Response.BinaryWrite(tblReport.BinaryReportData);

                    // Response.End stops page processing here, so nothing of the control's normal
                    // markup follows the binary content.
                    Response.End();

                }
                else
                {
                    Response.Clear();
                    Response.Write("Report Not Ready or Invalid Report Id");
                    Response.End();
                }

            }
        }

        /// <summary>
        /// Maps ReportContentType to ImageData. It is rebuilt on every request in DoFormCreate,
        /// before DoForReport reads it.
        /// </summary>
        private Hashtable fImageTable;
        /// <summary>
        /// FillImageTable must run before DoForReport, because the content-type lookup in
        /// DoForReport needs the table.
        /// </summary>
        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);
            FillImageTable();

            DoForReport();
        }

        /// <summary>
        /// Hashtable.Add throws on a duplicate key, so each content type is added only once. The
        /// indexer assignments replace an existing entry with an ImageData carrying the same MIME
        /// type. RTF is served as text/plain.
        /// </summary>
        private void FillImageTable()
        {
            fImageTable = new Hashtable();

            fImageTable.Add(ReportContentType.JPG, new ImageData() { ContentType = JPEG_CONTENT });
            fImageTable.Add(ReportContentType.XLS, new ImageData() { ContentType = XLS_CONTENT });
            fImageTable.Add(ReportContentType.PDF, new ImageData() { ContentType = PDF_CONTENT });
            fImageTable.Add(ReportContentType.WebArchive, new ImageData() { ContentType = WARCH_CONTENT });
            fImageTable.Add(ReportContentType.Html40, new ImageData() { ContentType = HTML_CONTENT });
            fImageTable.Add(ReportContentType.None, new ImageData() { ContentType = string.Empty });
            fImageTable[ReportContentType.XLS] = new ImageData() { ContentType = XLS_CONTENT };
            fImageTable.Add(ReportContentType.Doc, new ImageData() { ContentType = "application/msword" });
            fImageTable.Add(ReportContentType.DocX, new ImageData() { ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document" });
            fImageTable[ReportContentType.DocX] = new ImageData() { ContentType = "application/vnd.openxmlformats-officedocument.wordprocessingml.document" };
            fImageTable[ReportContentType.Doc] = new ImageData() { ContentType = "application/msword" };
            fImageTable.Add(ReportContentType.RTF, new ImageData() { ContentType = "text/plain" });
            fImageTable.Add(ReportContentType.XPS, new ImageData() { ContentType = "application/vnd.ms-xpsdocument" });
            fImageTable.Add(ReportContentType.XLSX, new ImageData() { ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" });
            fImageTable[ReportContentType.XLSX] = new ImageData() { ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" };
        }
        #endregion

        #region Toolbar
        /// <summary>
        /// Makes the clicked button the only selected one by comparing keys. Items that are not
        /// TBarButton are left unchanged, and RefreshFilters then reads the resulting selection.
        /// </summary>
        private void ChangeSelection(UltraWebToolbar tb, ButtonEvent be)
        {
            TBarButton btn = null;

            foreach (object o in tb.Items)
                if (o is TBarButton)
                {
                    btn = o as TBarButton;
                    if (btn.Key == be.Button.Key)
                        btn.Selected = true;
                    else
                        btn.Selected = false;
                }
        }

        #endregion

        /// <summary>
        /// Clears the filter before choosing a new one. If none of the three buttons is selected,
        /// the list stays unfiltered, the same as "all reports". The final Navigate resets the
        /// position for every branch.
        /// </summary>
        private void RefreshFilters()
        {
            // Seçilenlere göre filtre oluştur
            ActiveDataSource.Filters = null;
            if (tbOptions.Items.FromKeyButton(BTN_ONLY_COMPLETED_ONES).Selected)
                DoForFilter(ReportStatus.Complete);
            else if (tbOptions.Items.FromKeyButton(BTN_ONLY_INCOMPLETED_ONES).Selected)
                DoForFilter(ReportStatus.Incomplete);
            else if (tbOptions.Items.FromKeyButton(BTN_ALL_REPORTS).Selected)
                ActiveDataSource.Filters = null;

            ActiveDataSource.Navigate(DBNavigation.First);
        }

        /// <summary>
        /// Tells the base grid control to place the grid inside the ReportGrid table cell.
        /// </summary>
        protected override ControlCollection GetGridParentControl()
        {
            return ReportGrid.Controls;
        }

        /// <summary>
        /// Selection must change before RefreshFilters reads it. DataBind then redraws the grid
        /// with the new filter within the same postback.
        /// </summary>
        protected void tbOptions_ButtonClicked(object sender, ButtonEvent be)
        {
            ChangeSelection(tbOptions, be);
            RefreshFilters();

            Grid.DataBind();
        }

        #region IPostBackEventHandler Members

        /// <summary>
        /// Expects "ACTION&amp;id". Only OKCLICK deletes, parsing the id with Convert.ToInt32;
        /// CANCELCLICK falls through to the navigation. Navigating to the first record afterwards
        /// resets the grid's position whether or not a row was removed.
        /// </summary>
        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            string[] strSplit = eventArgument.Split('&');

            if (strSplit[0] == "OKCLICK")
                UIObject.DeleteReport(Convert.ToInt32(strSplit[1]));

            ActiveDataSource.Navigate(DBNavigation.First);
        }
        #endregion
    }
}
