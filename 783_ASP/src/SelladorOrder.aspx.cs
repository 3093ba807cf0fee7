/*
 * A B2B order page that plugs its user controls into the base container page and walks the user
 * through a multiview. The items button stores the header input and shows the item view. The
 * prepare-order event stores cart edits, calculates and shows the preview. The save button
 * persists the order and shows a confirmation. After a successful persistent save, the order email
 * page is rendered into a string and passed to the order BLL's SendMail.
 */
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

[BWFProgram(1), BWFModule(44)]
public partial class Customization_Sellador_B2B_SelladorOrder : B2BContainerPage 
{
    private string emailContent = "";

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
    }

    protected override void setInterfaces()
    {
        // Each user control is registered under the interface key the base page uses to reach it.
        interfaces[B2BInterfaces.MasterInfo] = ucMasterInfo;
        interfaces[B2BInterfaces.AdditionalInfo] = ucAddDesc;
        interfaces[B2BInterfaces.InventorySearch] = ucSimpleSearch;
        interfaces[B2BInterfaces.ItemSearchResultGrid] = ucGridSR;
        interfaces[B2BInterfaces.ShoppingCart] = ucShoppingCart;
    }
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Handlers are attached on every load because Web Forms event subscriptions are not kept
        // across postbacks.
        btnItems.Click += new EventHandler(btnItems_Click);
        btnSave.Click += new EventHandler(btnSave_Click);
        
        this.OnPrepareOrder += new OnPrepareOrder(Customization_Sellador_B2B_SelladorOrder_OnPrepareOrder);

        ucAddDesc.OnDefaultData += new OnGetPostDataTable(ucAddDesc_OnDefaultData);

        ucGridSR.OnModifyCurrentPageDataRows += new OnModifyDataRowsEvent(ucGridSR_OnModifyCurrPageDataRows);
        this.OnAfterPersistentSave += Customization_Sellador_B2B_SelladorOrder_OnAfterPersistentSave;


    }

    void Customization_Sellador_B2B_SelladorOrder_OnAfterPersistentSave(PersistedDocEventArgs pdea)
    {
        // Mail goes out only after a successful save, so a failed save sends nothing.
        if(SaveOk)
        {
            this.emailContent = this.getEmailContent();
            string login_mail = "orders@mail.example";
            string tp_mail = "orders@mail.example";
            if (RCCoreLib.Assigned(login_mail) || RCCoreLib.Assigned(tp_mail))
            {
                this.InvokeBll(Catalogs.BLL.Core.B2B.ORDER_BLL, "SendMail",
                new object[] { login_mail, login_mail, tp_mail, "", "Sipariş kaydı bilgilendirme", this.emailContent });

            }
        }
    }

    void ucGridSR_OnModifyCurrPageDataRows(DataRow[] rows)
    {
        // A null row array is ignored; an empty one loops zero times.
        if (RCCoreLib.NotAssigned(rows)) return;
        foreach (DataRow dr in rows)
            this.ModifyRow(dr);
    }
    void ModifyRow(DataRow dr)
    {
        // BAKIYE is read as a double; any value above zero gets the first label, while zero or a
        // negative balance gets the second.
        if (new Dorlevel.Database.Field.DBField(dr["BAKIYE"]).AsDouble > 0)
            dr["KULL2S"] = "Stokta var";
        else
            dr["KULL2S"] = "Stokta yok";
    }
    void ucAddDesc_OnDefaultData(Hashtable AdditionalColumnsAndValues)
    {
        // Hashtable.Add throws if this key is already present in the table.
        AdditionalColumnsAndValues.Add("TBLFATUEK.ACIK13", "B2B");

    }

    protected override string DoOrderEmailPagePath()
    {
        return "~/customization/dorlevel/b2b/DorlevelOrderEmail.aspx";
    }
    string getEmailContent()
    {
        string result = "";
        TextWriter tw = new StringWriter();
        // Server.Execute runs the email page inside the current request and writes its HTML into
        // tw rather than into the response.
        this.Server.Execute(this.Page.ResolveClientUrl(this.DoOrderEmailPagePath()), tw);
        result = tw.ToString();
        return result;
    }

    protected void clearOrder_Click(object sender, EventArgs e)
    {
        ClearOrder();
        // Redirecting to the same URL reloads the page as a fresh GET, dropping postback state.
        Page.Response.Redirect(this.Page.Request.Url.ToString());
    }

    void btnSave_Click(object sender, EventArgs e)
    {
        Save();
        if (SaveOk)
        {
            // The saved document number is read only inside the SaveOk branch.
            ucAfterSave.Message = string.Format("<center>Siparişiniz kabul edilmiştir.<br/><br>Saklanan sipariş numarası : {0}<br/><br/><br/><br/><strong> Göstermiş olduğunuz ilgiye teşekkür ederiz</strong></center><br/><br/>",
                this.savedEDAL.DocumentNumber);
            mvMain.SetActiveView(ViewAfterSave);
        }
    }

    void Customization_Sellador_B2B_SelladorOrder_OnPrepareOrder()
    {
        // Cart edits are stored before Calculate so that totals use the latest quantities.
        ucShoppingCart.SaveUIData();
        Calculate();
        mvMain.SetActiveView(ViewPrintPre);
        upMain.Update();
    }

    void btnItems_Click(object sender, EventArgs e)
    {
        ucMasterInfo.SaveUIData();
        ucAddDesc.SaveUIData();

        mvMain.SetActiveView(ViewItems);
    }

}
