/*
 * Extends the transaction row for UI use with a settable virtual balance at index 110 and an
 * image-button column tied to INCKEYNO.
 */
using System;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable]
    [NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STHAR_EKR", "STHAR_EKR", new int[] { 1020 })]
    public class UIStHarEkrDAL : StHarEkrDAL
    {
        [NECODALProperty(110, "CLC_BAKIYE", IsVirtual = true)]
        public double Balance
        {
            get { return base.GetFieldDoubleValue(110); }
            set { base.SetFieldValue(110, value); }
        }

        // Index 150 is above the 100 to 110 used for this class's data fields.
        [ImgButtonExpression(150, "SELECTTRANSACTION",
        "'NImages/go.png'",
        "'SELECTTRANSACTION'", "INCKEYNO")]
        public string SelectTransaction
        {
            get { return string.Empty; }
        }
    }


}
