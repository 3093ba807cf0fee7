using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.B2B.Reports
{
    /// <summary>
	/// This class is a data transfer class between Interface and Backend of 'B2B Urun Bakiyesi Listesi' (inherits IFDOfB2BBaseCustInv base class)
	/// </summary>
    [Serializable]
    public class IFDOfB2BInvMaster : IFDOfB2BBaseCustInv
    {
        public string ItemCode { get { return this.GetValue<string>("ItemCode"); } set { this.SetValue<string>("ItemCode", value); } }
        public string ManufacturerCode { get { return this.GetValue<string>("ManufacturerCode"); } set { this.SetValue<string>("ManufacturerCode", value); } }
        /// <summary>
        /// Only the byte is kept in the bag. BalanceStatus below is computed from it on each read
        /// and converted back to it on each write.
        /// </summary>
        public byte BalanceStatusAsByte { get { return this.GetValue<byte>("BalanceStatusAsByte"); } set { this.SetValue<byte>("BalanceStatusAsByte", value); } }

        public BalanceStatus BalanceStatus 
        {
            // Converts on every access, so setting BalanceStatusAsByte directly changes what this
            // getter returns.
            get { return (new DBBalanceStatus((byte)this.BalanceStatusAsByte).EnumValue); }
            set { this.BalanceStatusAsByte = (new DBBalanceStatus(value).ObjectValue); } 
        }

    }
}
