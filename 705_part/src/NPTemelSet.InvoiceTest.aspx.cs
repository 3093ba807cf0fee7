/*
 * Drives an invoice entry page as a step-by-step wizard over MultiView1, with next and back
 * handlers that move one view at a time and buttons that jump to a given view. The rcdsInvoice
 * data source's events shape what it sends: each post gets a TARIH value, every invoke gets three
 * extra parameters, and the members requested depend on the current step. Moving to the items step
 * first hands the current record's keys to the InvoiceItems1 control.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.UIService.Core;
using Dorlevel.POPS.Core.Invoice;


[BWFProgram(1)]
[BWFModule(1)]
public class NPTemelSet_InvoiceTest : RCUIBusinessPage<OrderUI, OrderPOPS>
{
    #region Controls
    protected RCNavigator navigInvoice;
    protected RCDataSource rcdsInvoice;
    protected Button Button2;
    protected Button btnKalemlereGec;
    protected RCLabel RCLabel2;
    protected RCTextEdit RCTextEdit1;
    protected RCLabel RCLabel1;
    protected RCTextEdit RCTextEdit2;
    protected RCLabel RCLabel3;
    protected RCNumericEdit RCTextEdit3;
    protected RCLabel RCLabel4;
    protected RCTextEdit RCTextEdit4;
    protected Button Button1;
    protected View view_Ust;
    protected View view_UstEk;
    protected NUserControls_InvoiceItems InvoiceItems1;
    protected View view_Kalemler;
    protected View ViewSSatirAc;
    protected View view_Toplam;
    protected MultiView MultiView1;
    #endregion Controls

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    #region Event Code
    /// <summary>
    /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }

    protected new global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    #endregion Event Code

    /// <summary>
    /// Runs after base setup so the wizard always opens on the first view.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        //setting initial multiview index
        MultiView1.ActiveViewIndex = 0;
    }

    #region My customizations
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Pages are rebuilt per request, so the handler must be attached again on every load.
        rcdsInvoice.OnGetPostDataTable += new OnGetPostDataTable(rcdsInvoice_OnGetPostDataTable);
    }
    #endregion
    #region Invoice stuffs
    /// <summary>
    /// Hashtable.Add throws if TARIH is already present, so any earlier handler that adds TARIH
    /// would make this fail; the value is the server's local time at post.
    /// </summary>
    void rcdsInvoice_OnGetPostDataTable(Hashtable AdditionalColumnsAndValues)
    {
        //we simply force additine of TARIH with the value of now
        AdditionalColumnsAndValues.Add("TARIH", DateTime.Now);
    }
    protected void btnIlerle(object sender, EventArgs e)
    {
        // With five views the last index is 4, so from 4 the index stays 4 and from 3 it becomes
        // 4.
        if (!MultiView1.ActiveViewIndex.Equals(MultiView1.Views.Count - 1))
        {
            MultiView1.ActiveViewIndex += 1;
        }
    }
    protected void btnGeriyeDon(object sender, EventArgs e)
    {
        // Stops at the first view so the index never goes negative.
        if (!MultiView1.ActiveViewIndex.Equals(0))
        {
            MultiView1.ActiveViewIndex -= 1;
        }
    }

    protected void rcdsInvoice_OnCollectActiveMembers(List<string> memberList)
    {
        memberList.Add("TBLFATUEK");
        // Count - 2 picks the second-to-last view; with five views that is index 3, the only step
        // that also requests SIPATRA.
        if (MultiView1.ActiveViewIndex.Equals(MultiView1.Views.Count - 2))
        {
            memberList.Add("SIPATRA");
        }
    }
    protected void rcbtnGetDAL_Click(object sender, EventArgs e)
    {
       InvokeBll("testhataversindiyeyazdim_canim_ister_yazarim_kime_ne_anlamadim_ki_ben_bu_isi");
    }


    /// <summary>
    /// Invoice ya fazladan bir kac parametre koyalim
    /// </summary>
    protected void rcdsInvoice_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams)
    {
        // Add throws if a key already exists in allParams.
        allParams.Add("MemberName", "");
        allParams.Add("ParentKey", null);
        allParams.Add("_Members", null);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Moves the data source to its last record.
        rcdsInvoice.Navigate(DBNavigation.Last); 
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        // The items control receives this record's ROPGuid and key values before its view is
        // shown, so it loads the matching invoice's items.
        InvoiceItems1.SetData(rcdsInvoice.ROPGuid, rcdsInvoice.PKValues);
        MultiView1.SetActiveView(view_Kalemler);
    }
    protected void btnKalemlereGec_Click(object sender, EventArgs e)
    {
        InvoiceItems1.SetData(rcdsInvoice.ROPGuid, rcdsInvoice.PKValues);
        MultiView1.SetActiveView(view_Kalemler);
    }
    protected void Button3_Click1(object sender, EventArgs e)
    {
        Control odsInvoice = this.Page.FindControl("rcdsInvoice");
    }
    #endregion
}
