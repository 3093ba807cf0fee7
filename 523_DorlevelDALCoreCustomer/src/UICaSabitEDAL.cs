using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// This DAL class contains UI expressions for CaSabitEDAL
    /// </summary>
    public class UICaSabitEDAL : CaSabitEDAL
    {
        #region UI Expressions

        /// <summary>
        /// This expression draws a ImageButton named 'SelectCustomer'
        /// For selecting a customer.
        /// </summary>
        [ImgButtonExpression(150, "SELECTCUSTOMER", "'NImages/go.png'", "'SELECTCUSTOMER'", "CARI_KOD")]
        public string SelectCustomer
        {
            // Always empty; the image, the command name SELECTCUSTOMER and the CARI_KOD argument
            // come from the attribute.
            get { return string.Empty; }
        }

        /// <summary>
        /// This expression draws a ImageButton named 'ShowTransactions'
        /// For using ShowTransactions interface.
        /// </summary>
        [ImgButtonExpression(151, "SHOWTRANSACTIONS", "'NImages/go.png'", "'SHOWTRANSACTIONS'", "CARI_KOD")]
        public string ShowTransactions
        {
            // Same image as SelectCustomer, so only the command name tells the two buttons apart.
            get { return string.Empty; }
        }

        #endregion
    }
}
