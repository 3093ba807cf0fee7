namespace Dorlevel.Core.UI
{
    /// <summary>
    /// An input field edited with a radio button list (one option of several).
    /// </summary>
    public class POPForOptionsInput_Rdo : NECOPOPForInput
    {
        public POPForOptionsInput_Rdo()
            : base()
        {
        }
    }
}
