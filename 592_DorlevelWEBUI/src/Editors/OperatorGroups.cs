namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Operator list a search field offers, chosen from the field's data type; None offers none.
    /// </summary>
    public enum OperatorGroups
    {
        None,
        Textual,
        Numerical,
        DateTime,
        YesNo
    }
}
