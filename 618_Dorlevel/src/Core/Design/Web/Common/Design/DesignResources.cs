/*
 * Serializable holder for the text of a delete-warning dialog and of the delete, update, save and
 * cancel buttons. It only stores strings that callers set and has no logic.
 */
using System;
using System.Web;
using Dorlevel.WEB.WebForms.Common;
using Dorlevel.WEB.WebForms.Common.Design;

namespace Dorlevel.Core.Design.Web.Common.Design
{
    [Serializable]
    public class DesignResources
    {
        #region Warning Area
        public string DeleteWarning { get; set; }
        public string DeleteOkBtnCaption { get; set; }
        public string DeleteCancelBtnCaption { get; set; }
        public string DeleteWarnCaption { get; set; }
        #endregion

        public string DeleteBtnCaption { get; set; }
        public string UpdateBtnCaption { get; set; }
        public string SaveBtnCaption { get; set; }
        public string CancelBtnCaption { get; set; }
    }
}
