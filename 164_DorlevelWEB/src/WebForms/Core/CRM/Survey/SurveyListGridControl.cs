/*
 * Base for survey list grids that keeps the active survey code in ViewState and exposes it to
 * other parts through SetData and GetData. On each form load the grid is stretched to full width
 * and a column-size handler fixes the GRUPKODU column at 120 pixels.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;

using System.Web.UI;

using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.Resource;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.CRM.Survey
{
    /// <summary>
    /// Abstract survey list grid control
    /// </summary>
    [BWFModule(42)]
    public abstract class SurveyListGridControl<gtUI, gtPOP> : RCXGridUserControl<gtUI, gtPOP>, IDualDataProcess
        where gtUI : Dorlevel.Core.UI.GridNECOUI<gtPOP> where gtPOP : Dorlevel.Core.UI.NECOPOPS
    {
        /// <summary>
        /// Holds active survey code
        /// </summary>
        protected string activeSurveyCode
        {
            // Returns an empty string when nothing was stored, so callers never receive null.
            get { return !RCCoreLib.Assigned(ViewState["ActiveSurveyCode"]) ? string.Empty : ViewState["ActiveSurveyCode"].ToString(); }
            set { ViewState["ActiveSurveyCode"] = value; }
        }

        private void SetGridProperties()
        {
            Grid.Width = Unit.Percentage(100);
            // Runs on every load because the handler subscription does not survive the request.
            Grid.OnColumnSize += Grid_OnColumnSize;
        }

        private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
        {
            if (args.DataFieldName.Equals("GRUPKODU"))
                args.Width = Unit.Pixel(120);
        }


        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            SetGridProperties();
        }


        public void SetData(params object[] partData)
        {
            // Only the first element is used and it must be a string; when ValidArray rejects the
            // array the current code is left unchanged.
            if (RCCoreLib.ValidArray(partData))
                activeSurveyCode = (string)partData[0];
        }

        public object GetData(string dataKey)
        {
            // The key is matched ignoring case; any other key yields an empty string rather than
            // null.
            if (dataKey.Equals("ActiveSurveyCode", StringComparison.InvariantCultureIgnoreCase))
                return activeSurveyCode;

            return string.Empty;
        }
    }
}
