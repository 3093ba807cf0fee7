namespace Dorlevel.DAL.Core.Inventory
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Item transaction lines as the invoice screens show them (view UISTHAR, the member name the
    /// invoice item part asks for). The columns come from StHarDAL; the key is INCKEYNO (1020).
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UISTHAR", "UISTHAR", 1020)]
    public class UIStHarDAL : StHarDAL
    {
        /// <summary>
        /// Display columns of the view (names as UISIPATRA and the CRM item view give them). The slots
        /// start at 300, clear of the base slots 0 to 84 and 1010 to 1020.
        /// </summary>
        [NECODALProperty(300, "STOK_ADI")]
        public string ItemName
        {
            get { return base.GetFieldStringValue(300); }
            set { base.SetFieldValue<string>(300, value); }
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

        [NECODALProperty(303, "CLC_OLCUBIRIMADI")]
        public string UnitOfMeasureName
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

        [NECODALProperty(305, "CLC_PROJEADI")]
        public string ProjectName
        {
            get { return base.GetFieldStringValue(305); }
            set { base.SetFieldValue<string>(305, value); }
        }
    }
}
