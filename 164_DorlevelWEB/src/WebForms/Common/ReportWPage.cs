/*
 * Report page base that runs a report through the business layer. It then either opens the
 * finished report in a new browser window or shows an info message with links to the report
 * viewer. Four localized texts are added to a language bag, copied into ViewState once the bag is
 * ready, and read back when the result arrives. DoBeforeExecute adds the application root URL to
 * the input, DoExecute builds the report request, and DoAfterExecute chooses between the script
 * and the message using the result flag and the report id.
 */
using System;
using Dorlevel.UIService.Common;
using Dorlevel.POPS.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Reporting;
using System.Web.UI;
using System.Text;

namespace Dorlevel.WEB.WebForms.Common
{
    #region Internal class ReportWPage
    public abstract partial class ReportWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData> : InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, ReportResultData>
        where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData>
        where gtFilterPOPS : FilterPOPS<gtFilterInputData>
        where gtFilterInputData : FilterInputData
    {
        /// <summary>
        /// Link that opens in a new window; {0} is the URL and {1} the bold link text.
        /// </summary>
        private const string HREF_FORMAT = "<a target=\"_blank\" href=\"{0}\"><b>{1}</b></a>";
        private const string BREAK = "<br />";
        /// <summary>
        /// Resources for the info message caption and description, and for the two link texts shown
        /// below the description.
        /// </summary>
        private readonly LanguageResource infoCap = new LanguageResource(4022);
        private readonly LanguageResource infoDesc = new LanguageResource(4023);
        private readonly LanguageResource reportListLinkDesc = new LanguageResource(4481);
        private readonly LanguageResource reportLinkDesc = new LanguageResource(4482);

        /// <summary>
        /// Each text property is kept in ViewState under its own name and gives String.Empty while
        /// nothing is stored.
        /// </summary>
        protected string InfoCaption
        {
            get { return ViewState.GetValue<String>("InfoCaption", String.Empty); }
            set { ViewState["InfoCaption"] = value; }
        }

        protected string InfoDescription
        {
            get { return ViewState.GetValue<String>("InfoDescription", String.Empty); }
            set { ViewState["InfoDescription"] = value; }
        }

        protected string ReportListLinkDesc
        {
            get { return ViewState.GetValue<String>("ReportListLinkDesc", String.Empty); }
            set { ViewState["ReportListLinkDesc"] = value; }
        }

        protected string ReportLinkDesc
        {
            get { return ViewState.GetValue<String>("ReportLinkDesc", String.Empty); }
            set { ViewState["ReportLinkDesc"] = value; }
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();
            // A bag separate from the base's. The Count test keeps LoadLanguageResource from
            // running on an empty list.
            UI.LanguageBagExtender langBag = UI.LanguageBagExtender.PrepareNewBag(this, false);
            langBag.LanguageResources.Add(infoCap);
            langBag.LanguageResources.Add(infoDesc);
            langBag.LanguageResources.Add(reportListLinkDesc);
            langBag.LanguageResources.Add(reportLinkDesc);
            if (langBag.LanguageResources.Count > 0)
            {
                langBag.LoadLanguageResource();
            }
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            // The captions are copied here, after the bag is loaded; before this point the
            // properties give String.Empty.
            InfoCaption = UI.LanguageBagExtender.GetCaption(infoCap);
            InfoDescription = UI.LanguageBagExtender.GetCaption(infoDesc);
            ReportListLinkDesc = UI.LanguageBagExtender.GetCaption(reportListLinkDesc);
            ReportLinkDesc = UI.LanguageBagExtender.GetCaption(reportLinkDesc);
        }

        protected override bool GetIsReport()
        {
            return true;
        }

        protected override void DoBeforeExecute(gtFilterInputData filterInputData)
        {
            base.DoBeforeExecute(filterInputData);
            // Joins the scheme, "://", the host with any non-default port, and the resolved
            // application root path, which ResolveUrl("~/") returns ending in "/".
            filterInputData.Report.RootWebApp = Request.Url.Scheme + "://" + Request.Url.Authority + Page.ResolveUrl("~/");
        }

        /// <summary>
        /// Runs the report through the input data manager that the UI object names, for this page's module and program.
        /// </summary>
        protected override ReportResultData DoExecute(gtFilterInputData filterInputData)
        {
            // ReportData bundles the module id, program id and request path with the logon detail,
            // the input data and the page's app-relative path.
            Dorlevel.Reporting.ReportData reportData = new Dorlevel.Reporting.ReportData(new Dorlevel.Packages.NPSData(ModuleId, ProgramId, Request.FilePath), LogonDetail, filterInputData, AppRelativeVirtualPath);
            // UIObject names the business object type. A return value that is not a
            // ReportResultData becomes null through the as cast.
            return InvokeBll(UIObject.BusinessObjectTypeName, "ExecuteReport", reportData, filterInputData) as ReportResultData;
        }

        protected override void DoAfterExecute(ReportResultData result, gtFilterInputData filterInputData)
        {
            base.DoAfterExecute(result, filterInputData);
            string reportViewerUrl = ResolveClientUrl("~/NPCommon/ReportViewer.aspx");
            // A report URL exists only for a positive id. For example, id 57 gives the viewer URL
            // followed by ?id=57; id 0 gives an empty string.
            string reportUrl = result.ReportUniqueId > 0 ?
                                                reportViewerUrl + @"?id=" + result.ReportUniqueId.ToString()
                                                : string.Empty;

            // Success with an id opens the report in a new window through a startup script. During
            // an async postback the script must go through ScriptManager, because
            // Page.ClientScript registrations are not sent with a partial update.
            if (result.Result && result.ReportUniqueId > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("newwin=window.open('" + reportUrl + "','_blank');");
                sb.AppendLine(@"if (window.focus) {newwin.focus()}");

                if (ScriptManager.GetCurrent(Page).IsInAsyncPostBack)
                {
                    // The type and UniqueID pair is the registration key, so a second registration
                    // with the same key in one request is ignored.
                    ScriptManager.RegisterStartupScript(this, GetType(), this.UniqueID, sb.ToString(), true);
                }
                else
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), this.UniqueID, sb.ToString(), true);
                }
            }
            else
            {
                // Failure, or success without an id: the message always links to the viewer list
                // and adds a direct report link when an id exists. For example, a failure with id
                // 57 shows both links.
                string desc = InfoDescription + BREAK + String.Format(HREF_FORMAT, reportViewerUrl, ReportListLinkDesc);
                if (result.ReportUniqueId > 0)
                {
                    desc += BREAK + String.Format(HREF_FORMAT, reportUrl, ReportLinkDesc);
                }
                WriteInfoMessage(InfoCaption, desc);
            }
            ((RCWEBCoreLib.AsRCPage(Page).FastFindControl("rclbLoadInfo") as RCLabel)).Style.Add("display", "none");

        }

    }
    #endregion
}
