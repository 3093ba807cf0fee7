/*
 * Report pages run the report through a business-layer call and then open the report viewer in a
 * new browser window or show an info message. The two info texts are registered as manual language
 * resources. After the bag is ready, their translations are copied into ViewState, so they persist
 * across postbacks. DoAfterExecute opens the viewer with a startup script when the result
 * succeeded with a positive report id. In every other case, it raises the info message with those
 * stored texts.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Common;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common;
using Dorlevel.Reporting;
using System.Text;
using Dorlevel.WEB.UI;
using System.Web.UI;
using Dorlevel.Exceptions;
using Dorlevel.Packages;
using Dorlevel.Core.Common;

namespace Dorlevel.WEB.WebForms.Common
{
    public abstract class ReportWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtDALPOPS> :
        InputWPage<gtFilterUI, gtFilterPOPS, gtFilterInputData, gtDALPOPS, ReportResultData> where gtFilterUI : FilterNECOUI<gtFilterPOPS, gtFilterInputData> where gtFilterPOPS : FilterPOPS<gtFilterInputData> where gtFilterInputData : FilterInputData where gtDALPOPS : NECOPOPS
    {
        #region Var
        private readonly LanguageResource infoCap = new LanguageResource(4022);
        private readonly LanguageResource infoDesc = new LanguageResource(4023);

        #endregion

        #region InfoCaption
        protected String InfoCaption
        {
            get
            {
                // A missing ViewState entry yields an empty string, not null, so an info message
                // raised before the translations are copied carries empty texts.
                return ViewState["InfoCaption"].Assigned() ? ViewState["InfoCaption"].ToString() : String.Empty;
            }
            set
            {
                ViewState["InfoCaption"] = value;
            }
        }
        #endregion

        #region InfoDescription
        protected String InfoDescription
        {
            get
            {
                return ViewState["InfoDescription"].Assigned() ? ViewState["InfoDescription"].ToString() : String.Empty;
            }
            set
            {
                ViewState["InfoDescription"] = value;
            }
        }
        #endregion


        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();

            // A bag is prepared with false as its second argument. Both resources are added to it,
            // so the count check passes and the resources are loaded.
            LanguageBagExtender langBag = LanguageBagExtender.PrepareNewBag(this, false);
            langBag.LanguageResources.Add(infoCap);
            langBag.LanguageResources.Add(infoDesc);

            if (langBag.LanguageResources.Count > 0)
                langBag.LoadLanguageResource();
        }

        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();

            // ÇEVİRİLERİ AL
            InfoCaption = LanguageBagExtender.GetCaption(infoCap);
            // Storing the translations in ViewState lets a later postback that runs the report
            // show the message without translating the texts again.
            InfoDescription = LanguageBagExtender.GetCaption(infoDesc);
        }


        protected override Boolean GetIsReport()
        {
            return true;
        }
        /// <summary>
        /// Runs the report through the input data manager that the UI object names, for this page's module and program.
        /// </summary>
        protected override ReportResultData DoExecute(gtFilterInputData filterInputData)
        {
            // The report data bundles the module and program ids, the request path, the logon
            // details, the filter input and the page's app-relative path. The business type is
            // chosen by the UI object's BusinessObjectTypeName.
            Dorlevel.Reporting.ReportData reportData = new Dorlevel.Reporting.ReportData(new Dorlevel.Packages.NPSData(ModuleId, ProgramId, Request.FilePath), LogonDetail, filterInputData, AppRelativeVirtualPath);
            // The "as" cast yields null if the call returns any other type, and DoAfterExecute
            // then fails on result.Result.
            return InvokeBll(UIObject.BusinessObjectTypeName, "ExecuteReport", reportData, filterInputData) as ReportResultData;
        }

        protected override void DoAfterExecute(ReportResultData result, gtFilterInputData filterInputData)
        {
            base.DoAfterExecute(result, filterInputData);
            // The non-short-circuit & evaluates both operands. For example, Result true with
            // ReportUniqueId 17 opens ReportViewer.aspx?id=17, while Result true with id 0 falls
            // to the info message.
            if (result.Result & result.ReportUniqueId > 0)
            {
                String url = ResolveClientUrl("~/NPCommon/ReportViewer.aspx") + "?id=" + result.ReportUniqueId;
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("window.open('" + url + "','_blank');");

                //Eğer Async ise Scriptmanager ile yaptırıyoruz aksi halde yapamıyoruz.
                if (ScriptManager.GetCurrent(Page).IsInAsyncPostBack)
                {
                    // Both branches key the script by this control's UniqueID, so each control
                    // registers at most one such script per response. GetCurrent needs a
                    // ScriptManager on the page.
                    ScriptManager.RegisterStartupScript(this, GetType(), UniqueID, sb.ToString(), true);
                }
                else
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), UniqueID, sb.ToString(), true);
                }
            }
            else
            {
                // This branch covers a failed result and a non-positive report id alike, showing
                // the texts stored in ViewState.
                WriteInfoMessage(InfoCaption, InfoDescription);
            }

        }
        #region Constructors
        protected ReportWPage() { }
        #endregion
    }
}
