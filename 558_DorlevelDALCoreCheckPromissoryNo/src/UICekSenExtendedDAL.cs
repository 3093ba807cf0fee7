/*
 * Adds read-only calculated columns over UICekSenBaseDAL: ids 70 to 83 through NECODALProperty
 * with CLC_ column names, and id 84 through RTMColumnExpression. No property has a setter, so this
 * class only reads these values and never sets them.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public abstract class UICekSenExtendedDAL : UICekSenBaseDAL
    {
        #region Properties
        /// <summary>
        /// Ids 70, 71, 81, 82 and 83 pass false and true as extra attribute arguments; the others
        /// give only an id and a column name.
        /// </summary>
        [NECODALProperty(70, "CLC_SC_VERENISIM", false, true)]
        public string ReceivedFromNameAsString { get { return GetFieldStringValue(70); } }

        [NECODALProperty(71, "CLC_SC_VERILENISIM", false, true)]
        public string IssuedToNameAsString { get { return GetFieldStringValue(71); } }

        /// <summary>
        /// WeightedDay is the only int here; the values at 73 to 76 and 78 are doubles.
        /// </summary>
        [NECODALProperty(72, "CLC_GUNU")]
        public int WeightedDay { get { return GetFieldIntegerValue(72); } }

        [NECODALProperty(73, "CLC_ADAT")]
        public double WeightedTotal { get { return GetFieldDoubleValue(73); } }

        [NECODALProperty(74, "CLC_RISKSINIRI")]
        public double RiskLimit { get { return GetFieldDoubleValue(74); } }

        [NECODALProperty(75, "CLC_BAKIYE")]
        public double Balance { get { return GetFieldDoubleValue(75); } }

        [NECODALProperty(76, "CLC_KALANRISK")]
        public double RiskRemain { get { return GetFieldDoubleValue(76); } }

        /// <summary>
        /// Notes1, ProjectDescription and SalesManDescription are strings without the extra
        /// attribute arguments the name columns carry.
        /// </summary>
        [NECODALProperty(77, "CLC_NOTLAR1")]
        public string Notes1 { get { return GetFieldStringValue(77); } }

        [NECODALProperty(78, "CLC_KURFARKI_TUTAR")]
        public double ExchDiffAndAmount { get { return GetFieldDoubleValue(78); } }

        [NECODALProperty(79, "CLC_PROJE_ACIKLAMA")]
        public string ProjectDescription { get { return GetFieldStringValue(79); } }

        [NECODALProperty(80, "CLC_CARIPLASIYER")]
        public string SalesManDescription { get { return GetFieldStringValue(80); } }

        [NECODALProperty(81, "CLC_BANKASI", false, true)]
        public string CheckBank { get { return GetFieldStringValue(81); } }

        [NECODALProperty(82, "CLC_FXNAME", false, true)]
        public string FXName { get { return GetFieldStringValue(82); } }

        [NECODALProperty(83, "CLC_SC_VERILENTIP", false, true)]
        public string IssuedToType { get { return GetFieldStringValue(83); } }

        /// <summary>
        /// Read with GetValue like the UICekSenLogDAL descriptions, not with a field accessor; its
        /// column name is IssuedToType's with an RTM_ prefix.
        /// </summary>
        [RTMColumnExpression(84, "RTM_CLC_SC_VERILENTIP")]
        public string IssuedToTypeAsString { get { return GetValue<string>(84); } }

        #endregion
    }
}
