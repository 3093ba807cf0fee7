public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid : System.Web.UI.UserControl
{
}
