/// <summary>
/// Holds the twelve protected controls the toolbar markup fills in: ten images, one search text box
/// and one search image. Each stays null until a derived builder assigns it.
/// </summary>
public class UserControls_toolbar : System.Web.UI.UserControl {
    protected System.Web.UI.WebControls.Image @file;
    protected System.Web.UI.WebControls.Image open;
    protected System.Web.UI.WebControls.Image save;
    protected System.Web.UI.WebControls.Image print;
    protected System.Web.UI.WebControls.Image undo;
    protected System.Web.UI.WebControls.Image redo;
    protected System.Web.UI.WebControls.Image refresh;
    protected System.Web.UI.WebControls.Image cut;
    protected System.Web.UI.WebControls.Image copy;
    protected System.Web.UI.WebControls.Image paste;
    protected System.Web.UI.WebControls.TextBox TextBox1;
    protected System.Web.UI.WebControls.Image searchikon;

    /// <summary>
    /// Empty, so loading adds nothing beyond building and rendering the child controls.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
    }
}
