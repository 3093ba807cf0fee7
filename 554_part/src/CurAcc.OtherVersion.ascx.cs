/*
 * Sets up a receipt control for a current account and fills its description defaults. At init it
 * ties the language bag to this control and the page's unique name, and sends that name to client
 * script. On each UI state update it refreshes the inner account-info control and drops its cell's
 * inline style. Before rendering it sets default description texts from global resources and the
 * receipt's account name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using NETDATAIMPORT;
using System.Xml.Serialization;
using Dorlevel.WEB.UI;
using Dorlevel.Core.Common.DAL.LookupCommon.SqlTableReferences;
using Dorlevel.Core.Cash.POPS.Entities;
using Dorlevel.Core.Cash.POPS;
using Dorlevel.Core.Common.POPS;
using Dorlevel.Core.Common.POPS.DAL;
using Dorlevel.Core.Common.POPS.Entities;
using RCSysUI;
using Dorlevel.WEB.UIServices.ResVars.TableObjectResources;
using Dorlevel.WEB.SupportClasses.Misc;
using Dorlevel.WEB.SupportClasses;

public partial class NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAcc : ReceiptUserControlBase
{
    protected override void OnInit(EventArgs e)
    {
        LangBag.LangSourceObjID = this.ID;
        // The cast throws if the hosting page is not a CashNetChildPageResource.
        LangBag.UniqueName = ((Dorlevel.WEB.UIServices.Pages.CashNetChildPageResource)this.Page).UniqueName;
        AddStartupScript(String.Format("{0}.UniqueName={1};", this.ID, jsStr(LangBag.UniqueName)));
    }




    protected override void UpdateUIUserControlState()
    {
        base.UpdateUIUserControlState();

        CurAccEntity cari = CurAccEntity.LoadCurAccDetail(Context,_cur_code);
        ucCurAccInfo.UpdateUIUserControlState();
        // Removing the Style attribute clears any inline style on the account-info cell.
        tdCurAccInfo.Attributes.Remove("Style");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Both resource texts, joined by a space, form the format string, and the trimmed account
        // name fills its placeholders.
        rcteYevAcik.DefaultValue = String.Format(GetGlobalResourceObject("CashOperationResource", "ReceiptWhereMusteri") + " " +
                                        GetGlobalResourceObject("CashOperationResource", "OutReceipt"), receipt.CariAdi.Trim());

        // In copy mode this default is left unchanged.
        if (ScreenAddType != ScreenAddType.Copy)
            rcteCHAcik.DefaultValue = String.Format(GetGlobalResourceObject("CashOperationResource", "ReceipMusteri").ToString(), receipt.CariAdi.Trim());
    }
}
