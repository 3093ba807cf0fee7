/*
 * Builds a three-row table of id and name values and binds it to GridView1 whenever the form is
 * created, while a button click writes the current time into TextBox1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class __test__GridDataBind : Dorlevel.WEB.UI.RCPage
    {

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        MyDataBind();
    }
    private void MyDataBind()
    {
        System.Data.DataTable table = new System.Data.DataTable();
        // Columns are added without a type, so they default to string and the ids 1, 12 and 123
        // are stored as text.
        table.Columns.Add("id");
        table.Columns.Add("name");
        table.Rows.Add(1, "ayla");
        table.Rows.Add(12, "ayla2");
        table.Rows.Add(123, "ayla3");
        // Marks every added row as Unchanged.
        table.AcceptChanges();

        GridView1.DataSource = table;
        GridView1.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Formatted with the current culture.
        TextBox1.Text = DateTime.Now.ToString();
    }
}
