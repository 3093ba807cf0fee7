namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Follows the sender-and-args shape, so any matching method can subscribe here.
    /// </summary>
    public delegate void OnActivatingViewHandler(object sender, ActivatingViewEventArgs e);
}
