/*
 * Renders a read-only preview of a survey. After the base drawing, it walks each record of
 * surveyDAL and moves the content cursor to that record's content code. It then builds an answer
 * control chosen by the content's category and answer type, and adds it to ParentControl in a
 * full-width row followed by an empty spacer row.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.DAL;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Survey;
using System.Web.UI.HtmlControls;

public class NUserControls_NPTemelSet_CRM_Survey_CRMSurveyPreview : SurveyViewBaseForm
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;

    protected override void DrawSurvey()
    {
        base.DrawSurvey();
        surveyDAL.WhileNotEOF(
                dalBase =>
                {
                    CRMANKDAL dal = dalBase as CRMANKDAL;
                    // This must run before the factory call, which reads CategoryType and
                    // AnswerType from surveyContentEDAL.
                    base.setSurveyContentEDALCursorPosition(dal.ContentCode);

                    SurveyAnswerBaseControl surveyAnswerControl = ComponentFactory
                        .CreateComponent(new DBContCategoryType(surveyContentEDAL.CategoryType).EnumValue,
                        new DBContAnswerType(surveyContentEDAL.AnswerType).EnumValue)
                        as SurveyAnswerBaseControl;

                    surveyAnswerControl.IsReadOnly = true;
                    surveyAnswerControl.SetUI(surveyDAL, surveyContentEDAL);

                    HtmlTableRow row = new HtmlTableRow();
                    HtmlTableCell cell = new HtmlTableCell { Width = "100%" };
                    ParentControl.Rows.Add(row);
                    row.Cells.Add(cell);
                    cell.Controls.Add(surveyAnswerControl);
                    // DrawUI is called only after the control has been placed in the table's cell.
                    surveyAnswerControl.DrawUI();

                    // Each answer is followed by a blank row with the EmptyLine class.
                    row = new HtmlTableRow();
                    row.Attributes.Add("class", "EmptyLine");
                    cell = new HtmlTableCell();
                    row.Cells.Add(cell);
                    ParentControl.Rows.Add(row);
                }
            );
    }
}
