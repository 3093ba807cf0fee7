/*
 * An ASP.NET page that fills a label with a long fixed text on load and gives four button
 * handlers, each moving the rcdsInvoice data source with one Navigate call: to the first, last,
 * next or previous record.
 */
using Dorlevel.DataAccess;
using Dorlevel.Database;
using Dorlevel.Globalization;
using Dorlevel.Packages;
using Dorlevel.Security;
using Dorlevel.WEB.Tools;
using System;
using System.Web;
using System.Web.UI;
using Dorlevel.WEB.UI;

public partial class NPTemelSet_TestDbAware : RCBusinessPage
{
    /// <summary>
    /// Always returns PackageType.Packages, with no condition depending on the request.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.Packages;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Page_Load has no IsPostBack check, so this same text is assigned on the first request
        // and again on every postback, replacing whatever the label held.
        RCDBLabel2.Text = "denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkfdenemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkfdenemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf denemesdlfkaşsldkfşalskdfşlaksşldfkaşlskdfşlaksşldfkaşlskdfşlaksdşlfkaşlsdkf";
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        rcdsInvoice.Navigate(DBNavigation.First);
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        rcdsInvoice.Navigate(DBNavigation.Last);
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        // Next and Previous name moves relative to the current record, so the record reached
        // depends on earlier clicks, unlike First and Last.
        rcdsInvoice.Navigate(DBNavigation.Next);
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        rcdsInvoice.Navigate(DBNavigation.Previous);
    }
}
