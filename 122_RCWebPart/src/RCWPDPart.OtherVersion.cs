/*
 * Shows a fixed query's result in a 300 by 300 pixel UltraWebGrid. CreateChildControls first runs
 * the query through the enclosing template user control and keeps the DataTable in result. It then
 * builds the grid, whose InitializeDataSource handler hands that table over when DataBind runs.
 * The grid is added before base.CreateChildControls moves it into the update panel.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using System.Data;
using Infragistics.WebUI.UltraWebGrid;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;


namespace RCWebPart
{
    public class RCWPDPart : RCAjaxWebPart
    {
        private UltraWebGrid fRCGrid;
        private DataTable result;

        public void RunQuery()
        {
            Dorlevel.WEB.UI.TemplateUserControl MyAdapter = this.FindTemplateUserControl();
            this.result = (DataTable)MyAdapter.InvokeBll(
                            Dorlevel.Catalog.Catalogs.DM.Core.PageDesigner.QUERYHANDLER_DM,
                            "GetDataTable",
                            new object[] { "SELECT DPARTID,DPARTCODE,DPARTDEF from LDPART"});
        }

        protected override void CreateChildControls()
        {
            // This must come before DataBind below, since the handler only reads the stored table.
            this.RunQuery();

            this.fRCGrid = new UltraWebGrid();
            this.fRCGrid.InitializeDataSource += new InitializeDataSourceEventHandler(fRCGrid_InitializeDataSource);
            
            this.fRCGrid.DataBind();

            this.fRCGrid.Width = new Unit(300, UnitType.Pixel);
            this.fRCGrid.Height = new Unit(300, UnitType.Pixel);

            // RCWebPart's Title setter drops this value, so the title shown stays the personalized
            // one or the default for this type.
            Title = "DPart Web Part";
            Description = "DPart Web Part";
            Controls.Add(this.fRCGrid);
            ChildControlsCreated = true;

            base.CreateChildControls();
        }

        void fRCGrid_InitializeDataSource(object sender, UltraGridEventArgs e)
        {
            try
            {
                this.fRCGrid.DataSource = this.result;

            }
            catch (Exception exception)
            {
            }
        }


    }
}
