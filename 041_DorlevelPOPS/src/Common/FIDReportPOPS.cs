/*
 * Registers the report-level settings of ReportClass in DoInit: five checkboxes and one text field
 * for the caption. The first three labels come from NewCommonLangRes and the last three from a
 * LanguageResource built from a bare message id, so both label styles are in use here.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Database.DAL.FilterInputData;

namespace Dorlevel.POPS.Common
{
	public sealed class FIDReportPOPS : NECOPOPS
	{
		public FIDReportPOPS()
			: base(typeof(ReportClass))
		{ }

		protected override void DoInit()
		{
			const string PropName_DoNotPrintZeroValues = "DoNotPrintZeroValues";
			POPForInput_Chk POP_DoNotPrintZeroValues = new POPForInput_Chk();
			POP_DoNotPrintZeroValues.LanguageResource = NewCommonLangRes(LangMessageID.DoNotPrintZeroValues);
			Add(PropName_DoNotPrintZeroValues, POP_DoNotPrintZeroValues);

			const string PropName_DeleteAfterDone = "DeleteAfterDone";
			POPForInput_Chk POP_DeleteAfterDone = new POPForInput_Chk();
			POP_DeleteAfterDone.LanguageResource = NewCommonLangRes(LangMessageID.DeleteAfterDone);
			Add(PropName_DeleteAfterDone, POP_DeleteAfterDone);

			// Caption is the one free-text entry in this class; every other entry is a checkbox.
			const string PropName_Caption = "Caption";
			POPForInput_Txt POP_Caption = new POPForInput_Txt();
			POP_Caption.LanguageResource = NewCommonLangRes(LangMessageID.ReportCaption);
			Add(PropName_Caption, POP_Caption);

			const string PropName_FitToPage = "FitToPage";
			POPForInput_Chk POP_FitToPage = new POPForInput_Chk();
			// The key FitToPage and its message id FitToOnePageWidthOnly have different names, so
			// search for both when tracing this setting.
			POP_FitToPage.LanguageResource = new LanguageResource(LangMessageID.FitToOnePageWidthOnly);
			Add(PropName_FitToPage, POP_FitToPage);

			const string PropName_IncludeHyperlinks = "IncludeHyperlinks";
			POPForInput_Chk POP_IncludeHyperlinks = new POPForInput_Chk();
			POP_IncludeHyperlinks.LanguageResource = new LanguageResource(LangMessageID.IncludeHyperlinks);
			Add(PropName_IncludeHyperlinks, POP_IncludeHyperlinks);

			const string PropName_PrintReportInputFields = "PrintReportInputFields";
			POPForInput_Chk POP_PrintReportInputFields = new POPForInput_Chk();
			// Here the key and the message id share the name PrintReportInputFields.
			POP_PrintReportInputFields.LanguageResource = new LanguageResource(LangMessageID.PrintReportInputFields);
			Add(PropName_PrintReportInputFields, POP_PrintReportInputFields);
		}
	}
}
