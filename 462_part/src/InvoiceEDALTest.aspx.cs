/*
 * Test page that runs the inherited NetliteCalculate on a fixed identifier when the button is
 * clicked, and reports itself as a sale invoice page.
 */
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Invoice.Common;
using System;
using System.Web.UI.WebControls;

[BWFProgram(1), BWFModule(1)]
public partial class __test__InvoiceEDALTest : InvoiceContainerPage
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Attached on every load, postbacks included, since Web Forms only raises the click for
        // handlers wired during that request.
        btn.Click += btn_Click;
    }

    private void btn_Click(object sender, EventArgs e)
    {
        var net = base.NetliteCalculate("3A1A5AFD-BD3D-4514-804D-8E87AA5382DF");
        net = base.NetliteCalculate("3A1A5AFD-BD3D-4514-804D-8E87AA5382DF");
        net = base.NetliteCalculate("3A1A5AFD-BD3D-4514-804D-8E87AA5382DF");
    }

    public override void SetInterfaces()
    {

    }

    protected override InvoiceUseType GetDocumentType()
    {
        return InvoiceUseType.iutSaleInvoice;
    }

}
