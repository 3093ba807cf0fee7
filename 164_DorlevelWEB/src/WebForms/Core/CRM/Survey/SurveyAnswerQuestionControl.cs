/*
 * Serves as the base for survey items that take an answer. Subclasses must load an existing answer
 * through SetData, build one through GetData and report through AnswerEntered whether anything was
 * chosen. DrawUI adds a caption row after the base layout, so the caption is the first row of
 * tableContainer.
 */
using System;
using System.Web.UI.HtmlControls;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public abstract class SurveyAnswerQuestionControl : SurveyAnswerBaseControl, IDualSurveyAnswer, ISurveyAnswer
    {
        public abstract void SetData(CrmAnkCevapTraDAL SurveyAnswerTraDAL);

        public abstract CrmAnkCevapTraDAL GetData();

        public abstract Boolean AnswerEntered();
        
        /// <summary>
        /// Moves the shared options cursor to the option whose code matches, ignoring case. If no
        /// option matches, the cursor is left at EOF.
        /// </summary>
        protected void FocusOptionsDALRecord(String OptionCode)
        {
            ContentOptionsDAL.MoveFirst();
            while (!ContentOptionsDAL.EOF)
            {
                              
                if (ContentOptionsDAL.OptionCode.Equals(OptionCode, StringComparison.InvariantCultureIgnoreCase))
                    return;
                ContentOptionsDAL.MoveNext();
            }
        }

        /// <summary>
        /// The caption reads as the sequence number and category joined with a dash, for example
        /// SeqNo 3 and category "Service" give "3 - Service".
        /// </summary>
        protected virtual void WriteCaption()
        {
            HtmlGenericControl htmlGenControl =
                 new HtmlGenericControl("div")
                 { InnerText = String.Format("{0} - {1}", crmAnkDAL.SeqNo, contentInfoEDAL.CategoryField) };
            htmlGenControl.Attributes.Add("class", "QuestionCaptionDiv");

            HtmlTableRow HTR = NewRow();
            HTR.Attributes.Add("class", "QuestionCaption");

            HtmlTableCell HTD = NewCell(HTR);
            HTD.Controls.Add(htmlGenControl);
        }

        public override void DrawUI()
        {
            base.DrawUI();

            WriteCaption();
        }
    }
}
