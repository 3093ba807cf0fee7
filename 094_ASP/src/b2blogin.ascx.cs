using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;

using Dorlevel.Database;


/// <summary>
/// Returning false refuses login for this customer code.
/// </summary>
public delegate bool AllowLoginEventHandler(LogonDetail logonDetail, string customerCode);
/// <summary>
/// Void result, so handlers cannot cancel the login.
/// </summary>
public delegate void LoginOkEventHandler(LogonDetail logonDetail);
