namespace Dorlevel.Core.UI
{
    /// <summary>
    /// An input field bound to a DAL column.
    /// </summary>
    public class NECOPOPForDAL : NECOPOPForInput
    {
        public NECOPOPForDAL()
            : base()
        {
        }
    }
}
