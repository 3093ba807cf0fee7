namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Handlers get GettingRedirectUrlArgs, and the untyped sender must be cast before use.
    /// </summary>
    public delegate void OnGettingRedirectUrlHandler(object sender, GettingRedirectUrlArgs e);
}
