namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// How an RCAjaxPanel lays out: hidden, fitted to its content, or scrolled.
    /// </summary>
    public enum RCPanelDrawStyle
    {
        rcpDsNone,
        rcpDsAutoFit,
        rcpDsScroll
    }
}
