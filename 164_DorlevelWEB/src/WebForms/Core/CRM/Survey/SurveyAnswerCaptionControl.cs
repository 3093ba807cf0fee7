/*
 * Draws a caption-only survey item. DrawUI adds one row holding a div with the category text, and
 * the NewRow override tags that row with the CaptionCaption class.
 */
using System.Web.UI.HtmlControls;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    public class SurveyAnswerCaptionControl : SurveyAnswerBaseControl
    {
        protected override HtmlTableRow NewRow()
        {
            HtmlTableRow row = base.NewRow();
            row.Attributes.Add("class", "CaptionCaption");

            return row;
        }

        public override void DrawUI()
        {
            base.DrawUI();

            HtmlGenericControl htmlGenControl = new HtmlGenericControl("div") { InnerText = contentInfoEDAL.CategoryField };
            htmlGenControl.Attributes.Add("class", "CaptionCaptionDiv");
            AddRow(htmlGenControl);
        }

        public override void ClearUI()
        {
            base.ClearUI();
        }
    }
}
