namespace Dorlevel.Database.DAL.CustomForms
{
    /// <summary>
    /// A data manager driven by a custom form definition; the data source hands the form in
    /// before the manager is used.
    /// </summary>
    public interface ICustomFormProps
    {
        CustomForm CustomForm { get; set; }
    }
}
