namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Returns the client script run when a date is chosen in an RCDateChooser.
    /// </summary>
    public delegate string DateChooserCompletedHandler();
}
