/*
 * Hosts a paged grid and lists the detail-part flow it offers. After the base load, it sets 15
 * rows per page, gives the grid the UI object's columns and wires the cell button click. A click
 * opens the "DPartInfo" part with arguments taken from the button's command name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.Core.Common;
using Dorlevel.Core.UI;

[BWFModule(42)]
[BWFProgram(52)]
public partial class NUserControls_NPTemelSet_CRM_CRMCustRepresantRelGrid :
            Dorlevel.WEB.UserControls.Common.RCXGridUserControl<CustRepresantRelGridUI, CustRepresantRelPOPS>, Dorlevel.WEB.UI.Part.IDataFlow
{
#region WebDev Designer Methods

        protected System.Web.UI.HtmlControls.HtmlTableCell t;

        protected override void DoFormLoad(object sender, System.EventArgs e)
        {
            base.DoFormLoad(sender, e);

            ActiveDataSource.PageSize = 15;

            // The grid gets its own copy of the column list, so changes to the grid's list leave
            // the UI object's list unchanged.
            this.Grid.GridColumnsPOPs = new List<NECOPOP>(this.UIObject.GridColumns);
            Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
        }
        void Grid_ClickCellButton(object sender, CommandEventArgs e)
        {
            // A command name "a,b" becomes the two arguments "a" and "b"; a name without a comma
            // is passed as one argument.
            ActiveDPartManager.ActivateDPart("DPartInfo", e.CommandName.Split(','));
        }

        protected override ControlCollection GetGridParentControl()
        {
            // The grid is placed inside cell t.
            return t.Controls;
        }
        #endregion

        #region IDataFlow Members

        public List<PFVData> GetDPartFlowList()
        {
            var resCorrepInfo = new LanguageResource(42, 1765);

            // Returns three entries in a fixed order, each built from a group 42 resource and
            // flagged true.
            return new List<PFVData>
            {
                new PFVData(resCorrepInfo , true),
                new PFVData(new LanguageResource(42, 1770), true),
                new PFVData(new LanguageResource(42, 1769) , true)
            };
        }
        #endregion
}
