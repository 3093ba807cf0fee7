/*
 * Builds a POPS parameter set for a grid bound to UICaharDAL. The constructor passes that DAL type
 * to the CaharExtendedPOPS base. DoInit adds four NECOPOPForDAL entries with a LanguageResource
 * and an OrderIndex, then three action entries: one image button and two hyperlinks. Each action
 * is tied to a data column through DataColumnName.
 */
using Dorlevel.DAL.Core.Customer;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.POPS.Core.Customer
{
    /// <summary>
    /// Derives from CaharExtendedPOPS and fixes the DAL type at construction rather than through a
    /// generic argument.
    /// </summary>
    public class UICaharGridPOPS : CaharExtendedPOPS
    {
        #region Constructors

        /// <summary>
        /// Supplies typeof(UICaharDAL) to the base constructor, so every instance is bound to that
        /// DAL type.
        /// </summary>
        public UICaharGridPOPS()
            : base(typeof(Dorlevel.DAL.Core.Customer.UICaharDAL))
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs base.DoInit first, then adds the grid-specific entries.
        /// </summary>
        protected override void DoInit()
        {
            base.DoInit();

            // Each NECOPOPForDAL gets an explicit OrderIndex: 7 for DebitCredit and 10 for FXName.
            Dorlevel.Core.UI.NECOPOPForDAL drcr = new Dorlevel.Core.UI.NECOPOPForDAL();
            drcr.LanguageResource = new LanguageResource(5, 440);
            drcr.OrderIndex = 7;
            this.Add("DebitCredit", drcr);

            Dorlevel.Core.UI.NECOPOPForDAL exchange = new Dorlevel.Core.UI.NECOPOPForDAL();
            exchange.LanguageResource = new LanguageResource(5, 645);
            exchange.OrderIndex = 10;
            this.Add("FXName", exchange);

            // ProjectDescription (OrderIndex 36) is added before SalesmanDescription (OrderIndex
            // 34), so the OrderIndex values do not follow the order of the Add calls.
            Dorlevel.Core.UI.NECOPOPForDAL projectDesc = new Dorlevel.Core.UI.NECOPOPForDAL();
            projectDesc.LanguageResource = new LanguageResource(5, 1053);
            projectDesc.OrderIndex = 36;
            this.Add("ProjectDescription", projectDesc);

            Dorlevel.Core.UI.NECOPOPForDAL salesmanDesc = new Dorlevel.Core.UI.NECOPOPForDAL();
            salesmanDesc.LanguageResource = new LanguageResource(5, 388);
            salesmanDesc.OrderIndex = 34;
            this.Add("SalesmanDescription", salesmanDesc);

            // The image button's LanguageResource uses the single-argument constructor. Its
            // DataColumnName is "SHOWTRANSACTION", which differs in letter case from its key
            // "ShowTransaction".
            NECOPOPImgButtonAction ipopImgButtonAction = new NECOPOPImgButtonAction();
            ipopImgButtonAction.LanguageResource = new LanguageResource(3881);
            ipopImgButtonAction.DataColumnName = "SHOWTRANSACTION";
            this.Add("ShowTransaction", ipopImgButtonAction);

            // For each hyperlink action, DataColumnName matches the key it is added under.
            NECOPOPHyperlinkAction ipopHyperlinkAction = new NECOPOPHyperlinkAction();
            ipopHyperlinkAction.LanguageResource = new LanguageResource(5, 733);
            ipopHyperlinkAction.DataColumnName = "ShowAccountInfo";
            this.Add("ShowAccountInfo", ipopHyperlinkAction);

            // The hyperlink local is reassigned to a fresh NECOPOPHyperlinkAction, so
            // ShowTransactionDetail and ShowTransactionExtraInfo each get their own instance.
            ipopHyperlinkAction = new NECOPOPHyperlinkAction();
            ipopHyperlinkAction.LanguageResource = new LanguageResource(5, 735);
            ipopHyperlinkAction.DataColumnName = "ShowTransactionDetail";
            this.Add("ShowTransactionDetail", ipopHyperlinkAction);

            ipopHyperlinkAction = new NECOPOPHyperlinkAction();
            ipopHyperlinkAction.LanguageResource = new LanguageResource(5, 734);
            ipopHyperlinkAction.DataColumnName = "ShowTransactionExtraInfo";
            this.Add("ShowTransactionExtraInfo", ipopHyperlinkAction);
        }
        #endregion
    }
}
