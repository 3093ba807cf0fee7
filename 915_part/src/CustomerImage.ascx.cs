/*
 * Shows a customer's image inside an HTML table on a user control. DrawData takes the "EVRAK"
 * table from the data source and hands it to WriteCustomerImage. That method checks page security
 * and the table, then adds a single row whose cell holds an Image pointing at ImageViewer.aspx.
 * Caption and description resources for the group control are registered separately.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;

/// <summary>
/// CRM/MyCustomer/MyCustomerInfoDataSourceControl
/// </summary>
public class MyCustomer_CustomerImage : Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoDataSourceControl
{

    protected System.Web.UI.HtmlControls.HtmlTable tblCustomerImage;
    protected Dorlevel.WEB.UI.Common.DGroup dgCustomerImage;

    #region LanguageResource

    LanguageResource lrDGCaption = new LanguageResource(42, 1989);
    LanguageResource lrDGDesc = new LanguageResource(42, 1990);

    #endregion

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Binds the two language resources to the DGroup's caption and description properties by
        // property name.
        RcLangBagExtender.AddObjectPropRes(dgCustomerImage, this.lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgCustomerImage, this.lrDGDesc, "Description");       
        
    }

    private void WriteCustomerImage(DataTable DtCustImage)
    {
        bool Security;

        // A failed security check returns before any row is built, so the table stays empty.
        Security = DoCheckPageSecurity(tblCustomerImage, 42, 30);
        if (!Security) return;
        // Security is reused to hold whether the table is assigned; an unassigned table also
        // leaves no row.
        Security = DtCustImage.Assigned();
        if (!Security) return;

        HtmlTableRow CellRow;
        HtmlTableCell CellData;

        CellRow = new HtmlTableRow();
        CellData = new HtmlTableCell();

        System.Web.UI.WebControls.Image CustomerImage = new System.Web.UI.WebControls.Image();
        CustomerImage.ID = "imgCustomerImage";
        // DocID is the KAYITNO field read as Int32 through FRDataRow.
        CustomerImage.ImageUrl = "~/ImageViewer.aspx?DocID=" + new FRDataRow(DtCustImage).FieldByName("KAYITNO").AsInt32;
        CellData.Controls.Add(CustomerImage);

        CellRow.Cells.Add(CellData);
        tblCustomerImage.Rows.Add(CellRow);
    }

    #region IGenericControl Members

    public override void DrawData()
    {
        base.DrawData();

        // Base drawing always runs first; the image is written only when DataSource is assigned.
        if (DataSource.Assigned())
        {
            DataTable DtCustImage = DataSource.Tables["EVRAK"];
            WriteCustomerImage(DtCustImage);
        }
    }

    #endregion
}
