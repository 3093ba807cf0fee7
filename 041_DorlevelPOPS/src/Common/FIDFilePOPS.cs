/*
 * Describes FileClass with one text input keyed "OutputContentType", added in the DoInit override.
 */
using Dorlevel.Core.UI;
using Dorlevel.Core;
using static Dorlevel.Database.DAL.FilterInputData;

namespace Dorlevel.POPS.Common
{
	public sealed class FIDFilePOPS : NECOPOPS
	{
		public FIDFilePOPS()
			: base(typeof(FileClass))
		{}

		protected override void DoInit()
		{
			const string PropName_OutputContentType = "OutputContentType";
			POPForInput_Txt POP_OutputContentType = new POPForInput_Txt();
			// This label uses the two-argument LanguageResource with the ReportFile group, not the
			// NewCommonLangRes helper that the other report descriptors use.
			POP_OutputContentType.LanguageResource = new LanguageResource(LangMessageIDs.ReportFile, LangMessageID.OutputContentType);
			Add(PropName_OutputContentType, POP_OutputContentType);
		}
	}
}
