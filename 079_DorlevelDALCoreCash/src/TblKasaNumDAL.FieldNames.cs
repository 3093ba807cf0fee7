namespace Dorlevel.DAL.Core.Cash
{
    public partial class TblKasaNumDAL
    {
        public enum FieldNames
        {
            MasterCode,
            IO,
            Type,
            VoucherID
        }

        /// <summary>
        /// Key fields of the numbering table: one counter row for each cash desk, IO and TIP, as
        /// KasaNumDM's update reads it.
        /// </summary>
        public enum KeyNames
        {
            Primary = FieldNames.MasterCode,
            IOTipKasaMasterCode = FieldNames.IO,
            IOTipVoucherID = FieldNames.Type
        }
    }
}
