namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Same sender-and-args shape, but takes ChangingViewEventArgs as its data instead.
    /// </summary>
    public delegate void OnChangingViewHandler(object sender, ChangingViewEventArgs e);
}
