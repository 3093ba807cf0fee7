namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Field ids of the computed customer columns CaSabitExtendDAL reads; they follow CA_SABIT_COLUMN.
    /// </summary>
    public enum CA_SABIT_CUSTOM_COLUMN
    {
        ENTITYBRANCH_AVAIL = 82
    }
}
