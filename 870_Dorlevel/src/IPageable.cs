/*
 * Contract for objects that draw themselves, given one untyped argument.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;

public interface IPageable
{
    void DrawControl(object fcomment);
}
