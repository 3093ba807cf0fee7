namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// An object whose columns or fields are extended at run time by the custom field definitions.
    /// </summary>
    public interface ICustomFields
    {
        void LoadCustomFields();
    }
}
