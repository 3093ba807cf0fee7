namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Base of the clickable grid fields (button, image button, hyperlink, HTML). The
    /// ActionPropName attributes of a subclass name the XDoc nodes its column carries.
    /// </summary>
    public abstract class NECOPOPForActions : NECOPOP
    {
        protected NECOPOPForActions()
            : base()
        {
        }
    }
}
