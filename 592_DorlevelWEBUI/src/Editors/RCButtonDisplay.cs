namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Where the custom button of an RCButtonEdit shows. Numbered like
    /// Infragistics.WebUI.WebDataInput.ButtonDisplay, since RCButtonEdit.ButtonDisplay maps the two by value.
    /// </summary>
    public enum RCButtonDisplay
    {
        None = 0,
        onRight = 1
    }
}
