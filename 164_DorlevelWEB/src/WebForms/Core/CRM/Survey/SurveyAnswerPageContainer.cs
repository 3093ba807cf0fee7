/*
 * Abstract base for survey answer parts that keeps the survey code, the answer master key and the
 * read-only and update flags in view state, so they last across postbacks. A host passes values in
 * through SetData, which resets update mode and then calls the DoAfterSetData hook. Derived
 * classes implement LoadUIData and SaveUIData. The active document ID comes from the handler
 * subscribed to OnGetActiveDocumentID, and PrepareDataSource uses it only for a new record.
 * FindManager climbs the parent chain to the nearest ISurveyAnswerPageContainerManager.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.Catalog;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    [BWFModule(42)]
    [BWFProgram(64)]
    public abstract class SurveyAnswerPageContainer : RCDataSourceUserControl<CRMAnkCevapMasUI , CRMAnkCevapMasEPOPS>, IDataProcess, IDualDataProcess, ISurveyAnswerPageContainer
    {
        /// <summary>
        /// Key -1 marks an answer that has not been saved yet; isNewSurveyAnswerEntry compares
        /// against it.
        /// </summary>
        protected static readonly int CNS_NEWRECORD_INCKEYNO = -1;
        protected static readonly int CNS_EMPTY_USERNO = -1;
        protected static readonly string CNS_EMPTY_ACCOUNTNO = null;

        protected string activeSurveyCode
        {
            get { return RCCoreLib.Assigned(ViewState["ActiveSurveyCode"]) ? ViewState["ActiveSurveyCode"].ToString() : string.Empty; }
            set { ViewState["ActiveSurveyCode"] = value; }
        }

        protected int activeSurveyAnswerMasIncKeyNo
        {
            // A missing view state entry yields -1, so the part counts as a new entry.
            get { return RCCoreLib.Assigned(ViewState["ActiveSurveyAnswerMasIncKeyNo"]) ? Convert.ToInt32(ViewState["ActiveSurveyAnswerMasIncKeyNo"]) : CNS_NEWRECORD_INCKEYNO; }
            set { ViewState["ActiveSurveyAnswerMasIncKeyNo"] = value; }
        }

        protected bool isInUpdateMode
        {
            // Read-only wins: when IsReadOnly is true, this is false even if IsInUpdateMode is
            // stored as true.
            get { return isReadOnly ? false : RCCoreLib.Assigned(ViewState["IsInUpdateMode"]) ? Convert.ToBoolean(ViewState["IsInUpdateMode"]) : false; }
            set { ViewState["IsInUpdateMode"] = value; }
        }

        protected bool isProcessorModeAktive
        {
            get { return isNewSurveyAnswerEntry || isInUpdateMode; }
        }

        protected event OnGetActiveDocumentIdEvent fOnGetActiveDocumentID;

        public abstract void LoadUIData();

        public abstract void SaveUIData();

        protected string GetActiveDocumentID()
        {
            // Throws NullReferenceException when no handler is subscribed; with several handlers,
            // the last one's return value is used.
            return fOnGetActiveDocumentID();
        }

        protected Guid GetActiveDocumentIDAsGuid()
        {
            // The Guid constructor throws FormatException if the returned ID is not a valid GUID
            // string.
            return new Guid(GetActiveDocumentID());
        }

        protected void PrepareDataSource(RCDataSource DS, bool ForNewRecord)
        {
            // Only a new record gets the active document ID; an existing record gets an empty
            // ROPGuid.
            DS.ROPGuid = ForNewRecord ? fOnGetActiveDocumentID() : string.Empty;
            DS.DMTypeName = Catalog.Catalogs.DM.Core.CRM.CRM_SURVEYANSWERMASEDM;
            DS.DALProcessorTypeName = Catalog.Catalogs.BLL.Core.CRM.CRM_SURVEYANSWER_PROCESSOR;
        }

        protected virtual void DoAfterSetData()
        { }

        protected ISurveyAnswerPageContainerManager FindManager(Control Parent)
        {
            // Recursive climb; if no ancestor implements the interface, Parent eventually becomes
            // null and Parent.Parent throws NullReferenceException.
            if (!(Parent is ISurveyAnswerPageContainerManager)) 
            {
                return FindManager(Parent.Parent);
            }
            else return Parent as ISurveyAnswerPageContainerManager;
        }

        #region IDataProcess ve ISurveyAnswerPageContainer member'lari

        public event OnGetActiveDocumentIdEvent OnGetActiveDocumentID
        {
            add { fOnGetActiveDocumentID += value; }
            remove { fOnGetActiveDocumentID -= value; }
        }

        public bool isReadOnly
        {
            get { return RCCoreLib.Assigned(ViewState["IsReadOnly"]) ? Convert.ToBoolean(ViewState["IsReadOnly"]) : false; }
            set { ViewState["IsReadOnly"] = value; }
        }

        public bool isNewSurveyAnswerEntry
        {
            get { return activeSurveyAnswerMasIncKeyNo == CNS_NEWRECORD_INCKEYNO; }
        }

        public void SetData(params object[] partData)
        {
            if (RCCoreLib.ValidArray(partData))
            {
                // Positions: [0] survey code (must be a string), [1] optional answer key, [2]
                // optional read-only flag. For example, SetData("S1", 15) gives key 15 and
                // read-only false.
                activeSurveyCode = (string)partData[0];
                activeSurveyAnswerMasIncKeyNo = partData.Length >= 2 ? Convert.ToInt32(partData[1]) : CNS_NEWRECORD_INCKEYNO;
                isReadOnly = partData.Length >= 3 ? Convert.ToBoolean(partData[2]) : false;
                // Each SetData leaves update mode off, even for an existing record.
                isInUpdateMode = false;

                DoAfterSetData();
            }
        }

        public object GetData(string dataKey)
        {
            // Only "ActiveSurveyCode" is recognised, matched ignoring case; any other key returns
            // an empty string.
            if (dataKey.Equals("ActiveSurveyCode", StringComparison.InvariantCultureIgnoreCase))
                return activeSurveyCode;
            else
                return string.Empty;
        }

        #endregion
    }
}
