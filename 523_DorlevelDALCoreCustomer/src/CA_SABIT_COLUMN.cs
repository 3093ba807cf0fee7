namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Field ids of the customer table columns that TblCaSabitExtendDAL adds to TblCaSabitDAL. They
    /// start after the last id TblCaSabitDAL uses (76), so the two sets never share an id.
    /// </summary>
    public enum CA_SABIT_COLUMN
    {
        CARI_TEL2 = 77,
        CARI_TEL3,
        FAX2,
        GSM1,
        GSM2
    }
}
