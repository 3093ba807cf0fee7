// Control fields of the code-behind, from its markup DBForeignKeyError.ascx.
public partial class DBForeignKeyErrorUserControl {
    protected global::System.Web.UI.WebControls.Image warn;
    protected global::System.Web.UI.WebControls.Literal lblExcMessage;
    protected global::System.Web.UI.WebControls.Literal lblClass;
    protected global::System.Web.UI.WebControls.Literal lblCode;
    protected global::System.Web.UI.WebControls.Literal lblSource;
    protected global::System.Web.UI.WebControls.Literal lblState;
    protected global::System.Web.UI.WebControls.Literal lblServer;
    protected global::System.Web.UI.WebControls.Literal lblProcedure;
    protected global::System.Web.UI.WebControls.Literal lblLineNumber;
}
