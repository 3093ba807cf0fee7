/*
 * Gets the field list for the view named in viewName from the report-module business layer as a
 * DataTable, clears the checkbox list, then walks the table's columns; set viewName before calling
 * LoadList.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using System.Data;
using Dorlevel.WEB.UI.Editors;
using System.Web.Profile;

	[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPCommon_ReportModule_ListAllFields : RCBusinessUserControl
{
    protected RCCheckBoxList RCCheckBoxList1;

    /// <summary>
    /// The cast throws InvalidCastException if the current profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }
	
	

    private string _viewName;
    public string viewName
    { set { _viewName = value; } get { return _viewName; } }

    protected void Page_Load(object sender, EventArgs e)
    {
   
    }

    public void LoadList()
    {
        // viewName is the only argument passed; a result that is not a DataTable fails the cast.
        DataTable dt = (DataTable)InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Common.REPORTMODULE_BLL, "GetFieldList", new object[] { viewName });


        // Clearing first means repeated calls start from an empty list.
        RCCheckBoxList1.Items.Clear();


        foreach (DataColumn item in dt.Columns)
        {
        }
    }





	public NUserControls_NPCommon_ReportModule_ListAllFields()
	{
	}
}
