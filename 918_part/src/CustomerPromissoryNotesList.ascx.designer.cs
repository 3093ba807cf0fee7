public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPromissoryNotesList
{
    protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
}
