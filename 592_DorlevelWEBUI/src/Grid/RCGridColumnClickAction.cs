namespace Dorlevel.WEB.UI.Grid
{
    /// <summary>
    /// What a click on a column header of a grid does.
    /// </summary>
    public enum RCGridColumnClickAction
    {
        ccaNone,
        ccaSelectSingle,
        ccaSelectMulti,
        ccaSortSingle,
        ccaSortMulti
    }
}
