/*
 * Adds check and promissory-note number fields to the cash grid row, but all four are aliases that
 * read and write the inherited CreditCardNo. One stored string therefore backs every variant, and
 * only FxRatioDiff has a field slot of its own.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASAEKR", "KASAEKR", (int)FieldNames.Sequence)]
    [System.Runtime.InteropServices.Guid("F8A2D84B-0E9A-4434-AF13-5B47CBE54B52")]
    [RCDesc(0, "KASAEKR")]
    public class KasaCekSenEkrDAL : KasaGridDAL
    {
        #region Virtual fields

        /// <summary>
        /// Setting SCNO_MCek to "123" makes SCNO_BCek, SCNO_MSen, SCNO_BSen and CreditCardNo all
        /// return "123", because every getter and setter goes through the same property.
        /// </summary>
        [NECODALProperty((int)FieldNames.SCNO_MCek, "SCNO_MCEK", IsVirtual = true)]
        public string SCNO_MCek
        {
            get { return this.CreditCardNo; }
            set { this.CreditCardNo = value; }
        }

        [NECODALProperty((int)FieldNames.SCNO_BCek, "SCNO_BCek", IsVirtual = true)]
        public string SCNO_BCek
        {
            get { return this.CreditCardNo; }
            set { this.CreditCardNo = value; }
        }

        [NECODALProperty((int)FieldNames.SCNO_MSen, "SCNO_MSen", IsVirtual = true)]
        public string SCNO_MSen
        {
            get { return this.CreditCardNo; }
            set { this.CreditCardNo = value; }
        }

        [NECODALProperty((int)FieldNames.SCNO_BSen, "SCNO_BSen", IsVirtual = true)]
        public string SCNO_BSen
        {
            get { return this.CreditCardNo; }
            set { this.CreditCardNo = value; }
        }

        /// <summary>
        /// Unlike the aliases above, this value is kept under its own FieldNames id as a double.
        /// </summary>
        [NECODALProperty((int)FieldNames.FxRatioDiff, "FXRATIODIFF", IsVirtual = true)]
        public double FxRatioDiff
        {
            get { return GetFieldDoubleValue((int)FieldNames.FxRatioDiff); }
            set { SetFieldValue((int)FieldNames.FxRatioDiff, value); }
        }

        #endregion
    }
}
