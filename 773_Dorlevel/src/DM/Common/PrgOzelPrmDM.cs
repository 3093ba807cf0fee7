/*
 * Answers settings questions from the custom parameters. Each method opens its own FrBridgeGlobal,
 * looks up one group and name with FindGrpVal, and disposes the bridge before returning. Four
 * checks return the negation of the lookup, so a set parameter turns that feature off.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Common;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Common
{
	public partial class PrgOzelPrmDM
	{
		// Ortak (standart/segmentsiz) şube ve işletme şartının olduğu parametreyi detayı.
		public bool IsCommonEntityBranch()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				// EntityBranchUtil.InitEntityBranch uses this result to decide when entity and
				// branch ids become -1.
				return frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("GENEL", "ISLETMEDESUBEDEORTAK");
			}
		}


		public bool CheckStateHasReturn()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				return frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("CEKSENET", "DURUMIADE");
			}
		}


		public bool CheckBFormIsVisible()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				return !frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "BFORMUDEKONTSERI");
			}
		}


		public bool CheckBFormIsChecked()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				return !frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("DEKONT", "BFORM_ISARETLI_GELMESIN");
			}
		}


		public bool CheckProductTransCanChange()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				return !frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("STOK", "URETHARDEG");
			}
		}


		public bool CheckGeneralDebitTransCanChange()
		{
			using (FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				return !frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("STOK", "GENDEKHARDEG");
			}
		}

		public bool CheckInvoiceActualDate()
		{
			using (Dorlevel.Forerunner.FrBridgeGlobal frBridgeGlobal = new FrBridgeGlobal())
			{
				// The string value is only compared when FindGrpVal reports the parameter. The
				// match with "E" is exact and case-sensitive, so "e" or "E " gives false.
				if (frBridgeGlobal.RCBasisClass.CustomParams.FindGrpVal("FATURA", "FIILITAR"))
					return frBridgeGlobal.RCBasisClass.CustomParams.get_GrpStrValue("FATURA", "FIILITAR") == "E";

				return false;
			}
		}

	}
}
