using Dorlevel.Core.UI;
using System;

namespace Dorlevel.WEB.WebForms.Core.Cash
{
    /// <summary>
    /// CashInfoManager sayfasında bulunan Info tipinde olup, CashInfo detay kontrolünde olmayan kontroller için implemente edilmelidir.
    /// </summary>
    public interface ICekSenInfoUserControl : IInfoControl
    {
        /// <summary>
        /// Binds by a ScNo value, unlike the manager control's parameterless BindData.
        /// </summary>
        void BindData(String ScNo);
        String GetCodeId { get; }
    }
}
