/*
 * Loads one stock item into the single-item detail control from the posted ItemCode and rewrites
 * each returned row's order columns with figures queried from SIPATRA. DoFormLoad attaches the row
 * hook before calling SetData, so the hook is in place by the time data is loaded. ModifyRow sums
 * open order quantity for the row's stock code into KULL1N and stores the balance minus that sum
 * in KULL2N.
 */
using Dorlevel.Core;
using Dorlevel.Database.Field;
using Dorlevel.WEB.UI;
using System;
using System.Collections;
using System.Data;
using System.Linq;

[BWFProgram(1), BWFModule(44)]
public class AlrizaB2BShowItemInfo : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    #region Controls

    protected ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx ucSingleItem;
    protected System.Web.UI.WebControls.Panel pnlItem;
    protected System.Web.UI.WebControls.Button btnClose;
    protected System.Web.UI.HtmlControls.HtmlForm formH;

    #endregion

    #region Properties

    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion

    #region Override Methods

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        ucSingleItem.OnModifyDataTable += new OnModifyDataTableEvent(ucSingleItem_OnModifyDataTable);

        Hashtable parameters = PostParameters;
        ucSingleItem.SetData(parameters["ItemCode"]);
    }

    private void ucSingleItem_OnModifyDataTable(DataTable dataTable)
    {
        foreach (DataRow drow in dataTable.Rows)
        {
            ModifyRow(drow);
        }
    }

    private void ModifyRow(DataRow drow)
    {
        var stokKodu = new DBField(drow["STOK_KODU"]).AsString;
        var bakiye = new DBField(drow["BAKIYE"]).AsDouble;

        double siparis = 0;

        // Doubles each single quote so the stock code can sit inside the quoted SQL literal.
        var safeStokKodu = stokKodu == null ? null : stokKodu.Replace("'", "''");

        // Only rows where STHAR_GCMIK exceeds FIRMA_DOVTUT count; e.g. rows (10,4), (5,5), (8,0)
        // give 18 - 4 = 14, with (5,5) left out.
        var sql = @"SELECT  (SUM(STHAR_GCMIK) - SUM (FIRMA_DOVTUT)) SIPMIK
                       FROM SIPATRA 
                       WHERE SIPATRA.STHAR_FTIRSIP='6' AND SIPATRA.STHAR_GCKOD = 'C' AND SIPATRA.STHAR_HTUR <> 'K' AND STHAR_GCMIK>FIRMA_DOVTUT          
                       AND  STOK_KODU='" + safeStokKodu + "'";

        var dtSip = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", new object[] { sql }) as DataTable;

        var selectedRow = dtSip.Select().FirstOrDefault();
        // With no matching rows SUM yields NULL, so siparis stays 0 and KULL2N equals BAKIYE.
        if (Dorlevel.Core.RCCoreLib.Assigned(selectedRow) && selectedRow[0] != DBNull.Value)
            siparis = Convert.ToDouble(selectedRow[0]);

        drow["KULL1N"] = siparis;
        drow["KULL2N"] = bakiye - siparis;
    }

    protected override string DoGetContainerCaption()
    {
        return "Ürün bilgisi : " + ucSingleItem.CurrentItemCode + " - " + ucSingleItem.CurrentItemName;
    }

    #endregion
}
