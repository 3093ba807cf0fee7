/*
 * Runs a print request through dynamically loaded user controls: an error panel, a design query,
 * an explanation form, a reprint confirmation and an optional page-specific question control.
 * Derived pages supply the design constant, the document keys, the initial input data, the return
 * URLs and the container that receives the controls. The controls are rebuilt on every request, in
 * LoadViewState on postback or in DoFormLoad otherwise, and DoFormLoad rewires their events and
 * hides them all. DoLoadOperations then decides, once per page lifetime, which control to show.
 * Business-layer answers and the input data are cached in ViewState, so each lookup runs once and
 * survives postbacks. Successful paths end in PrintPreparation, which fills defaults, calls
 * DoPrint and redirects to the OK URL; cancel and error paths redirect to the cancel URL.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Xml.Xsl;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Common.Design;
using Dorlevel.POPS.Common.Design;
using Dorlevel.DAL.Common.Design;
using Dorlevel.WEB.WebForms.Common.Design;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.Catalog;
using System.Web;
using Dorlevel.WEB.Common.Design;
using System.Collections;
using System.Collections.Generic;

namespace Dorlevel.WEB.Common.Design
{
    #region class RCPrintingPage
    public abstract partial class RCPrintingPage<gtPrintingUI, gtPrintingPOPS, gtPrintingInputData> : InputBaseWPage<gtPrintingUI, gtPrintingPOPS, gtPrintingInputData, PrintingResult>
        where gtPrintingUI : PrintingUI<gtPrintingPOPS, gtPrintingInputData>
        where gtPrintingPOPS : PrintingPOPS<gtPrintingInputData>
        where gtPrintingInputData : PrintingInputData
    {
        /// <summary>
        /// Resource IDs for the reprint confirmation. The title is resolved through the language
        /// bag, and the message is built from the other two captions in DoAfterLanguageBagReady.
        /// </summary>
        readonly LanguageResource lrPrintConfirmTitle = new LanguageResource(445);
        readonly LanguageResource lrPrintConfirmMessage1 = new LanguageResource(448);
        readonly LanguageResource lrPrintConfirmMessage2 = new LanguageResource(450);

        #region Private Fields
        /// <summary>
        /// Each request creates new instances in CreatePrintControls, and the fields are null until
        /// it runs. DoFormLoad and DoAfterLanguageBagReady dereference them, so CreatePrintControls
        /// must run before either.
        /// </summary>
        private IPrintErrorInit ucPrintErr;
        private IPrintInit ucQuery;
        private IPrintExplanationInit ucExplanation;
        private IPrintConfirmInit ucPrintConfirm;
        /// <summary>
        /// Stays null unless DoAddControls returns a control path, so it is null-checked before
        /// use.
        /// </summary>
        private IPrintDocumentBasedQuestionsInit ucDocumentBasedQuestions;
        private bool printControlsCreated;
        private bool isFirst;
        #endregion

        #region Protected Fields
        #endregion

        #region Protected Abstract Methods
        /// <summary>
        /// The design constant passed to the IsLogged, GetSelectedDesign, PrintedControl and
        /// IsQueryDesign lookups, to the query control, and as the default DesignType in
        /// PrintPreparation.
        /// </summary>
        protected abstract int SetDesignConstantID();
        /// <summary>
        /// Read only when printing is logged; the table goes to the business object's
        /// GetDuplicatePrintControlKey.
        /// </summary>
        protected abstract System.Collections.Hashtable SetDocumentKeysAndValues();
        /// <summary>
        /// Called lazily by InputData. The result is stored in ViewState and reused on later
        /// postbacks instead of being rebuilt.
        /// </summary>
        protected abstract gtPrintingInputData InitializePrintInputData();
        /// <summary>
        /// DoOKRedirect redirects only when RCCoreLib.Assigned accepts the returned URL.
        /// </summary>
        protected abstract string OKReturnURL();
        /// <summary>
        /// Target of every cancel and error handler, and of CreatePrintControls when
        /// RCCoreLib.Assigned rejects DesignID.
        /// </summary>
        protected abstract string CancelReturnURL();
        /// <summary>
        /// Receives the print controls each time CreatePrintControls runs; the optional question
        /// control is added before the four standard ones.
        /// </summary>
        protected abstract System.Web.UI.ControlCollection GetParentCollection();
        #endregion

        #region Private Properties
        /// <summary>
        /// Tells whether printing is logged for this design constant. Like the other lazy
        /// properties here, the business call runs only while the ViewState slot is empty, and the
        /// stored answer then survives postbacks.
        /// </summary>
        private bool IsLogged
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["IsLogged"]))
                {

                    ViewState["IsLogged"] = (bool)InvokeBll(Catalogs.DM.Core.Design.DIZAYNMOD_DM, "IsLogged", SetDesignConstantID());
                }
                return Convert.ToBoolean(ViewState["IsLogged"]);
            }
            set
            {
                ViewState["IsLogged"] = value;
            }
        }

        /// <summary>
        /// Looked up by DesignName, so the first read may also trigger the GetSelectedDesign call.
        /// A false value sends DoLoadOperations to the error panel.
        /// </summary>
        private bool IsDesignNameExists
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["IsDesignNameExists"]))
                {
                    ViewState["IsDesignNameExists"] = (bool)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "IsDesignNameExists", DesignName);
                }
                return Convert.ToBoolean(ViewState["IsDesignNameExists"]);
            }
            set
            {
                ViewState["IsDesignNameExists"] = value;
            }
        }

        /// <summary>
        /// Returns null while nothing has been stored.
        /// </summary>
        private string DocBasedContPath
        {
            get
            {
                if (RCCoreLib.Assigned(ViewState["DocBasedContPath"]))
                {
                    return ViewState["DocBasedContPath"].ToString();
                }
                else
                    return null;
            }
            set
            {
                ViewState["DocBasedContPath"] = value;
            }
        }

        /// <summary>
        /// Write-only. DocumentPrintedControl reads the key straight from ViewState, so the key
        /// must be stored before that property is first read.
        /// </summary>
        private string DesignKey
        {
            set
            {
                ViewState["DesignKey"] = value;
            }
        }

        /// <summary>
        /// The design selected for this design constant; both IsDesignNameExists and DesignID are
        /// derived from it.
        /// </summary>
        private string DesignName
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["DesignName"]))
                {
                    ViewState["DesignName"] = (string)InvokeBll(Catalogs.DM.Core.Design.DIZAYNMOD_DM, "GetSelectedDesign", SetDesignConstantID());
                }
                return ViewState["DesignName"].ToString();
            }
            set
            {
                ViewState["DesignName"] = value;
            }
        }

        private string DesignDescription
        {
            set
            {
                ViewState["DesignDescription"] = value;
            }
        }

        /// <summary>
        /// The duplicate-print mode, cached under the key DuplicatedPrintControl. DoLoadOperations
        /// reads 0 as "print without checking the log". On an already printed document, 1 means
        /// "ask for confirmation" and 2 means "call DoOnRejection".
        /// </summary>
        private short DuplicatePrintControl
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["DuplicatedPrintControl"]))
                {
                    ViewState["DuplicatedPrintControl"] = (short)InvokeBll(Catalogs.DM.Core.Design.DIZAYNMOD_DM, "PrintedControl", SetDesignConstantID());
                }
                return Convert.ToInt16(ViewState["DuplicatedPrintControl"]);
            }
            set
            {
                ViewState["DuplicatedPrintControl"] = value;
            }
        }

        /// <summary>
        /// Tells whether the print log already holds an entry for the key stored through DesignKey.
        /// </summary>
        private bool DocumentPrintedControl
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["DocumentPrintedControl"]))
                {
                    ViewState["DocumentPrintedControl"] = (bool)InvokeBll(Catalogs.DM.Core.Design.DZNBASIMLOG_DM, "DocumentPrintedControl", ViewState["DesignKey"]);
                }
                return Convert.ToBoolean(ViewState["DocumentPrintedControl"]);
            }
            set
            {
                ViewState["DocumentPrintedControl"] = value;
            }
        }

        /// <summary>
        /// Looked up only when DesignName is non-empty. With an empty name nothing is cached, and
        /// Convert.ToInt32 on the empty slot yields 0.
        /// </summary>
        private int DesignID
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["DesignID"]) && DesignName != "")
                {
                    ViewState["DesignID"] = (int)InvokeBll(Catalogs.DM.Core.Design.DIZAYNSABIT_DM, "GetDesignIDByDesignName", DesignName);
                }
                return Convert.ToInt32(ViewState["DesignID"]);
            }
            set
            {
                ViewState["DesignID"] = value;
            }
        }

        /// <summary>
        /// The number of comment-type rows for DesignID. A value above zero makes the explanation
        /// control appear before printing.
        /// </summary>
        private int ExplanationCount
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["ExplanationCount"]))
                {
                    DataTable commentType = (DataTable)InvokeBll(Catalogs.DM.Core.Design.DIZAYNKALEM_DM, "GetCommentTypeRecordsTable", DesignID);
                    int ExplanationCount = commentType.Rows.Count;
                    ViewState["ExplanationCount"] = ExplanationCount;
                }
                return Convert.ToInt32(ViewState["ExplanationCount"]);
            }
            set
            {
                ViewState["ExplanationCount"] = value;
            }
        }

        /// <summary>
        /// Kept in ViewState, so the object built by InitializePrintInputData is reused across
        /// postbacks and the query and explanation handlers can add to it.
        /// </summary>
        private gtPrintingInputData InputData
        {
            get
            {
                if (RCCoreLib.NotAssigned(ViewState["InputData"]))
                {
                    ViewState["InputData"] = InitializePrintInputData();
                }
                return (gtPrintingInputData)ViewState["InputData"];
            }
            set
            {
                ViewState["InputData"] = value;
            }
        }

        /// <summary>
        /// Defaults to false. CreatePrintControls sets it true, so DoFormLoad does not build a
        /// second set after LoadViewState has already done so.
        /// </summary>
        private bool PrintControlsCreated
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "PrintControlsCreated", false);
            }
            set
            {
                ViewState["PrintControlsCreated"] = value;
            }
        }

        /// <summary>
        /// Defaults to false. DoLoadOperations sets it true on its first run, so the decision flow
        /// is not repeated on later postbacks.
        /// </summary>
        private bool IsFirst
        {
            get
            {
                return RCWEBCoreLib.GetValue<bool>(ViewState, "IsFirst", false);
            }
            set
            {
                ViewState["IsFirst"] = value;
            }
        }
        #endregion

        #region Protected Properties
        /// <summary>
        /// These accessors expose the loaded controls to derived pages; each is null until
        /// CreatePrintControls has run in the current request.
        /// </summary>
        public IPrintInit QueryControl
        {
            get { return ucQuery; }
        }
        public IPrintExplanationInit ExplanationControl
        {
            get { return ucExplanation; }
        }
        public IPrintConfirmInit PrintConfirmControl
        {
            get { return ucPrintConfirm; }
        }
        public IPrintDocumentBasedQuestionsInit PrintDocumentBasedQuestionsControl
        {
            get { return ucDocumentBasedQuestions; }
        }
        #endregion

        #region Protected Overridden Methods
        /// <summary>
        /// Always reports Ok; printing itself is driven by the control events and PrintPreparation.
        /// </summary>
        protected override PrintingResult DoExecute(gtPrintingInputData filterInputData)
        {
            return PrintingResult.Ok;
        }
        #endregion

        #region Protected Overridden Method and Event
        /// <summary>
        /// On a postback the dynamic controls are rebuilt right after view state loads, so they
        /// exist again before their posted events are raised.
        /// </summary>
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            CreatePrintControls();
        }

        /// <summary>
        /// Builds the controls when LoadViewState did not, wires the handlers and hides every
        /// control; DoLoadOperations or a handler later makes one of them visible.
        /// </summary>
        protected override void DoFormLoad(object sender, EventArgs e) //Her Print işlemi için her türlü Controller'da
        {
            base.DoFormLoad(sender, e);

            if (!PrintControlsCreated)
            {
                CreatePrintControls();
            }

            // Handlers are attached on every request because the control instances are new each
            // time.
            ucPrintErr.OnPrintErrorOK += new PrintErrorOKEvent(RCPrintingPage_OnPrintErrorOK);
            ucQuery.OnQueryDesignOK += new QueryDesignOKEvent(RCPrintingPage_OnQueryDesignOK);
            ucQuery.OnQueryDesignCancel += new QueryDesignCancelEvent(RCPrintingPage_OnQueryDesignCancel);
            ucExplanation.OnExplanationOK += new ExplanationOKEvent(RCPrintingPage_OnExplanationOK);
            ucExplanation.OnExplanationCancel += new ExplanationCancelEvent(RCPrintingPage_OnExplanationCancel);
            ucPrintConfirm.OnPrintConfirmOK += new PrintConfirmOKEvent(RCPrintingPage_OnPrintConfirmOK);
            ucPrintConfirm.OnPrintConfirmCancel += new PrintConfirmCancelEvent(RCPrintingPage_OnPrintConfirmCancel);

            if (ucDocumentBasedQuestions != null)
            {
                ucDocumentBasedQuestions.OnPrintDocumentBasedQuestionsOK += new PrintDocumentBasedQuestionsOKEvent(RCPrintingPage_OnPrintDocumentBasedQuestionsOK);
                ucDocumentBasedQuestions.OnPrintDocumentBasedQuestionsCancel += new PrintDocumentBasedQuestionsCancelEvent(RCPrintingPage_OnPrintDocumentBasedQuestionsCancel);
                ((UserControl)ucDocumentBasedQuestions).Visible = false;
            }

            ((UserControl)ucPrintErr).Visible = false;
            ((UserControl)ucQuery).Visible = false;
            ((UserControl)ucExplanation).Visible = false;
            ((UserControl)ucPrintConfirm).Visible = false;
        }

        /// <summary>
        /// The print decision runs only after the base library load, when the controls exist and
        /// are hidden.
        /// </summary>
        protected override void DoAfterLibraryFormLoad()
        {
            base.DoAfterLibraryFormLoad();
            DoLoadOperations();
        }
        #endregion

        #region Virtuals
        /// <summary>
        /// Hook called with the input data after the query handler has stored the chosen design,
        /// printer and preview, and before the explanation form or printing.
        /// </summary>
        protected virtual void QueryOK(gtPrintingInputData pid)
        {

        }

        /// <summary>
        /// Hook called after the explanation values are stored in InputData and before
        /// PrintPreparation.
        /// </summary>
        protected virtual void ExplanationOK(gtPrintingInputData pid)
        {

        }

        /// <summary>
        /// Return the virtual path of an extra control that implements
        /// IPrintDocumentBasedQuestionsInit. CreatePrintControls may call this up to three times,
        /// so it has to return the same path each time.
        /// </summary>
        protected virtual string DoAddControls() //Print Form a user control eklemek gerektiğinde override edilir.
        {
            return string.Empty;
        }

        /// <summary>
        /// The derived page prints here. Defaults are already filled in, and the OK redirect
        /// follows as soon as this returns.
        /// </summary>
        protected virtual void DoPrint(gtPrintingInputData pid)
        {

        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Example paths, all with a design assigned: logging off goes to AfterPrintConfirm
        /// whatever the mode; logging on with mode 0 goes to AfterPrintConfirm; mode 1 on a printed
        /// document shows the confirmation. A negative mode, or a mode above 2 on a printed
        /// document, shows no control.
        /// </summary>
        private void DoLoadOperations()
        {
            if (IsDesignNameExists)
            {
                if (!IsFirst)  //Full Postback önlemek için contol redirect etmeden önce yapılıyor.
                {
                    IsFirst = true;
                    if (IsLogged)
                    {
                        // The print log is searched by the key the document's IDM builds from the page's keys.
                        DesignKey = (string)InvokeBll(UIObject.BusinessObjectTypeName, "GetDuplicatePrintControlKey", SetDocumentKeysAndValues());
                        if (DuplicatePrintControl > 0)
                        {
                            if (DocumentPrintedControl)
                            {
                                // Already printed: with mode 1 the user confirms a reprint, and
                                // the OK handler resumes at AfterPrintConfirm.
                                if (DuplicatePrintControl == 1)
                                {
                                    SetUserControlVisibility(ucPrintConfirm);
                                }
                                else if (DuplicatePrintControl == 2)
                                {
                                    DoOnRejection();
                                }
                            }
                            else
                            {
                                AfterPrintConfirm();
                            }
                        }
                        else if (DuplicatePrintControl == 0)
                        {
                            AfterPrintConfirm();
                        }
                    }
                    else
                    {
                        AfterPrintConfirm();
                    }
                }
            }
            else
            {
                // No design is assigned for this document type: the message is shown, and the
                // error control's OK leads to the cancel URL.
                ucPrintErr.SetPrintErrorMessage("Bu Belge Tipi İçin Modül Dizaynlarından Dizayn Ataması Yapılmalı");
                SetUserControlVisibility(ucPrintErr);
            }
        }

        /// <summary>
        /// Shows the design query when IsQueryDesign returns 1; otherwise shows the explanation
        /// form when the design has comment rows; otherwise prints at once with the cached
        /// InputData. The boxed result is unboxed as a byte, so the business method must return
        /// exactly a byte.
        /// </summary>
        private void AfterPrintConfirm()
        {
            int queryValue = (byte)InvokeBll(Catalogs.DM.Core.Design.DIZAYNMOD_DM, "IsQueryDesign", SetDesignConstantID());
            if (queryValue == 1)
            {
                SetUserControlVisibility(ucQuery);
            }
            else if (ExplanationCount > 0)
            {
                SetUserControlVisibility(ucExplanation);
            }
            else
            {
                PrintPreparation(InputData);
            }
        }

        /// <summary>
        /// Hides every print control, then shows the given one. The argument must be a UserControl,
        /// or the cast throws.
        /// </summary>
        private void SetUserControlVisibility(object control)
        {
            ((UserControl)ucPrintErr).Visible = false;
            ((UserControl)ucPrintConfirm).Visible = false;
            ((UserControl)ucQuery).Visible = false;
            ((UserControl)ucExplanation).Visible = false;
            if (ucDocumentBasedQuestions != null)
            {
                ((UserControl)ucDocumentBasedQuestions).Visible = false;
            }
            ((UserControl)control).Visible = true;
        }

        /// <summary>
        /// Loads the four standard controls with fixed IDs, so every rebuild recreates the same
        /// control tree and posted events reach matching controls.
        /// </summary>
        private void CreatePrintControls()
        {
            ucPrintErr = (IPrintErrorInit)LoadControl("~/NUserControls/NPTemelSet/Design/Print/PrintError.ascx");
            ((UserControl)ucPrintErr).ID = "ucPrintErr";

            ucQuery = (IPrintInit)LoadControl("~/NUserControls/NPTemelSet/Design/Print/QueryDesign.ascx");
            ((UserControl)ucQuery).ID = "ucQuery";
            ucQuery.SetDesignType(SetDesignConstantID());

            ucExplanation = (IPrintExplanationInit)LoadControl("~/NUserControls/NPTemelSet/Design/Print/Explanation.ascx");
            ((UserControl)ucExplanation).ID = "ucExplanation";

            // When RCCoreLib.Assigned rejects DesignID and a cancel URL is set, Response.Redirect
            // ends the response, so the remaining controls are not built.
            if (RCCoreLib.Assigned(DesignID))
            {
                ucExplanation.SetDesignID(DesignID);
            }
            else
            {
                DoCancelRedirect();
            }

            ucPrintConfirm = (IPrintConfirmInit)LoadControl("~/NUserControls/NPTemelSet/Design/Print/PrintConfirm.ascx");
            ((UserControl)ucPrintConfirm).ID = "ucPrintConfirm";
            // Title and message come from ViewState, so they are empty on a first request until
            // DoAfterLanguageBagReady stores them; that step also sends the message to this
            // control again.
            ucPrintConfirm.SetPrintConfirmTitle(PrintConfirmTitle);
            ucPrintConfirm.SetPrintConfirmMessage(PrintConfirmMessage);

            // An unassigned or empty path means no extra control is loaded.
            if (RCCoreLib.Assigned(DoAddControls()) && DoAddControls() != string.Empty)
            {
                //PrintDocumentBasedQuestions ise ucPrintDocumentBasedQuestions.ascl dışında bir isim verilecek.
                ucDocumentBasedQuestions = (IPrintDocumentBasedQuestionsInit)LoadControl(DoAddControls());
                ((UserControl)ucDocumentBasedQuestions).ID = "ucDocumentBasedQuestions";
                // Added before the standard controls, so it comes first in the parent collection.
                GetParentCollection().Add((UserControl)ucDocumentBasedQuestions);
            }

            PrintControlsCreated = true;
            GetParentCollection().Add((UserControl)ucPrintErr);
            GetParentCollection().Add((UserControl)ucQuery);
            GetParentCollection().Add((UserControl)ucExplanation);
            GetParentCollection().Add((UserControl)ucPrintConfirm);
        }

        private void DoOnRejection()
        {
        }

        /// <summary>
        /// Fills only what the caller left open: DesignType when missing or not positive,
        /// SelectedDesign from DesignID, and PrintLogActive when missing or false. For example,
        /// PrintLogActive false with IsLogged true becomes true, while PrintLogActive true stays
        /// true whatever IsLogged is.
        /// </summary>
        protected virtual void PrintPreparation(gtPrintingInputData pid)
        {
            if (RCCoreLib.NotAssigned(pid.DesignType) || pid.DesignType <= 0)
            {
                pid.DesignType = this.SetDesignConstantID();
            }

            if (RCCoreLib.NotAssigned(pid.SelectedDesign))
            {
                // DesignID is 0 when DesignName is empty, which gives "0" here.
                int DID1 = DesignID;
                pid.SelectedDesign = DID1.ToString();
            }

            if (RCCoreLib.NotAssigned(pid.PrintLogActive) || (RCCoreLib.Assigned(pid.PrintLogActive) && !pid.PrintLogActive))
            {
                pid.PrintLogActive = IsLogged;
            }

            DoPrint(pid);
            DoOKRedirect();
        }

        /// <summary>
        /// Redirects only when RCCoreLib.Assigned accepts the URL; otherwise the request goes on
        /// with whichever control is visible.
        /// </summary>
        private void DoCancelRedirect()
        {
            string cancelReturnURL = CancelReturnURL();
            if (RCCoreLib.Assigned(cancelReturnURL))
            {
                Response.Redirect(cancelReturnURL);
            }
        }

        private void DoOKRedirect()
        {
            string okReturnURL = OKReturnURL();
            if (RCCoreLib.Assigned(okReturnURL))
            {
                Response.Redirect(okReturnURL);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// The error OK button, like every cancel button, leaves through the cancel URL.
        /// </summary>
        private void RCPrintingPage_OnPrintErrorOK()
        {
            DoCancelRedirect();
        }

        private void RCPrintingPage_OnPrintDocumentBasedQuestionsCancel()
        {
            DoCancelRedirect();
        }

        private void RCPrintingPage_OnPrintConfirmCancel()
        {
            DoCancelRedirect();
        }

        /// <summary>
        /// After a confirmed reprint the flow goes on as if no earlier print had been found.
        /// </summary>
        private void RCPrintingPage_OnPrintConfirmOK()
        {
            AfterPrintConfirm();
        }

        private void RCPrintingPage_OnExplanationCancel()
        {
            DoCancelRedirect();
        }

        /// <summary>
        /// The explanation table is stored in InputData before the hook and PrintPreparation run,
        /// so both see it.
        /// </summary>
        private void RCPrintingPage_OnExplanationOK(ExplanationEventArgs e)
        {
            gtPrintingInputData pid = InputData;
            pid.DesignDescriptionFields = e.DescTable;
            ExplanationOK(InputData);
            PrintPreparation(InputData);
        }

        /// <summary>
        /// The chosen design, printer and preview go into the cached InputData; the flow then goes
        /// on as after the query: explanation when the design has any, else printing.
        /// </summary>
        void RCPrintingPage_OnQueryDesignOK(DestInputEventArgs e)
        {
            gtPrintingInputData pid = InputData;
            pid.SelectedDesign = e.SelectedDesignID.ToString();
            pid.PrinterCode = e.PrinterCode;
            pid.PrintPreview = e.Preview;
            QueryOK(pid);
            if (ExplanationCount > 0)
            {
                SetUserControlVisibility(ucExplanation);
            }
            else
            {
                PrintPreparation(pid);
            }
        }

        /// <summary>
        /// The extra question control's OK goes straight to printing with the cached InputData.
        /// </summary>
        void RCPrintingPage_OnPrintDocumentBasedQuestionsOK()
        {
            PrintPreparation(InputData);
        }

        void RCPrintingPage_OnQueryDesignCancel()
        {
            DoCancelRedirect();
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Resolves one caption by wrapping the resource in a one-item list, passing the page's
        /// logon details and taking the first result.
        /// </summary>
        private string GetLangCaption(LanguageResource lr)
        {
            List<LanguageResource> langList = new List<LanguageResource>();
            langList.Add(lr);
            string[] captions = Core.LanguageContext.GetResources(((IBusinessControlContainer)this).LogonDetail, langList);
            return captions[0];
        }
        #endregion

        #region Triggered Form Language Resource
        /// <summary>
        /// Kept in ViewState, so the translated texts are available when the controls are rebuilt
        /// on the next postback; both default to an empty string.
        /// </summary>
        private string PrintConfirmTitle
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "PrintConfirmTitle", string.Empty);
            }
            set
            {
                ViewState["PrintConfirmTitle"] = value;
            }
        }

        private string PrintConfirmMessage
        {
            get
            {
                return RCWEBCoreLib.GetValue<string>(ViewState, "PrintConfirmMessage", string.Empty);
            }
            set
            {
                ViewState["PrintConfirmMessage"] = value;
            }
        }
        #endregion

        #region LangaugeResource Methods
        /// <summary>
        /// Only the title is registered in the language bag under group LANGS; the two message
        /// parts are fetched one by one later with GetLangCaption.
        /// </summary>
        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();//MUTLAKA EN ÜSTTE OLMALI

            UI.LanguageBagExtender lbe = new UI.LanguageBagExtender();
            UI.LangGrp lbeLG0 = lbe.AddGroup("LANGS");
            lbeLG0.AddCodeRes("lrPrintConfirmTitle", lrPrintConfirmTitle);
        }

        /// <summary>
        /// Requires ucPrintConfirm to exist already. The message is resource 448's caption followed
        /// directly by 450's, with no separator, and it is pushed to the control at once. The title
        /// is only stored, for the next CreatePrintControls.
        /// </summary>
        protected override void DoAfterLanguageBagReady()
        {
            base.DoAfterLanguageBagReady();
            PrintConfirmTitle = UI.LanguageBagExtender.GetCaption(lrPrintConfirmTitle);
            PrintConfirmMessage = GetLangCaption(lrPrintConfirmMessage1);
            PrintConfirmMessage += GetLangCaption(lrPrintConfirmMessage2);
            ucPrintConfirm.SetPrintConfirmMessage(PrintConfirmMessage);
        }
        #endregion

    }
    #endregion
}
