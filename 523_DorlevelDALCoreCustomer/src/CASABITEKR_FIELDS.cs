namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Field ids of the looked-up description columns of CASABITEKR and of the grid button columns
    /// of its UI classes. They follow CA_SABIT_CUSTOM_COLUMN, since these classes derive from
    /// CaSabitExtendDAL and share its ids.
    /// </summary>
    public enum CASABITEKR_FIELDS
    {
        CLC_ULKEADI = 83,
        CLC_KOSULACIKLAMA,
        CLC_PLASIYERACIKLAMA,
        CLC_TAKVIMACIKLAMA,
        CLC_FIATGRUPACIKLAMA,
        CLC_KURFARKIALACAKHES,
        CLC_KURFARKIBORCHES,
        CLC_MUHHESABI,
        CLC_ULUSALKURADI,
        CLC_KURADI,
        CLC_GRUPKODACIKLAMA,
        CLC_KOD1ACIKLAMA,
        CLC_KOD2ACIKLAMA,
        CLC_KOD3ACIKLAMA,
        CLC_KOD4ACIKLAMA,
        CLC_KOD5ACIKLAMA,
        SELECTCUSTOMER,
        SHOWTRANSACTIONS
    }
}
