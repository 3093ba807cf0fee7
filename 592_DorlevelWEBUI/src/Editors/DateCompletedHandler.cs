namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Returns the client script run when the date of an RCDateTimeEdit is completed.
    /// </summary>
    public delegate string DateCompletedHandler();
}
