/*
 * Draws a single-choice survey question as a vertical radio button list with one item per option.
 * It loads a saved answer by selecting the matching option and builds a new answer record from the
 * current selection. DrawUI must run before OnPreRender, SetData or GetData, because they all use
 * the list that DrawUI creates.
 */
using System;
using System.Web.UI.WebControls;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public class SurveyAnswerSingleChoiceQuestion : SurveyAnswerQuestionControl
    {
        /// <summary>
        /// Created in DrawUI; it is null until then.
        /// </summary>
        RadioButtonList rcrbl;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The list is disabled in read-only mode, after the base pre-render has checked
            // security.
            rcrbl.Enabled = !IsReadOnly;
        }

        public override void DrawUI()
        {
            base.DrawUI();

            rcrbl = new System.Web.UI.WebControls.RadioButtonList
            {
                ID = String.Format("RBL_{0}", contentInfoEDAL.ContentCode),
                RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical,
                ToolTip = contentInfoEDAL.CategoryField
            };

            
            ContentOptionsDAL.MoveFirst();
            while (!ContentOptionsDAL.EOF)
            {
                // The item text shows the option code and text, for example code "A" and option
                // "Yes" give "A - Yes", while the value is the code alone, which SetData and
                // GetData match on.
                string OptionCaption = String.Format("{0} - {1}", ContentOptionsDAL.OptionCode, ContentOptionsDAL.Option);
                string OptionValue = ContentOptionsDAL.OptionCode;
                rcrbl.Items.Add(new ListItem(OptionCaption, OptionValue, true));
                ContentOptionsDAL.MoveNext();
            }
            AddRow(rcrbl);
        }

        public override void ClearUI()
        {
            base.ClearUI();
        }

        public override void SetData(CrmAnkCevapTraDAL SurveyAnswerTraDAL)
        {
            // If the saved selection code is not among the options, nothing is selected.
            ListItem item = rcrbl.Items.FindByValue(SurveyAnswerTraDAL.SelectionCode);
            if (item != null)
                item.Selected = true;
        }

        /// <summary>
        /// Returns an empty DAL when no option is selected. Otherwise it returns one committed
        /// record with the selected code, an empty answer text and the weight of the selected
        /// option.
        /// </summary>
        public override CrmAnkCevapTraDAL GetData()
        {
            CrmAnkCevapTraDAL CrmAnkCevapTraDAL = new CrmAnkCevapTraDAL();

            if (AnswerEntered())
            {
                CrmAnkCevapTraDAL.StartNewRecord();
                CrmAnkCevapTraDAL.ContentCode = contentInfoEDAL.ContentCode;
                CrmAnkCevapTraDAL.SelectionCode = rcrbl.SelectedValue;
                CrmAnkCevapTraDAL.Answer = String.Empty;

                //DAL kaydi Aktar Anketi APP'inin de bulunduğu App Domaindeki DALda kaliyor
                //Burasi SurveyAnswerApp'e ait DAL degildir.
                FocusOptionsDALRecord(rcrbl.SelectedValue);
                // The weight is read from the position where FocusOptionsDALRecord left the
                // cursor, so that call must come right before this line.
                CrmAnkCevapTraDAL.Weighing = ContentOptionsDAL.Weight;

                CrmAnkCevapTraDAL.CommitNewRecord();
            }
            return CrmAnkCevapTraDAL;
        }

        public override Boolean AnswerEntered()
        {
            return (rcrbl.SelectedIndex >= 0);
        }

        public SurveyAnswerSingleChoiceQuestion()
        {
        }
    }
}
