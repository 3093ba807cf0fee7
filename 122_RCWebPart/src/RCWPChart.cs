/*
 * Personalizable web part that binds a chart to a DataTable fetched with a user-entered query
 * string. Query and ChartType are personalizable and editable in the browser. CreateChildControls
 * builds the chart from their current values, or shows a message label when no table comes back.
 * The data comes from InvokeBll on the template user control. The class also has helpers that
 * build a fixed two-column table of amounts per month.
 */
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;
using Dorlevel.WEB.UI;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static Dorlevel.Catalog.Catalogs.DM.Core;

namespace RCWebPart
{
    /// <summary>
    /// Summary description for RCWPChart
    /// </summary>
    public class RCWPChart : RCAjaxWebPart
    {
        #region Fields
        UltraChart fUltraChart;
        string fQuery;
        ChartType fChartType;
        #endregion Fields

        #region Properties
        /// <summary>
        /// The text is passed unchanged as the only argument to the query handler's GetDataTable.
        /// </summary>
        [WebDisplayName("Query")]
        [Personalizable]
        [WebBrowsable]
        public string Query
        {
            get
            {
                return fQuery;
            }
            set
            {
                fQuery = value;
            }
        }

        [WebBrowsable]
        [WebDisplayName("ChartType")]
        [Personalizable]
        public ChartType ChartType
        {
            get { return fChartType; }
            // Pushes the new type onto a chart that already exists so the change shows in the same
            // request. Before the chart is created, the value is only stored and is applied in
            // CreateChildControls.
            set
            {
                fChartType = value;
                if (fUltraChart != null)
                {
                    fUltraChart.ChartType= ChartType;
                }
            }
        }
        #endregion Properties

        #region Funcs

        protected override void CreateChildControls()
        {
            fUltraChart = new UltraChart();
            fUltraChart.ChartType = fChartType;
            // A null here covers both an empty query and a handler that returned null, and both
            // cases lead to the label branch.
            DataTable dt = RunQuery(Query);
            if (dt != null)
            {
                fUltraChart.DataSource = RunQuery(Query);
                fUltraChart.DataBind();
                this.Title = "UltraChart Web Part";
                this.Description = "Personazible UltraChart Web Part";
                this.Controls.Add(fUltraChart);
            }
            else
            {
                Label lblTime = new Label();
                lblTime.Text = "Can not load data. Try changing the query.";
                this.Controls.Add(lblTime);
            }
            // Marked as created before the base call, so the framework does not rebuild the
            // controls later in the request.
            this.ChildControlsCreated = true;
            base.CreateChildControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// A null or empty query returns null without calling the handler. Otherwise the result of
        /// "GetDataTable" on the handler named by PageDesigner.QUERYHANDLER_DM is cast to
        /// DataTable, so a result of any other type throws InvalidCastException.
        /// </summary>
        private DataTable RunQuery(string Query)
        {
            if (String.IsNullOrEmpty(Query)) return null;

           return (DataTable)FindTemplateUserControl().InvokeBll(
                                              PageDesigner.QUERYHANDLER_DM,
                                              "GetDataTable", new object[] { Query });
        }

        /// <summary>
        /// Builds a six-row table with columns Amount and Month. For example, the first row holds
        /// Amount 200 and Month "Jan".
        /// </summary>
        private DataTable InitializeDataSource()
        {
            DataTable myTable = CreateDataTable();
            AddDataToTable(200, "Jan", myTable);
            AddDataToTable(200, "Feb", myTable);
            AddDataToTable(300, "March", myTable);
            AddDataToTable(100, "April", myTable);
            AddDataToTable(150, "June", myTable);
            AddDataToTable(50, "July", myTable);
            return myTable;
        }

        private DataTable CreateDataTable()
        {
            //Construct new DataTable
            DataTable myTable = new DataTable();

            //Add Amount column of type Int32
            DataColumn myColumn = new DataColumn();
            // AddDataToTable writes to these column names, so renaming a column here means
            // changing it there too.
            myColumn.DataType = Type.GetType("System.Int32");
            myColumn.ColumnName = "Amount";            
            myTable.Columns.Add(myColumn);

            //Add Month column of type string.
            myColumn = new DataColumn();
            myColumn.DataType = Type.GetType("System.String");
            myColumn.ColumnName = "Month";
            myTable.Columns.Add(myColumn);

            //Return the constructed DataTable.
            return myTable;
        }

        /// <summary>
        /// Fills a new row by column name and appends it, so myTable must already have Amount and
        /// Month columns, for example one from CreateDataTable.
        /// </summary>
        private void AddDataToTable(int amount, string month, DataTable myTable)
        {
            //Construct a new DataRow
            DataRow myRow = myTable.NewRow();

            //Set the appropriate values into the cells of the DataRow
            myRow["Amount"] = amount;
            myRow["Month"] = month;

            //Add the DataRow into the DataTable.
            myTable.Rows.Add(myRow);
        }
        #endregion Funcs
    }
}
