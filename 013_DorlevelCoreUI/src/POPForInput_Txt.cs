namespace Dorlevel.Core.UI
{
    /// <summary>
    /// An input field edited with a free-text box.
    /// </summary>
    public class POPForInput_Txt : NECOPOPForInput
    {
        public POPForInput_Txt()
            : base()
        {
        }
    }
}
