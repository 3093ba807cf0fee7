namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Marker of the standard system column interfaces of a DAL (insert/update owner and date,
    /// branch ...); DontForceSystemFieldValueAttribute and the DAL validations accept only its
    /// sub types.
    /// </summary>
    public interface IDALSystemFields
    {
    }
}
