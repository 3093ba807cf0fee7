/*
 * Builds the dictionary of UI action descriptions that a business control container offers.
 * GetActionsData makes an empty dictionary and hands it to the subclass hook DoPrepareActionsData,
 * which fills it through AddCollection. In CommonGlobalActions, each action id is the name of one
 * of its own public methods.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

namespace Dorlevel.WEB.Actions
{
    public abstract class GlobalActions : IActionDataContainer
    {
        protected abstract void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> collection);

        protected void AddCollection(Dictionary<string, UIActionData> collection, string id, CaptionResource grup, CaptionResource description)
        {
            // Uses indexer assignment, so a repeated id replaces the earlier entry instead of
            // throwing.
            collection[id] = new UIActionData(id) { Group = grup, Description = description };
        }
        

        #region IActionDataContainer Members

        public Dictionary<string, UIActionData> GetActionsData(IBusinessControlContainer cc)
        {
            // Creates a fresh dictionary on each call, so callers never share entries or see each
            // other's changes.
            Dictionary<string, UIActionData> result = new Dictionary<string, UIActionData>();
            DoPrepareActionsData(cc, result);
            return result;
        }

        #endregion
    }

    public class CommonGlobalActions : GlobalActions
    {
        public void SelamVer(Control parentControl, string mesaj)
        {
            WebModal.ShowWarning(parentControl, "Deneme mesaj", mesaj);
        }

        public void Yonlendir()
        {
            System.Web.HttpContext.Current.Response.Redirect("http://intranet.example/profile");
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> collection)
        {
            AddCollection(collection, "SelamVer", "Test", "Ekrana selam ver");

            // Yonlendir is offered only when the container's Common.Workplace parameter equals
            // true; SelamVer is always offered.
            if (cc.Parameters["Common.Workplace"].Equals(true))
                AddCollection(collection, "Yonlendir", "Test", "NDN sayfasını aç");
        }
    }

}
