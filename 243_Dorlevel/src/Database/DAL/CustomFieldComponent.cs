namespace Dorlevel.Database.DAL
{
    /// <summary>
    /// Editor a custom field is entered with (CustomField.Component); the custom field tables keep
    /// it as a byte (COMPONENTTIP).
    /// </summary>
    public enum CustomFieldComponent
    {
        Text,
        cfcCombobox,
        cfcOptionButton,
        Memo,
        CheckBox,
        TimeBox
    }
}
