/*
 * Adds an OpenCustomer action that redirects the current response to a customer page. It registers
 * the action after the inherited entries.
 */
using System.Collections.Generic;
using Dorlevel.WEB;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Packages;
using Dorlevel.Database;
using System.Web;

namespace Dorlevel.WEB.Actions
{
    public class TSGlobalActions : CommonGlobalActions
    {
        public void OpenCustomer()
        {
            HttpContext.Current.Response.Redirect("nptemelset/customer/CustomerCode_3.aspx");
        }

        protected override void DoPrepareActionsData(IBusinessControlContainer cc, Dictionary<string, UIActionData> collection)
        {
            base.DoPrepareActionsData(cc, collection);
            // The key matches the method name, so the executer's lookup by action Id can invoke
            // it.
            AddCollection(collection, "OpenCustomer", (CaptionResource)"Test", (CaptionResource)"Cari kart ekranı");
        }
    }
}
