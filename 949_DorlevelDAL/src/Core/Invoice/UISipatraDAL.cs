/*
 * Adds five UISIPATRA columns to the SipatraDAL order line: an item name, two calculated amounts
 * and two names. Each is read and written through the base field store by its slot. Their slots
 * start at 300, clear of the inherited line fields (0–84) and the standard columns (1010, 1020).
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Class representing a Sipatra.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UISIPATRA", "UISIPATRA", 1020)]
    public class UISipatraDAL : SipatraDAL
    {
        [NECODALProperty(300, "STOK_ADI")]
        public string ItemName
        {
            get { return base.GetFieldStringValue(300); }
            set { base.SetFieldValue(300, value); }
        }

        [NECODALProperty(301, "CALCULATEDAMOUNT")]
        public double CalculatedAmount
        {
            get { return base.GetFieldDoubleValue(301); }
            set { base.SetFieldValue<double>(301, value); }
        }

        [NECODALProperty(302, "CLC_DOVTOTAL")]
        public double FxCalculatedAmount
        {
            get { return base.GetFieldDoubleValue(302); }
            set { base.SetFieldValue<double>(302, value); }
        }

        /// <summary>
        /// A string slot separate from the inherited double Conversion in slot 12, so setting one
        /// does not change the other.
        /// </summary>
        [NECODALProperty(303, "CLC_CEVRIM")]
        public string ConversionName
        {
            get { return base.GetFieldStringValue(303); }
            set { base.SetFieldValue<string>(303, value); }
        }

        [NECODALProperty(304, "CLC_DOVISIM")]
        public string FxName
        {
            get { return base.GetFieldStringValue(304); }
            set { base.SetFieldValue<string>(304, value); }
        }
    }
}
