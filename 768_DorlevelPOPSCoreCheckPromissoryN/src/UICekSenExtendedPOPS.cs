/*
 * Extends the UICekSenPOPS entry set that every check and note screen in this namespace inherits.
 * Its DoInit first runs the base initialization. It then relabels the existing PlaceCodeAsString
 * entry and adds fifteen new NECOPOPForDAL entries, each marked as a dynamic component and given a
 * language resource. Only four of them get an OrderIndex. Subclasses call base.DoInit before
 * looking up or relabelling entries, so anything added here is already in place when they run.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;

namespace Dorlevel.POPS.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Abstract: the concrete subclass chooses the DAL type, and this constructor only forwards it
    /// to UICekSenPOPS.
    /// </summary>
    public abstract class UICekSenExtendedPOPS : UICekSenPOPS
    {
        public UICekSenExtendedPOPS(Type DALType)
            : base(DALType)
        { }
        protected override void DoInit()
        {
            // Must come first, because PlaceCodeAsString is looked up rather than created here.
            base.DoInit();
            #region PlaceCodeAsString
            // PlaceCodeAsString is the only entry this method modifies instead of creating. The
            // unchecked as-cast requires it to be a NECOPOPForDAL once the base initialization has
            // run.
            NECOPOPForDAL popPlaceCodeAsString = this["PlaceCodeAsString"] as NECOPOPForDAL;
            popPlaceCodeAsString.LanguageResource = new LanguageResource(9, 516);
            #endregion

            #region ReceivedFromNameAsString
            NECOPOPForDAL popReceivedFromNameAsString = new NECOPOPForDAL();
            popReceivedFromNameAsString.LanguageResource = new LanguageResource(9, 605);
            popReceivedFromNameAsString.IsDynamicComponent = true;
            // OrderIndex is set only on ReceivedFromNameAsString (16), IssuedToNameAsString (18),
            // SalesManDescription (38) and ProjectDescription (40). The other new entries keep
            // their default.
            popReceivedFromNameAsString.OrderIndex = 16;
            this.Add("ReceivedFromNameAsString", popReceivedFromNameAsString);
            #endregion

            #region IssuedToNameAsString
            NECOPOPForDAL popIssuedToNameAsString = new NECOPOPForDAL();
            popIssuedToNameAsString.LanguageResource = new LanguageResource(9, 608);
            popIssuedToNameAsString.IsDynamicComponent = true;
            popIssuedToNameAsString.OrderIndex = 18;
            this.Add("IssuedToNameAsString", popIssuedToNameAsString);
            #endregion

            #region WeightedDay
            NECOPOPForDAL popWeightedDay = new NECOPOPForDAL();
            // The resource pairs here use first numbers 9, 14 and 5. They are taken as given and
            // differ from entry to entry.
            popWeightedDay.LanguageResource = new LanguageResource(14, 629);
            popWeightedDay.IsDynamicComponent = true;
            this.Add("WeightedDay", popWeightedDay);
            #endregion

            #region WeightedTotal
            NECOPOPForDAL popWeightedTotal = new NECOPOPForDAL();
            popWeightedTotal.LanguageResource = new LanguageResource(9, 707);
            popWeightedTotal.IsDynamicComponent = true;
            this.Add("WeightedTotal", popWeightedTotal);
            #endregion

            #region RiskLimit
            NECOPOPForDAL popRiskLimit = new NECOPOPForDAL();
            popRiskLimit.LanguageResource = new LanguageResource(5, 333);
            popRiskLimit.IsDynamicComponent = true;
            this.Add("RiskLimit", popRiskLimit);
            #endregion

            #region Balance
            NECOPOPForDAL popBalance = new NECOPOPForDAL();
            popBalance.LanguageResource = new LanguageResource(9, 233);
            popBalance.IsDynamicComponent = true;
            this.Add("Balance", popBalance);
            #endregion

            #region RiskRemain
            NECOPOPForDAL popRiskRemain = new NECOPOPForDAL();
            popRiskRemain.LanguageResource = new LanguageResource(5, 1281);
            popRiskRemain.IsDynamicComponent = true;
            this.Add("RiskRemain", popRiskRemain);
            #endregion

            #region Notes1
            NECOPOPForDAL popNotes1 = new NECOPOPForDAL();
            popNotes1.LanguageResource = new LanguageResource(14, 677);
            popNotes1.IsDynamicComponent = true;
            this.Add("Notes1", popNotes1);
            #endregion

            #region ExchDiffAndAmount
            NECOPOPForDAL popExchDiffAndAmount = new NECOPOPForDAL();
            popExchDiffAndAmount.LanguageResource = new LanguageResource(14, 687);
            popExchDiffAndAmount.IsDynamicComponent = true;
            this.Add("ExchDiffAndAmount", popExchDiffAndAmount);
            #endregion

            #region ProjectDescription
            NECOPOPForDAL popProjectDescription = new NECOPOPForDAL();
            popProjectDescription.LanguageResource = new LanguageResource(9, 894);
            popProjectDescription.IsDynamicComponent = true;
            // ProjectDescription (40) is added before SalesManDescription (38), so the order of
            // addition here does not follow OrderIndex.
            popProjectDescription.OrderIndex = 40;
            this.Add("ProjectDescription", popProjectDescription);
            #endregion

            #region SalesManDescription
            NECOPOPForDAL popSalesManDescription = new NECOPOPForDAL();
            popSalesManDescription.LanguageResource = new LanguageResource(9, 1181);
            popSalesManDescription.IsDynamicComponent = true;
            popSalesManDescription.OrderIndex = 38;
            this.Add("SalesManDescription", popSalesManDescription);
            #endregion

            #region CheckBank
            NECOPOPForDAL popCheckBank = new NECOPOPForDAL();
            // CheckBank uses pair (9, 539), the same pair that CustomerCheckPOPS and both UIMCek
            // subclasses assign to ArrangedAt.
            popCheckBank.LanguageResource = new LanguageResource(9, 539);
            popCheckBank.IsDynamicComponent = true;
            this.Add("CheckBank", popCheckBank);
            #endregion

            #region FXName
            NECOPOPForDAL popFXName = new NECOPOPForDAL();
            popFXName.LanguageResource = new LanguageResource(9, 219);
            popFXName.IsDynamicComponent = true;
            this.Add("FXName", popFXName);
            #endregion

            #region IssuedToType
            // The local is named popIssuedToTypeAsString, but the key that counts is
            // "IssuedToType". The next block separately registers "IssuedToTypeAsString".
            NECOPOPForDAL popIssuedToTypeAsString = new NECOPOPForDAL();
            popIssuedToTypeAsString.LanguageResource = new LanguageResource(9, 690);
            popIssuedToTypeAsString.IsDynamicComponent = true;
            this.Add("IssuedToType", popIssuedToTypeAsString);
            #endregion

            #region IssuedToTypeAsString
            NECOPOPForDAL popIssuedToTypeAsStr = new NECOPOPForDAL();
            // The IssuedToType and IssuedToTypeAsString entries share resource pair (9, 690).
            popIssuedToTypeAsStr.LanguageResource = new LanguageResource(9, 690);
            popIssuedToTypeAsStr.IsDynamicComponent = true;
            this.Add("IssuedToTypeAsString", popIssuedToTypeAsStr);
            #endregion
        }
    }
}
