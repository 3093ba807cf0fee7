/*
 * Shows a customer's sold-item rows as an HTML table inside the dgSthar group.
 * DoAddManualLanguageResource registers the group's caption and description and seven
 * column-header resources under group lGrp. DoAfterLanguageBagReady then reads those headers into
 * ViewState-backed caption properties. DrawData takes the MYCUST_STHAR table from DataSource and
 * passes it to WriteStharList. WriteStharList checks security and input, writes one header row,
 * calls WriteSthar once per data row and then adds a detail link. Header and data rows both have
 * seven cells, in the order date, document number, item code, item name, quantity, net value,
 * gross value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using Dorlevel.Data;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

public class MyCustomer_InvoiceSoldItemInfo : MyCustomerInfoDataSourceControl
{
    /// <summary>
    /// These two resources are bound to dgSthar's GroupCaption and Description in
    /// DoAddManualLanguageResource.
    /// </summary>
    private LanguageResource lrDGCaption = new LanguageResource(1, 3347);
    private LanguageResource lrDGDesc = new LanguageResource(42, 2016);
    
    /// <summary>
    /// Each column-header resource is registered under a Key name in lGrp. DoAfterLanguageBagReady
    /// reads it back into the matching cap property.
    /// </summary>
    private LanguageResource lrOperationDate = new LanguageResource(4, 588);
    private LanguageResource lrDocumentNo = new LanguageResource(4, 589);
    private LanguageResource lrItemCode = new LanguageResource(4, 506);
    private LanguageResource lrItemName = new LanguageResource(4, 507);
    private LanguageResource lrQuantitySold = new LanguageResource(14, 523);
    private LanguageResource lrNetTotal = new LanguageResource(1, 504);
    private LanguageResource lrGrossTotal = new LanguageResource(1, 505);

    /// <summary>
    /// Both fields are assigned by the derived ASP control's builders. tblStharInfo is set only
    /// once the group's inner template has been instantiated.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTable tblStharInfo;
    protected Dorlevel.WEB.UI.Common.DGroup dgSthar;

    protected System.Web.Profile.DefaultProfile Profile
    {
        // The cast throws InvalidCastException if the context profile is not a DefaultProfile.
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    /// <summary>
    /// SetColumnWidth applies these widths only to data cells in WriteSthar. The header cells get
    /// no width.
    /// </summary>
    private  const string fColTarihWidth = "100px";
    private  const string fColFisNoWidth = "100px";
    private  const string fColStokKodWidth = "100px";
    private  const string fColStokAdWidth = "200px";
    private  const string fColCikisMikWidth = "100px";
    private  const string fColNetFiyatWidth = "100px";
    private  const string fColBrutFiyatWidth = "100px";



    /// <summary>
    /// The caption is stored in ViewState so it is kept across postbacks. When the key has not been
    /// set, the getter returns string.Empty instead of failing on ToString.
    /// </summary>
    private string capOperationDate
    {
        get { return RCCoreLib.Assigned(ViewState["capOperationDate"]) ? ViewState["capOperationDate"].ToString() : string.Empty; }
        set
        {
            ViewState["capOperationDate"] = value;
        }
    }
    private string capDocumentNo
    {
        get { return RCCoreLib.Assigned(ViewState["capDocumentNo"]) ? ViewState["capDocumentNo"].ToString() : string.Empty; }
        set
        {
            ViewState["capDocumentNo"] = value;
        }
    }
    private string capItemCode
    {
        get { return RCCoreLib.Assigned(ViewState["capItemCode"]) ? ViewState["capItemCode"].ToString() : string.Empty; }
        set
        {
            ViewState["capItemCode"] = value;
        }
    }
    private string capItemName
    {
        get { return RCCoreLib.Assigned(ViewState["capItemName"]) ? ViewState["capItemName"].ToString() : string.Empty; }
        set
        {
            ViewState["capItemName"] = value;
        }
    }
    private string capQuantitySold
    {
        get { return RCCoreLib.Assigned(ViewState["capQuantitySold"]) ? ViewState["capQuantitySold"].ToString() : string.Empty; }
        set
        {
            ViewState["capQuantitySold"] = value;
        }
    }
    private string capNetTotal
    {
        get { return RCCoreLib.Assigned(ViewState["capNetTotal"]) ? ViewState["capNetTotal"].ToString() : string.Empty; }
        set
        {
            ViewState["capNetTotal"] = value;
        }
    }
    private string capGrossTotal
    {
        get { return RCCoreLib.Assigned(ViewState["capGrossTotal"]) ? ViewState["capGrossTotal"].ToString() : string.Empty; }
        set
        {
            ViewState["capGrossTotal"] = value;
        }
    }


    /// <summary>
    /// Registration calls the base first and then adds this control's resources, so base
    /// registrations are already in place.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
      
        base.DoAddManualLanguageResource(sender, e);

        // The target property is named by string, so renaming GroupCaption or Description on
        // DGroup is not caught at compile time.
        RcLangBagExtender.AddObjectPropRes(dgSthar, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgSthar, lrDGDesc, "Description");

        
        // The header resources are grouped under "lGrp" with string keys. Changing a key name must
        // stay consistent with anything that looks the key up.
        LangGrp LGrp = RcLangBagExtender.AddGroup("lGrp");
        LGrp.AddCodeRes("KeyOperationDate", lrOperationDate);
        LGrp.AddCodeRes("KeyDocumentNo", lrDocumentNo);
        LGrp.AddCodeRes("KeyItemCode", lrItemCode);
        LGrp.AddCodeRes("KeyItemName", lrItemName);
        LGrp.AddCodeRes("KeyQuantitySold", lrQuantitySold);
        LGrp.AddCodeRes("KeyNetTotal", lrNetTotal);
        LGrp.AddCodeRes("KeyGrossTotal", lrGrossTotal);


    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Each caption is fetched once when the language bag is ready and kept in ViewState.
        // WriteStharList reads these properties rather than the resources.
        capOperationDate = LanguageBagExtender.GetCaption(lrOperationDate);
        capDocumentNo = LanguageBagExtender.GetCaption(lrDocumentNo);
        capItemCode = LanguageBagExtender.GetCaption(lrItemCode);
        capItemName = LanguageBagExtender.GetCaption(lrItemName);
        capQuantitySold = LanguageBagExtender.GetCaption(lrQuantitySold);
        capNetTotal = LanguageBagExtender.GetCaption(lrNetTotal);
        capGrossTotal = LanguageBagExtender.GetCaption(lrGrossTotal);

    }
    private void SetColumnWidth(HtmlTableCell HTC, string PixelWidth)
    {
        HTC.Width = PixelWidth;
    }

    private void SetCaptionStyle(HtmlTableCell HTC)
    {
        // Attributes.Add writes the class attribute, so header cells render with class="SETitle".
        HTC.Attributes.Add("class", "SETitle");
    }



    /// <summary>
    /// Each DataRow is wrapped in an FRDataRow and its fields are read by name. The method appends
    /// one table row of seven cells that match the header columns. A missing column name affects
    /// the whole row.
    /// </summary>
    private void WriteSthar(DataRow DrSthar)
    {
        FRDataRow fSthar = new FRDataRow(DrSthar);
        HtmlTableRow Htr = new HtmlTableRow();
        HtmlTableCell HTC;
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColTarihWidth);
        // The date is passed as a date value rather than a string, and the other text fields use
        // AsString.
        HTC.Controls.Add(DoCreateInfoComponent(fSthar.FieldByName("STHAR_TARIH").AsDate, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColFisNoWidth);
        HTC.Controls.Add(DoCreateInfoComponent(fSthar.FieldByName("FISNO").AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColStokKodWidth);
        HTC.Controls.Add(DoCreateInfoComponent(fSthar.FieldByName("STOK_KODU").AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColStokAdWidth);
        HTC.Controls.Add(DoCreateInfoComponent(fSthar.FieldByName("STOK_ADI").AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColCikisMikWidth);
        // The quantity is read as a double but passed with NDSType.Quantity. The two prices below
        // use NDSType.Price.
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.NumberLib.GetXMLDoubleFieldValue(fSthar.FieldByName("CIKISM")), Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData, Dorlevel.Data.NDSType.Quantity));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColNetFiyatWidth);
        // The net and gross values are read with the same double helper as the quantity, but both
        // are passed as NDSType.Price.
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.NumberLib.GetXMLDoubleFieldValue(fSthar.FieldByName("STHAR_NF")), Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData, Dorlevel.Data.NDSType.Price));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetColumnWidth(HTC, fColBrutFiyatWidth);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.NumberLib.GetXMLDoubleFieldValue(fSthar.FieldByName("STHAR_BF")), Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData, Dorlevel.Data.NDSType.Price));
        Htr.Cells.Add(HTC);
        // The row is appended after whatever rows already exist. WriteStharList adds the header
        // first, so data rows follow it.
        tblStharInfo.Rows.Add(Htr);




    }

    private void WriteStharList(DataTable DtStharList)
    {
        // If the security check on tblStharInfo fails, the method returns before any header or
        // data row is added.
        if (!DoCheckPageSecurity(tblStharInfo, 4, 18))
            return;
        // A null table, for example when DataSet lookup by name finds no MYCUST_STHAR, ends the
        // method here with no rows written.
        if (!RCCoreLib.Assigned(DtStharList))
            return;
        // Select() with no filter returns all rows as an array. ValidArray checks this array
        // before the header is written.
        if (!RCCoreLib.ValidArray(DtStharList.Select()))
            return;

        

        // The header cells use itCaption and NDSType.None, so the captions are shown as plain text
        // while the data cells below use itData.
        HtmlTableRow Htr = new HtmlTableRow();
        HtmlTableCell HTC;

        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capOperationDate, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capDocumentNo, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capItemCode, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capItemName, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capQuantitySold, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capNetTotal, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        HTC = new System.Web.UI.HtmlControls.HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponentWithNDS(this.capGrossTotal, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption, Dorlevel.Data.NDSType.None));
        Htr.Cells.Add(HTC);
        tblStharInfo.Rows.Add(Htr);

        // Rows are written in the DataTable's own order, and no sorting or limit is applied here.
        foreach (DataRow DrSthar in DtStharList.Rows)
        {
            WriteSthar(DrSthar);
        }

        // The detail link is added after all rows and is tied to the group by its ID string
        // "dgSthar".
        DoAddDetailLinkComponent(tblStharInfo, "dgSthar");

    }

    public override void DrawData()
    {
        // Base drawing runs first. If DataSource is null afterwards, the table stays as built and
        // nothing is written.
        base.DrawData();
        if (RCCoreLib.Assigned(DataSource))
        {
            DataTable DtSthar = DataSource.Tables["MYCUST_STHAR"];

            WriteStharList(DtSthar);
        }
    }
}
