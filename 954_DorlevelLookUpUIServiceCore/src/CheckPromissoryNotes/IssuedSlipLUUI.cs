/*
 * Lookup screens for check and promissory note slips. The generic IssuedSlipLUUI sets the caption,
 * the five grid columns and the default sort by SlipNo, and each concrete class binds that setup
 * to one POPS type. The Giro, Collection and Guarantee variants also override GridFilters to keep
 * only rows whose SC_YERI column equals one fixed code. The received-slip classes derive from
 * ReceivedSlipLUUI instead.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.LookUpUIService.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using System.Collections.Generic;

namespace Dorlevel.LookUpUIService.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Verilen Senetlerin verildiği senet hareket formuna veri getirmek için
    /// lookup'dan seçilen verileri sabit değerlerle birlikte response document oluşturup gönderir.
    /// </summary>
    public abstract class IssuedSlipLUUI<gtPOPS> : LookupUI<gtPOPS> where gtPOPS : UIBordroMasPOPS
    {
        #region Methods

        /// <summary>
        /// Verilen düzenlenmiş senetler.
        /// </summary>
        /// <returns>LanguageResource</returns>
        public override LanguageResource GetCaption()
        {
            // The caption comes from the LanguageResource keyed by these two numbers, not from a
            // literal string.
            return new LanguageResource(9, 175);
        }

        /// <summary>
        /// Gridde hangi kolonların listeleneceği.
        /// </summary>
        public override IEnumerable<NECOPOP> GridColumns
        {
            get
            {
                // Being an iterator, this body runs again on every enumeration, so the NECOPOPS
                // lookups happen when the grid reads the columns, in this order, not when the
                // lookup is built.
                yield return NECOPOPS["SlipNo"];
                yield return NECOPOPS["Issued_Date"];
                yield return NECOPOPS["IssuedToAsString"];
                yield return NECOPOPS["IssuedToNameAsString"];
                yield return NECOPOPS["SlipCompleted"];
            }
        }

        /// <summary>
        /// Lookup açıldığında gridde default sıralama hangi kolonlara göre
        /// yapylacaksa onun posunu döndürür.
        /// </summary>
        public override IEnumerable<NECOPOP> GridOrderColumns
        {
            get
            {
                // The initial sort uses only SlipNo.
                yield return NECOPOPS["SlipNo"];
            }
        }

        #endregion
    }

    /// <summary>
    /// Adds no overrides, so it behaves exactly as ReceivedSlipLUUI does for this POPS type.
    /// </summary>
    public class CusCheckReceivedSlipLUUI : ReceivedSlipLUUI<UIBordroMasMcekReceivedLUPOPS>
    {

    }

    /// <summary>
    /// Has no GridFilters override, so it lists issued check slips of every SC_YERI code.
    /// </summary>
    public class CusCheckIssuedSlipLUUI : IssuedSlipLUUI<UIBordroMasMcekIssuedLUPOPS>
    {

    }

    public class CusCheckIssuedGiroSlipLUUI : IssuedSlipLUUI<UIBordroMasMcekIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Each read builds a new condition that passes only rows with SC_YERI equal to
                // "C".
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "C");
            }
        }
    }

    public class CusCheckIssuedCollectionSlipLUUI : IssuedSlipLUUI<UIBordroMasMcekIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Same as the Giro class, but keeps only rows with SC_YERI equal to "T".
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "T");
            }
        }
    }

    public class CusCheckIssuedGuaranteeSlipLUUI : IssuedSlipLUUI<UIBordroMasMcekIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                // Keeps only rows with SC_YERI equal to "E".
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "E");
            }
        }
    }

    public class CusPNoteReceivedSlipLUUI : ReceivedSlipLUUI<UIBordroMasMsenReceivedLUPOPS>
    {

    }

    /// <summary>
    /// The promissory-note classes repeat the check classes with the same SC_YERI codes, over
    /// UIBordroMasMsenIssuedLUPOPS.
    /// </summary>
    public class CusPNoteIssuedSlipLUUI : IssuedSlipLUUI<UIBordroMasMsenIssuedLUPOPS>
    {

    }

    public class CusPNoteIssuedGiroSlipLUUI : IssuedSlipLUUI<UIBordroMasMsenIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "C");
            }
        }
    }

    public class CusPNoteIssuedCollectionSlipLUUI : IssuedSlipLUUI<UIBordroMasMsenIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "T");
            }
        }
    }

    public class CusPNoteIssuedGuaranteeSlipLUUI : IssuedSlipLUUI<UIBordroMasMsenIssuedLUPOPS>
    {
        public override SQLFilter GridFilters
        {
            get
            {
                return new SQLCondition("SC_YERI", SQLOperator.Equal, "E");
            }
        }
    }

    /// <summary>
    /// These two classes add no filter; they differ from the others only in their POPS type.
    /// </summary>
    public class CompCheckIssuedSlipLUUI : IssuedSlipLUUI<UIBordroMasBcekIssuedLUPOPS>
    {

    }

    public class CompPNoteIssuedSlipLUUI : IssuedSlipLUUI<UIBordroMasBsenIssuedLUPOPS>
    {

    }
}
