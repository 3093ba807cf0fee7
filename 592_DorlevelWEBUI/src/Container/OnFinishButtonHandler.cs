namespace Dorlevel.WEB.UI.Container
{
    /// <summary>
    /// Subscribers receive WizardFinishEventArgs, while the sender is typed only as object.
    /// </summary>
    public delegate void OnFinishButtonHandler(object sender, WizardFinishEventArgs e);
}
