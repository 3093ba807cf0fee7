using System;
using System.Collections.Generic;
using System.Web.UI.HtmlControls;

using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Base of the survey views that only show a survey (the survey preview part). SetData takes the
    /// survey code; DrawSurvey reads the survey's questions in order (surveyDAL) and their contents
    /// (surveyContentEDAL) and clears ParentControl, the table the subclass draws each question into.
    /// </summary>
    [BWFModule(42)]
    [BWFProgram(64)]
    public abstract class SurveyViewBaseForm : RCBusinessUserControl, IDataProcess, IDualDataProcess
    {
        private HtmlTable fParentControl;

        protected CRMANKDAL surveyDAL;
        protected TBLCRMANKICERIKEDAL surveyContentEDAL;

        protected string activeSurveyCode
        {
            get { return RCCoreLib.Assigned(ViewState["ActiveSurveyCode"]) ? ViewState["ActiveSurveyCode"].ToString() : string.Empty; }
            set { ViewState["ActiveSurveyCode"] = value; }
        }

        protected HtmlTable ParentControl
        {
            get
            {
                EnsureChildControls();
                return fParentControl;
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            fParentControl = new HtmlTable();
            fParentControl.Width = "100%";
            Controls.Add(fParentControl);
        }

        /// <summary>
        /// Moves the content cursor to the given content code, compared without letter case; the
        /// code must be among the contents DrawSurvey read.
        /// </summary>
        protected void setSurveyContentEDALCursorPosition(string contentCode)
        {
            surveyContentEDAL.MoveFirst();
            while (!surveyContentEDAL.ContentCode.Equals(contentCode, StringComparison.InvariantCultureIgnoreCase))
                surveyContentEDAL.MoveNext();
        }

        protected virtual void DrawSurvey()
        {
            ParentControl.Rows.Clear();
            surveyDAL = InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYDM, "GetOrderedSurveyContents", activeSurveyCode) as CRMANKDAL;

            List<string> contentCodes = new List<string>();
            surveyDAL.WhileNotEOF(dal => contentCodes.Add(((CRMANKDAL)dal).ContentCode));
            surveyContentEDAL = InvokeBll(Catalogs.DM.Core.CRM.CRM_SURVEYCONTENTEDM, "GetContents", new SQLInCondition("ICERIKKODU", contentCodes.ToArray())) as TBLCRMANKICERIKEDAL;
        }

        /// <summary>
        /// The survey is drawn on every request once a code is held, since the drawn controls are
        /// not kept across postbacks.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (activeSurveyCode != string.Empty)
                DrawSurvey();
        }

        #region IDataProcess Members

        public void SetData(params object[] partData)
        {
            // Only the first element is used, as the survey code.
            if (RCCoreLib.ValidArray(partData) && RCCoreLib.Assigned(partData[0]))
                activeSurveyCode = partData[0].ToString();
        }

        #endregion

        #region IDualDataProcess Members

        public object GetData(string dataKey)
        {
            if (dataKey.Equals("ActiveSurveyCode", StringComparison.InvariantCultureIgnoreCase))
                return activeSurveyCode;
            return string.Empty;
        }

        #endregion
    }
}
