/*
 * Page code-behind that fills the parameters of two client openers from values in the budget and
 * component info grids, and registers a save action. CollectParam and CollectBudgetParam read
 * fields through the nested datagedInfo and datagridedit1 controls, and GetPageActions adds one
 * save button that runs Save() in the browser.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI.Part;

    public partial class BCRegistration : Page
    {
        #region Events
        protected void CollectParam(object sender, object CollectFor, EventArgs e)
        {
            // These lookups are chained directly, so both nested controls must exist in
            // RCBudgetInfo.
            ClOpener.Parameters.Add("PROJECT_CODE", RCBudgetInfo.FindControl("datagedInfo").FindControl("datagridedit1").Find("PROJECT_CODE") );
            ClOpener.Parameters.Add("BUDGET_ID", RCBudgetInfo.FindControl("datagedInfo").FindControl("datagridedit1").Find("BUDGET_ID"));

            // COMPONENT_TYPE is added only when the component panel holds the grid; otherwise the
            // opener gets no such parameter.
            if(RCComponentInfo.FindControl("datagedInfo")!= null )
                ClOpener.Parameters.Add("COMPONENT_TYPE", RCComponentInfo.FindControl("datagedInfo").FindControl("datagridedit1").Find("COMPONENT_TYPE"));

            // REPORT_ID comes from the CollectFor argument through ToString.
            ClOpener.Parameters.Add("REPORT_ID", CollectFor.ToString());
        }
        protected void CollectBudgetParam(object sender, object CollectFor, EventArgs e)
        {
            ClBudgetOpener.Parameters.Add("BUDGET_ID", RCBudgetInfo.FindControl("datagedInfo").FindControl("datagridedit1").Find("BUDGET_ID"));
            // PAGEON is always sent as the fixed value Edit.
            ClBudgetOpener.Parameters.Add("PAGEON", "Edit");
        }

        #region 1. Sayfa Actionlari
        protected void GetPageActions(object sender, System.EventArgs e)
        {
            //Kaydet   
            PageAction save = new PageAction();
            save.PageID = this.ID;
            // The action is bound to the DPCompReg part.
            save.PartID = DPCompReg.ID;
            save.Name = "oSave";
            save.Text = LangSys.GetMessage("PartSaveButton");
            save.Visible = true;
            save.Type = PageAction.ActionType.SAVE;
            // Clicking runs the client-side Save() function.
            save.ClientItemClick = "Save();";
            PageActions.ActionSettings.Add(save);

        }
        #endregion
        #endregion
}
