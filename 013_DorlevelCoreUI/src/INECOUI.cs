namespace Dorlevel.Core.UI
{
    /// <summary>
    /// What every screen description (BaseNECOUI) tells: the business object it works on and its
    /// caption.
    /// </summary>
    public interface INECOUI
    {
        string BusinessObjectTypeName { get; }
        LanguageResource Caption { get; }
    }
}
