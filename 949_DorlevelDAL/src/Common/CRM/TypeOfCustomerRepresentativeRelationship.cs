namespace Dorlevel.DAL.Common.CRM
{
    /// <summary>
    /// Code types (KODTURU) of a customer representative record: what the record's code (KOD)
    /// names. The values are the ones stored in the table; 8 (free relation, CARIILISKI) is read
    /// by its number. The general code names no code and stands for every customer.
    /// </summary>
    public enum TypeOfCustomerRepresentativeRelationship : byte
    {
        CariKodu = 1,
        AnaGrupKodu = 2,
        OzelKod1 = 3,
        OzelKod2 = 4,
        OzelKod3 = 5,
        OzelKod4 = 6,
        OzelKod5 = 7,
        GenelKodu = 9
    }
}
