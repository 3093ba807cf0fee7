/*
 * Registers eight checkboxes on ScaleClass in DoInit, each labelled through NewCommonLangRes; the
 * class has no text or option inputs. Several keys differ from their message ids, which matters
 * when you trace a label back to its setting.
 */
using Dorlevel.Core.UI;
using static Dorlevel.Database.DAL.FilterInputData;

namespace Dorlevel.POPS.Common
{
	public sealed class FIDScalePOPS : NECOPOPS
	{
		public FIDScalePOPS()
			: base(typeof(ScaleClass))
		{ }

		protected override void DoInit()
		{
			const string PropName_Quantity = "Quantity";
			POPForInput_Chk POP_Quantity = new POPForInput_Chk();
			POP_Quantity.LanguageResource = NewCommonLangRes(LangMessageID.Quantity);
			Add(PropName_Quantity, POP_Quantity);

			const string PropName_Ratio = "Ratio";
			POPForInput_Chk POP_Ratio = new POPForInput_Chk();
			POP_Ratio.LanguageResource = NewCommonLangRes(LangMessageID.Ratio);
			Add(PropName_Ratio, POP_Ratio);

			const string PropName_Amount = "Amount";
			POPForInput_Chk POP_Amount = new POPForInput_Chk();
			POP_Amount.LanguageResource = NewCommonLangRes(LangMessageID.Amount);
			Add(PropName_Amount, POP_Amount);

			const string PropName_CurAmount = "CurAmount";
			POPForInput_Chk POP_CurAmount = new POPForInput_Chk();
			// The key CurAmount is labelled with AmountInDovizUnit, so the key and the message id
			// do not share a name.
			POP_CurAmount.LanguageResource = NewCommonLangRes(LangMessageID.AmountInDovizUnit);
			Add(PropName_CurAmount, POP_CurAmount);

			const string PropName_FirmCurAmount = "FirmCurAmount";
			POPForInput_Chk POP_FirmCurAmount = new POPForInput_Chk();
			// FirmCurAmount likewise maps to AmountInFirmDovizUnit.
			POP_FirmCurAmount.LanguageResource = NewCommonLangRes(LangMessageID.AmountInFirmDovizUnit);
			Add(PropName_FirmCurAmount, POP_FirmCurAmount);

			const string PropName_Price = "Price";
			POPForInput_Chk POP_Price = new POPForInput_Chk();
			POP_Price.LanguageResource = NewCommonLangRes(LangMessageID.Price);
			Add(PropName_Price, POP_Price);

			const string PropName_FX = "FX";
			POPForInput_Chk POP_FX = new POPForInput_Chk();
			POP_FX.LanguageResource = NewCommonLangRes(LangMessageID.FX);
			Add(PropName_FX, POP_FX);

			const string PropName_CurPrice = "CurPrice";
			POPForInput_Chk POP_CurPrice = new POPForInput_Chk();
			// CurPrice maps to PriceInDovizUnit. All three keys that start with Cur or FirmCur use
			// message ids that contain DovizUnit.
			POP_CurPrice.LanguageResource = NewCommonLangRes(LangMessageID.PriceInDovizUnit);
			Add(PropName_CurPrice, POP_CurPrice);
		}
	}
}
