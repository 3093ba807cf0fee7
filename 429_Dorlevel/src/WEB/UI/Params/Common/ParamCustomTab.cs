using System.Web.UI;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core.UI;

namespace Dorlevel.WEB.UI.Params.Common
{
    public class ParamCustomTab : ParamTab
    {
        /// <summary>
        /// Verilen Source URL'sine göre Türetilmiş yapı ile design time aşamasında
        /// hazırlanmış UserControl'ü çizer - Türetilmiş sınıf hazırlanırken
        /// içerisine gelen User Control'ün IParamBaseUserControl interface'ini desteklediğinden
        /// emin olunması gerekmektedir.
        /// </summary>
        /// <returns>Çizilen kumanda topluluğu</returns>
        protected override Control GetControls()
        {
            // Source is a user control path, resolved against this control. The loaded control
            // must implement IParamBaseUserControl, or nothing is drawn.
            return Page.LoadControl(ResolveUrl(Source));
        }
    }
}
