using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
	/// <summary>
	/// Part control for a multiple choice option question questions, where more than one possible answers exists.
	/// </summary>
	public class SurveyAnswerMultiChoiceQuestion : SurveyAnswerQuestionControl
	{
		RCCheckBoxList rccblst;

		/// <summary>
		/// Draws the Part Control UI.
		/// </summary>
		public override void DrawUI()
		{
			base.DrawUI();

			rccblst = new RCCheckBoxList();
			// The ID carries the content code so each question's list gets its own ID when several
			// questions share a page.
			rccblst.ID = "CBL_" + contentInfoEDAL.ContentCode;
			rccblst.RepeatDirection = RepeatDirection.Vertical;
			rccblst.ToolTip = contentInfoEDAL.CategoryField;

			ContentOptionsDAL.MoveFirst();

			while (!ContentOptionsDAL.EOF)
			{
				String text = ContentOptionsDAL.OptionCode + " - " + ContentOptionsDAL.Option;
				String value = ContentOptionsDAL.OptionCode;
				// Each item shows "code - option" but stores only the option code as its value,
				// and GetData and SetData match on that code.
				rccblst.Items.Add(new ListItem(text, value, true));

				ContentOptionsDAL.MoveNext();
			}

			AddRow(rccblst);
		}

		/// <summary>
		/// Clears the Part Control UI.
		/// </summary>
		public override void ClearUI()
		{
			base.ClearUI();
		}

		/// <summary>
		/// Draw Answer Options DAL records to User Interface.
		/// </summary>
		/// <param name="SurveyAnswerTraDAL">Survey Question Answers DAL.</param>
		public override void SetData(CrmAnkCevapTraDAL SurveyAnswerTraDAL)
		{
			ListItem item = rccblst.Items.FindByValue(SurveyAnswerTraDAL.SelectionCode);
			if (item != null)
				item.Selected = true;
		}

		/// <summary>
		/// Gets value from user interface.
		/// </summary>
		/// <returns>Survey Question Answers DAL.</returns>
		public override CrmAnkCevapTraDAL GetData()
		{
			CrmAnkCevapTraDAL dal = new CrmAnkCevapTraDAL();

			foreach (ListItem li in this.rccblst.Items)
			{
				if (li.Selected)
				{
					// One answer record per checked option. With nothing checked the DAL comes
					// back with no records.
					dal.StartNewRecord();
					dal.ContentCode = contentInfoEDAL.ContentCode;
					dal.SelectionCode = li.Value;
					dal.Answer = String.Empty;
					// This moves ContentOptionsDAL onto the chosen option, so the Weight read next
					// belongs to that option. Keep this call before that read.
					FocusOptionsDALRecord(li.Value);
					dal.Weighing = ContentOptionsDAL.Weight;
					dal.CommitNewRecord();
				}
			}

			return dal;
		}

		/// <summary>
		/// Check if a value entered.
		/// </summary>
		/// <returns>Returns true if value entered, otherwise false.</returns>
		public override Boolean AnswerEntered()
		{
			// SelectedIndex is -1 when no option is checked.
			return rccblst.SelectedIndex >= 0;
		}

	}
}
