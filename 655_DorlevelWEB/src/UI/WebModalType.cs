/*
 * Modal dialog kinds: information, warning, error and question.
 */
using System.Web.UI;
using Dorlevel.Core;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace Dorlevel.WEB.UI
{
    public enum WebModalType
    {
        Information,
        Warning,
        Error,
        Question
    }
}
