using System.Web.UI;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Data;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Page'ler üzerindeki Survey Answer Interface'leri için Base olmak üzere kullanılır.
    /// Pageler üzerindeki Survey Answer Interface'leriniz bu interface'den kalıtım almalıdır. Aksi halde SurveyAnswerPage sayfasından görüntülenmez.
    /// </summary>
    public interface ISurveyAnswer
    {
        /// <summary>
        /// SetUI is the only member that receives survey data; ClearUI and DrawUI take no
        /// arguments.
        /// </summary>
        void SetUI(CRMANKDAL CRMAnketDAL, TBLCRMANKICERIKEDAL ContentInfoEDAL);
        void ClearUI();
        void DrawUI();
    }
}
