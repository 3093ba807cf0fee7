namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// Layout of an RCGrid; numbered like the grid's ViewType, which it is cast to.
    /// </summary>
    public enum RCGridViewtype
    {
        rgvtFlat = 1,
        rgvtHierarchical = 2
    }
}
