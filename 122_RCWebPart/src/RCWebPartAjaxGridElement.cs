/*
 * Holds the query grid part and the shared caption store. RCWPUltraWebGrid keeps a personalizable
 * query text. When the text is set, CreateChildControls builds a full-size UltraWebGrid whose
 * InitializeDataSource handler runs the text through the template user control's business call at
 * bind time. Otherwise a message label takes its place, and base moves either one into the update
 * panel. RCWebPartLanguages holds caption resources as static fields wrapped by upper-case
 * properties; prepareText, run by every part constructor, resets the fixed ones and loads Modify
 * and Save from language resources.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.UltraWebGrid;
using System.Data;
using Dorlevel.WEB.UI;

namespace RCWebPart
{
    public class RCWPUltraWebGrid : RCAjaxWebPart
    {
        private UltraWebGrid fRCGrid;
        private string fQuery;

        [WebDisplayName("Query")]
        [WebBrowsable]
        [Personalizable]
        public string Query
        {
            get
            {
                return this.fQuery;
            }
            set
            {
                this.fQuery = value;
             }
        }

        protected override void CreateChildControls()
        {
            // An unset width has Value 0 and becomes 300px. The test ignores the unit, so a width
            // of 50% (Value 50) is also replaced by 300px.
            if (this.Width.Value < 300)
            {
                this.Width = new Unit(300, UnitType.Pixel);
            }

            Label l;
            // Only the query's presence is checked here. Whether it runs is known only at bind
            // time, and a failing run leaves the grid without a data source rather than showing
            // the label.
            if (!string.IsNullOrEmpty(this.fQuery))
            {
                this.fRCGrid = new UltraWebGrid();
                // The handler is attached before DataBind, which is when the grid asks for its
                // data.
                this.fRCGrid.InitializeDataSource += new InitializeDataSourceEventHandler(fRCGrid_InitializeDataSource);
                this.fRCGrid.DataBind();
                this.fRCGrid.Width = new Unit(100, UnitType.Percentage);
                this.fRCGrid.Height = new Unit(100, UnitType.Percentage);
                // RCWebPart discards the Title assignment.
                Title = "RCGrid Web Part";
                Description = "Personazible RCGrid Web Part";
                Controls.Add(this.fRCGrid);
            }
            else
            {
                l = new Label();
                l.Text = "Can not load data. Try changing the query.";
                this.Controls.Add(l);
            }
            this.ChildControlsCreated = true;

            base.CreateChildControls();
        }

        /// <summary>
        /// Any exception from the query, including a missing template user control, is swallowed
        /// and DataSource stays unassigned.
        /// </summary>
        void fRCGrid_InitializeDataSource(object sender, UltraGridEventArgs e)
        {
            try
            {
                DataTable dt = this.RunQuery(this.Query);
                this.fRCGrid.DataSource = dt;
            }
            catch
            {    
            }
        }

        /// <summary>
        /// Looks up the template user control on each call and returns the DataTable that its
        /// GetDataTable call produces for the query text.
        /// </summary>
        private DataTable RunQuery(string Query)
        {
            Dorlevel.WEB.UI.TemplateUserControl MyAdapter = this.FindTemplateUserControl();
            DataTable dt = (DataTable)MyAdapter.InvokeBll(
                            Dorlevel.Catalog.Catalogs.DM.Core.PageDesigner.QUERYHANDLER_DM,
                            "GetDataTable",
                            new object[]{Query});
            return dt;
        }

        /// <summary>
        /// Builds a five-row sample set with num 1 to 5; the id column gets a fresh GUID on every
        /// call.
        /// </summary>
        private DataSet InitializeDataSource()
        {
            // initilaize the source
            DataSet ds = CreateDataSet();

            // add data to the datasource
            AddDataToSet(1, "userName1", "user1", "lName1", ds);
            AddDataToSet(2, "userName2", "user2", "lName2", ds);
            AddDataToSet(3, "userName3", "user3", "lName3", ds);
            AddDataToSet(4, "userName4", "user4", "lName4", ds);
            AddDataToSet(5, "userName5", "user5", "lName5", ds);

            return ds;
        }

        /// <summary>
        /// Builds one table with an Int32 num column and string id, username, firstname and
        /// lastname columns, in that order.
        /// </summary>
        private DataSet CreateDataSet()
        {
            DataSet dSet = new DataSet();
            DataTable tableData = new DataTable();
            DataColumn column = new DataColumn();

            column.DataType = System.Type.GetType("System.Int32");
            column.ColumnName = "num";
            tableData.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "id";
            tableData.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "username";
            tableData.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "firstname";
            tableData.Columns.Add(column);

            column = new DataColumn();
            column.DataType = System.Type.GetType("System.String");
            column.ColumnName = "lastname";
            tableData.Columns.Add(column);

            dSet.Tables.Add(tableData);

            return dSet;
        }
        //add sample data to the created datasource
        private void AddDataToSet(int num, string username, string firstname, string lastname, DataSet mySet)
        {
            // This always writes to the first table, so mySet must already hold the table that
            // CreateDataSet builds.
            DataRow dRow = mySet.Tables[0].NewRow();

            dRow["num"] = num;
            dRow["id"] = Guid.NewGuid().ToString();
            dRow["username"] = username;
            dRow["firstname"] = firstname;
            dRow["lastname"] = lastname;

            mySet.Tables[0].Rows.Add(dRow);
        }
    }

    /// <summary>
    /// Captions live in the CaptionResource fields below. Each upper-case property reads one back
    /// as text, SAVE and MODIFY through Caption and the rest through ToString, and assigns a string
    /// straight into the field.
    /// </summary>
    public static class RCWebPartLanguages
    {
        public static string REFRESH
        {
            get
            {
                return Refresh.ToString();
            }
            set
            {
                Refresh = value;
            }
        }
        public static string LOADING
        {
            get
            {
                return Loading.ToString();
            }
            set
            {
                Loading = value;
            }
        }
        public static string UPDATEEVERY
        {
            get
            {
                return UpdateEvery.ToString();
            }
            set
            {
                UpdateEvery = value;
            }
        }
        public static string SHOWREFRESHBUTTON
        {
            get
            {
                return ShowRefreshButton.ToString();
            }
            set
            {
                ShowRefreshButton = value;
            }
        }
        public static string ENTERRSSURLFIRST
        {
            get
            {
                return EnterRssUrlFirst.ToString();
            }
            set
            {
                EnterRssUrlFirst = value;
            }
        }
        public static string EMPTYFEEDITEMS
        {
            get
            {
                return EmptyFeedItems.ToString();
            }
            set
            {
                EmptyFeedItems = value;
            }
        }
        public static string PROPERTYGRIDEDITPARTHEAD
        {
            get
            {
                return PropertyGridEditorPartHeading.ToString();
            }
            set
            {
                PropertyGridEditorPartHeading = value;
            }
        }

        public static string SAVE
        {
            get
            {
                return Save.Caption;
            }
            set
            {
                Save = value;
            }
        }

        public static string MODIFY
        {
            get
            {
                return Modify.Caption;
            }
            set
            {
                Modify = value;
            }
        }



        /// <summary>
        /// Fetches the Modify and Save captions once, in its constructor, into fvalues.
        /// </summary>
        private class LanguageEditor : IDisposable
        {
            public string[] fvalues;

            public LanguageEditor(Dorlevel.Database.LogonDetail ld)
            {
                this.prepareLanguageResources(ld);
            }

            public void Dispose()
            {
            }

            private void prepareLanguageResources(Dorlevel.Database.LogonDetail ld)
            {

                // prepareText takes fvalues[0] for MODIFY and fvalues[1] for SAVE.
                List<Dorlevel.Core.LanguageResource> lr = new List<Dorlevel.Core.LanguageResource>();
                lr.Add(new Dorlevel.Core.LanguageResource(4040)); //modify
                lr.Add(new Dorlevel.Core.LanguageResource(36)); //save

                this.fvalues = Dorlevel.Core.LanguageContext.GetResources(ld, lr);
            }
        }

        /// <summary>
        /// Null until the first prepareText call, then replaced by each later call.
        /// </summary>
        private static LanguageEditor langEditor = null;

        /// <summary>
        /// These fields are public and static, shared by every part in the application domain.
        /// </summary>
        public static Dorlevel.Core.CaptionResource Refresh = "Güncelle";
        public static Dorlevel.Core.CaptionResource Loading = "Güncelleniyor...";
        public static Dorlevel.Core.CaptionResource UpdateEvery = "Otomatik güncelleme sıklığı";
        public static Dorlevel.Core.CaptionResource ShowRefreshButton = "Güncelleme butonunu göster";
        public static Dorlevel.Core.CaptionResource EnterRssUrlFirst = "Önce bir RSS adresi girmelisiniz.";
        public static Dorlevel.Core.CaptionResource EmptyFeedItems = "RSS besleme bombooş.";
        public static Dorlevel.Core.CaptionResource PropertyGridEditorPartHeading = "PropertyGridEditorPart";
        public static Dorlevel.Core.CaptionResource Save = "Kaydet";
        public static Dorlevel.Core.CaptionResource Modify = "Düzenle";

        /// <summary>
        /// Runs from every RCWebPart constructor, so the language lookup is repeated for each part.
        /// The fixed captions are reset to the same literals the fields start with, while MODIFY
        /// and SAVE come from the lookup.
        /// </summary>
        public static void prepareText()
        {
            langEditor = new LanguageEditor(Dorlevel.WEB.Session.SLP.SLP.GetLogonDetailById(0));
            REFRESH = "Güncelle";
            LOADING = "Güncelleniyor...";
            UPDATEEVERY = "Otomatik güncelleme sıklığı";
            SHOWREFRESHBUTTON = "Güncelleme butonunu göster";
            ENTERRSSURLFIRST = "Önce bir RSS adresi girmelisiniz.";
            EMPTYFEEDITEMS = "RSS besleme bombooş.";
            PROPERTYGRIDEDITPARTHEAD = "PropertyGridEditorPart";
            // Fewer than two returned values would throw here and fail the part's constructor.
            MODIFY = langEditor.fvalues[0].ToString();
            SAVE = langEditor.fvalues[1].ToString();
        }
    }
}
