using System.Web;

public partial class NUserControls_NPTemelSet_Cash_CashInfo : NObjectUserControlBase
{
}
