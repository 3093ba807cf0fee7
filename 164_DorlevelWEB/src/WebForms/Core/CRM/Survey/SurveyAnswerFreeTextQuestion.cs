using System;
using System.Collections.Generic;

using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
	/// <summary>
	/// Part control for a single line free text questions, where any answer can be given.
	/// </summary>
	public class SurveyAnswerFreeTextQuestion : SurveyAnswerQuestionControl
	{
		RCMultiLineEdit rcmle;
		RCTextEdit rcte;

		private string capAnswerWeight;

		/// <summary>
		/// Prepares table language resources.
		/// </summary>
		private void FillLanguageResources()
		{
			// Resources are fetched once. Later calls reuse the cached caption.
			if (RCCoreLib.NotAssigned(capAnswerWeight))
			{
				List<LanguageResource> resourceList = new List<LanguageResource>();
				resourceList.Add(new LanguageResource(42, 1208));			// Answer Weight
				List<String> resources = new List<String>(LanguageContext.GetResources(LogonDetail, resourceList));

				// Results come back in request order, so index 0 is the Answer Weight caption
				// added above.
				capAnswerWeight = resources[0];
			}
		}

		/// <summary>
		/// Adds weighting UI section.
		/// </summary>
		private void AddWeightArea()
		{
			HtmlTable htML = new HtmlTable();
			htML.Width = "305px";
			htML.CellPadding = 0;
			htML.CellSpacing = 0;
			HtmlTableRow htMR = new HtmlTableRow();

			htML.Rows.Add(htMR);

			RCLabel rcl = new RCLabel();
			rcl.ID = "LBL_" + contentInfoEDAL.ContentCode;
			rcl.Text = capAnswerWeight;

			HtmlTableCell htMC = NewCell(htMR);
			htMC.Width = "125px";
			htMC.Controls.Add(rcl);

			this.rcte = new RCTextEdit();
			this.rcte.ID = "TE_" + this.contentInfoEDAL.ContentCode;
			this.rcte.Width = Unit.Pixel(180);
			this.rcte.ToolTip = this.capAnswerWeight;
			// The box starts with the question's own weight, which is also the highest weight
			// GetWeightValue will accept.
			this.rcte.Text = PrintHelper.Print(this.contentInfoEDAL.Weight, base.NDS, NDSType.None);

			htMC = base.NewCell(htMR);
			htMC.Controls.Add(this.rcte);

			AddRow(htML);
		}

		/// <summary>
		/// Get weight value entered on UI.
		/// </summary>
		/// <returns>Returns value entered on UI.</returns>
		private Double GetWeightValue()
		{
			// Unparsable text leaves v at 0. The result is then clamped to the range 0 to the
			// question weight. With Weight 10: "15" gives 10, "-3" gives 0, "abc" gives 0.
			Double v = 0;
			Double.TryParse(this.rcte.Text.Trim(), out v);
			v = Math.Max(0, v);
			v = Math.Min(this.contentInfoEDAL.Weight, v);
			return v;
		}

		/// <summary>
		/// Draws the Part Control UI.
		/// </summary>
		public override void DrawUI()
		{
			base.DrawUI();
			// This must run before AddWeightArea, which reads capAnswerWeight for the label and
			// tooltip.
			FillLanguageResources();

			rcmle = new RCMultiLineEdit();
			rcmle.ID = "MLE_" + contentInfoEDAL.ContentCode;
			rcmle.Height = Unit.Pixel(100);
			rcmle.Width = Unit.Pixel(300);
			rcmle.ToolTip = contentInfoEDAL.CategoryField;

			AddRow(rcmle);

			AddWeightArea();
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
			rcmle.Text = SurveyAnswerTraDAL.Answer;
			rcte.Text = PrintHelper.Print(SurveyAnswerTraDAL.Weighing, base.NDS, NDSType.Amount);
		}

		/// <summary>
		/// Gets value from user interface.
		/// </summary>
		/// <returns>Survey Question Answers DAL.</returns>
		public override CrmAnkCevapTraDAL GetData()
		{
			CrmAnkCevapTraDAL dal = new CrmAnkCevapTraDAL();

			// Without answer text no record is written, even if a weight was typed.
			if (AnswerEntered())
			{
				dal.StartNewRecord();
				dal.ContentCode = contentInfoEDAL.ContentCode;
				dal.Answer = rcmle.Text.Trim();
				dal.Weighing = GetWeightValue();
				dal.CommitNewRecord();
			}

			return dal;
		}

		/// <summary>
		/// Check if a value entered.
		/// </summary>
		/// <returns>Returns true if value entered, otherwise false.</returns>
		public override Boolean AnswerEntered()
		{
			return rcmle.Text.Assigned();
		}
	}
}
