using System.Web.Security;
using Dorlevel.Framework;
using Dorlevel.WEB.Framework;
using Dorlevel.WEB.UI;

public partial class Header : BWFMasterPageHeaderBase
{
}
