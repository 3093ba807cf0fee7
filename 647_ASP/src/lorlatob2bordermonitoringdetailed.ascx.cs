/*
 * Displays the line items of one customer order. A caller passes the order number through SetData.
 * On activation the control asks a business layer for that order's details, binds them to the list
 * view and titles the panel with the number. As each row binds, a leading asterisk is stripped
 * from three text labels, a currency code is swapped for its name from a currency table cached for
 * the whole application, and remaining stock is filled in as produced minus shipped. SetData has
 * to run before activation binding, or the list is bound to nothing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs;
using System.Linq;

[BWFModule(44)]
[BWFProgram(-1)]
public class LorlatoB2BOrderMonitoringDetailed : RCBusinessUserControl, IDataProcess
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl SipInfo;
    protected ListView lvOrderDet;
    protected Panel pnlOrderDetails;
    protected System.Web.UI.UpdatePanel upDetails;

    /// <summary>
    /// Holds the order number set by SetData; while it is empty no lookup is made and the list view
    /// is bound to null.
    /// </summary>
    private string docNumber = "";
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    protected int NDSDecimal
    {
        get { return NDS[Dorlevel.Data.NDSType.CurAmount]; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
    }
    /// <summary>
    /// Removes at most one leading asterisk, so "**A" becomes "*A" and a string without one is left
    /// unchanged.
    /// </summary>
    protected void extractAsteriksStr(ref string str)
    {
        if (str.StartsWith("*"))
            str = str.Substring(1);
    }

    protected void lvOrderDet_ItemDataBound(object sender, System.Web.UI.WebControls.ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            RCDBLabel labelCtr = (RCDBLabel)e.Item.FindControl("lblUrunCesidi");
            string tmpstr = labelCtr.Text;
            extractAsteriksStr(ref tmpstr);
            labelCtr.Text = tmpstr;

            labelCtr = (RCDBLabel)e.Item.FindControl("lblGramaj");
            tmpstr = labelCtr.Text;
            extractAsteriksStr(ref tmpstr);
            labelCtr.Text = tmpstr;


            labelCtr = (RCDBLabel)e.Item.FindControl("lblAmbalaj");
            tmpstr = labelCtr.Text;
            extractAsteriksStr(ref tmpstr);
            labelCtr.Text = tmpstr;


            labelCtr = (RCDBLabel)e.Item.FindControl("lblDovTip");
            // Empty text gives code 0, which leaves the label blank; any other text must parse as
            // a byte from 0 to 255.
            byte fxTip = RCCoreLib.Assigned(labelCtr.Text) ? Convert.ToByte(labelCtr.Text) : (byte)0;
            labelCtr.Text = "";
            if (fxTip > 0)
                labelCtr.Text = GetFxName(fxTip);


            RCDBNumberLabel labelCtr2 = (RCDBNumberLabel)e.Item.FindControl("lblSipMik");
            // An unassigned quantity counts as zero in the stock calculation below.
            double sipMik = RCCoreLib.Assigned(labelCtr2.GetValue()) ? Convert.ToDouble(labelCtr2.GetValue()) : 0;
            labelCtr2 = (RCDBNumberLabel)e.Item.FindControl("lblSevkMik");
            double sevkMik = RCCoreLib.Assigned(labelCtr2.GetValue()) ? Convert.ToDouble(labelCtr2.GetValue()) : 0;
            labelCtr2 = (RCDBNumberLabel)e.Item.FindControl("lblUretMik");
            double uretMik = RCCoreLib.Assigned(labelCtr2.GetValue()) ? Convert.ToDouble(labelCtr2.GetValue()) : 0;

            labelCtr2 = (RCDBNumberLabel)e.Item.FindControl("lblKalanStokMik");
            // Remaining stock is produced minus shipped, for example 120 produced and 80 shipped
            // gives 40, and it can go negative when more was shipped than produced.
            labelCtr2.NumberText = (uretMik - sevkMik).ToString();

            DataRowView row = (DataRowView)((ListViewDataItem)e.Item).DataItem;
            double miktarBirimFireKatsayisi = Convert.ToDouble(row.Row["SIPATRA_BF"]);
        }
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Runs on every activation, so the list reflects whatever order number is current at that
        // time.
        bindOrderDetails();
    }

    private void bindOrderDetails()
    {
        DataTable dt = null;

        if (RCCoreLib.Assigned(docNumber))
        {
            // The business class is resolved from an assembly-qualified type name and the method
            // is called by name with the order number as its only argument.
            dt = InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL", "GetCustomerOrderDetails", docNumber) as DataTable;
            pnlOrderDetails.GroupingText = String.Format("{0} numaralı sipariş için detay bilgileri", docNumber);
        }
        lvOrderDet.DataSource = dt;
        lvOrderDet.DataBind();
    }

    #region IDataProcess Members

    public void SetData(params object[] partData)
    {
        // Only the first argument is read, and calling with no arguments clears the order number.
        docNumber = partData.Length > 0 ? Convert.ToString(partData[0]) : "";
    }
    #endregion

    /// <summary>
    /// Being static, this lock is shared by every instance, so concurrent requests cannot both find
    /// the cache empty and load the table twice.
    /// </summary>
    private static readonly object cacheLockObj = new object();
    /// <summary>
    /// Döviz tablosu
    /// </summary>
    protected DataTable FXDataTable
    {
        get
        {
            object data = null;

            lock (cacheLockObj)
            {
                data = HttpRuntime.Cache["FX_DT"];

                if (RCCoreLib.NotAssigned(data))
                {
                    data = InvokeBll(DM.Common.KUR_DM, "GetFXDataTable") as DataTable;
                    // The entry expires after 24 hours without access, and its low priority lets
                    // the cache evict it sooner under memory pressure.
                    HttpRuntime.Cache.Add("FX_DT", data, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(24), System.Web.Caching.CacheItemPriority.Low, null);
                }
            }

            return data as DataTable;
        }
    }

    public string GetFxName(byte fxType)
    {
        // Filters the cached table on SIRA equal to the code; FirstOrDefault yields null when
        // nothing matches.
        DataRow row = FXDataTable.Select("SIRA=" + fxType).FirstOrDefault();

        if (RCCoreLib.Assigned(row))
            return row["ISIM"].ToString();
        else
            return "";
    }
}
