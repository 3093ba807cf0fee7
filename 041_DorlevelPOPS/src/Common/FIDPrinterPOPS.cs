/*
 * Registers the print options of PrinterClass in DoInit: one radio-button option set for
 * orientation and four checkboxes for caption, company name, time stamp and page number. Every
 * label comes from the inherited NewCommonLangRes helper.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Database.DAL.FilterInputData;

namespace Dorlevel.POPS.Common
{
	public sealed class FIDPrinterPOPS : NECOPOPS
	{
		public FIDPrinterPOPS()
			: base(typeof(PrinterClass))
		{ }

		protected override void DoInit()
		{
			const string PropName_Orientation = "Orientation";
			// Orientation is the only options control in this class, and no choices are added to
			// it in this method.
			POPForOptionsInput_Rdo POP_Orientation = new POPForOptionsInput_Rdo();
			POP_Orientation.LanguageResource = NewCommonLangRes(LangMessageID.ReportPrintOrientation);
			Add(PropName_Orientation, POP_Orientation);

			const string PropName_PrintCaption = "PrintCaption";
			// Each key is a plain string, so the compiler does not tie it to any PrinterClass
			// member; a rename on either side has to be made by hand.
			POPForInput_Chk POP_PrintCaption = new POPForInput_Chk();
			POP_PrintCaption.LanguageResource = NewCommonLangRes(LangMessageID.PrintReportCaption);
			Add(PropName_PrintCaption, POP_PrintCaption);

			const string PropName_PrintCompanyName = "PrintCompanyName";
			POPForInput_Chk POP_PrintCompanyName = new POPForInput_Chk();
			POP_PrintCompanyName.LanguageResource = NewCommonLangRes(LangMessageID.PrintCompanyName);
			Add(PropName_PrintCompanyName, POP_PrintCompanyName);

			const string PropName_PrintTimeStamp = "PrintTimeStamp";
			POPForInput_Chk POP_PrintTimeStamp = new POPForInput_Chk();
			POP_PrintTimeStamp.LanguageResource = NewCommonLangRes(LangMessageID.PrintReportTimeStamp);
			Add(PropName_PrintTimeStamp, POP_PrintTimeStamp);

			const string PropName_PrintPageNumber = "PrintPageNumber";
			POPForInput_Chk POP_PrintPageNumber = new POPForInput_Chk();
			POP_PrintPageNumber.LanguageResource = NewCommonLangRes(LangMessageID.PrintReportPageNumber);
			Add(PropName_PrintPageNumber, POP_PrintPageNumber);
		}
	}
}
