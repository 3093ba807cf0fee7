namespace Dorlevel.Core.UI
{
    /// <summary>
    /// An input field edited with a check box (a yes/no option).
    /// </summary>
    public class POPForInput_Chk : NECOPOPForInput
    {
        public POPForInput_Chk()
            : base()
        {
        }
    }
}
