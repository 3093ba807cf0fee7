/*
 * Shows an order's summary totals (gross, discounts, subtotal, VAT, gross plus VAT, final total,
 * term and due date) as rows of one table bound to an order data source. OnInit makes sure the
 * display parameters exist. DoFormLoad then hides rows by those parameters, sets the three general
 * discount captions from a module parameter fetched over WCF, sizes the table and prepares the
 * data source. Activation data binding moves the source to its current record so the labels get
 * values. OnPreRender then hides zero rows, adds VAT to the gross total and reformats the due
 * date.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Dorlevel.UIService.Core.Invoice;
using Dorlevel.POPS.Core.Invoice;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using System.Web.Security;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System.Data;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.DAL.Core.Invoice;

/// <summary>
/// Each summary line is a TableRow holding a caption label and a number or text label, so hiding a
/// row hides both its caption and its value.
/// </summary>
[BWFModule(44)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_B2B_Order_B2BSummaryPage : RCDataSourceUserControl<OrderUI, OrderPOPS>, 
        IB2BSummaryPage, IB2BLoadControl
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBagExt;
    protected RCLabel rclblGrossTotal;
    protected System.Web.UI.WebControls.TableCell tdGrossTotallbl;
    protected RCDBNumberLabel dblblGrossTotal;
    protected System.Web.UI.WebControls.TableCell tdGrossTotaltxt;
    protected System.Web.UI.WebControls.TableRow trGrossTotal;
    protected RCLabel lblGrossTotalVat;
    protected System.Web.UI.WebControls.TableCell tdGrossTotalVat;
    protected RCDBNumberLabel dblblGrossTotalVat;
    protected System.Web.UI.WebControls.TableCell TableCell2;
    protected System.Web.UI.WebControls.TableRow trGrossTotalVat;
    protected RCLabel rclblGiftDisc;
    protected System.Web.UI.WebControls.TableCell tdGiftDisclbl;
    protected RCDBNumberLabel dblblGiftDisc;
    protected System.Web.UI.WebControls.TableCell tdGiftDisctxt;
    protected System.Web.UI.WebControls.TableRow trGiftDisc;
    protected RCLabel rclblLineDisc;
    protected System.Web.UI.WebControls.TableCell tdLineDisclbl;
    protected RCDBNumberLabel dblblLineDisc;
    protected System.Web.UI.WebControls.TableCell tdLineDisctxt;
    protected System.Web.UI.WebControls.TableRow trLineDisc;
    protected RCLabel rclblGenInvDisc1;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc1lbl;
    protected RCDBNumberLabel dblblGenInvDisc1;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc1txt;
    protected System.Web.UI.WebControls.TableRow trGenInvDisc1;
    protected RCLabel rclblGenInvDisc2;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc2lbl;
    protected RCDBNumberLabel dblblGenInvDisc2;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc2txt;
    protected System.Web.UI.WebControls.TableRow trGenInvDisc2;
    protected RCLabel rclblGenInvDisc3;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc3lbl;
    protected RCDBNumberLabel dblblGenInvDisc3;
    protected System.Web.UI.WebControls.TableCell tdGenInvDisc3txt;
    protected System.Web.UI.WebControls.TableRow trGenInvDisc3;
    protected RCLabel rclblSubTotal;
    protected System.Web.UI.WebControls.TableCell tdSubTotallbl;
    protected RCDBNumberLabel dblblSubTotal;
    protected System.Web.UI.WebControls.TableCell tdSubTotaltxt;
    protected System.Web.UI.WebControls.TableRow trSubTotal;
    protected RCLabel rclblVATTotal;
    protected System.Web.UI.WebControls.TableCell tdVATTotallbl;
    protected RCDBNumberLabel dblblVATTotal;
    protected System.Web.UI.WebControls.TableCell tdVATTotaltxt;
    protected System.Web.UI.WebControls.TableRow trVATTotal;
    protected RCLabel rclblFinalTotal;
    protected System.Web.UI.WebControls.TableCell tdFinalTotallbl;
    protected RCDBNumberLabel dblblFinalTotal;
    protected System.Web.UI.WebControls.TableCell tdFinalTotaltxt;
    protected System.Web.UI.WebControls.TableRow trFinalTotal;
    protected RCLabel rclblTerm;
    protected System.Web.UI.WebControls.TableCell tdTermlbl;
    protected RCDBLabel dblblTerm;
    protected System.Web.UI.WebControls.TableCell tdTermtxt;
    protected System.Web.UI.WebControls.TableRow trTerm;
    protected RCLabel rclblDueDate;
    protected System.Web.UI.WebControls.TableCell tdDueDatelbl;
    protected RCDBLabel dblblDueDate;
    protected System.Web.UI.WebControls.TableCell tdDueDatetxt;
    protected System.Web.UI.WebControls.TableRow trDueDate;
    protected Table t;

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }
    /// <summary>
    /// Shared by every stage of the page cycle. After OnInit it is never null, because both the
    /// setter and OnInit replace a missing value with a default SummaryPageParam.
    /// </summary>
    private SummaryPageParam fParameters;

    [DorlevelCategory]
    [NotifyParentProperty(true)]
    [PersistenceMode(PersistenceMode.InnerProperty)]
    [DefaultValue(null)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public SummaryPageParam DesignParameters
    {
        get { return fParameters; }
        // Null is swapped for a fresh default object, so later reads such as fParameters.ShowVat
        // need no null check.
        set { fParameters = RCCoreLib.Assigned(value) ? value : new SummaryPageParam(); }
    }
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Covers markup that has no DesignParameters element, where the setter never runs.
        if (RCCoreLib.NotAssigned(fParameters))
            fParameters = new SummaryPageParam();
    }
    /// <summary>
    /// This is the first visibility pass. The ShowDiscount flag drives all five discount rows, and
    /// ShowDue drives both the term row and the due date row. OnPreRender later ANDs more
    /// conditions onto these settings, so a row hidden here stays hidden.
    /// </summary>
    private void DrawContent()
    {
        trVATTotal.Visible = fParameters.ShowVat;

        trGenInvDisc1.Visible = fParameters.ShowDiscount;
        trGenInvDisc2.Visible = fParameters.ShowDiscount;
        trGenInvDisc3.Visible = fParameters.ShowDiscount;
        trGiftDisc.Visible = fParameters.ShowDiscount;
        trLineDisc.Visible = fParameters.ShowDiscount;
        trSubTotal.Visible = fParameters.ShowSubTotal;

        trTerm.Visible = fParameters.ShowDue;
        trFinalTotal.Visible = fParameters.ShowTotal;
        trGrossTotal.Visible = fParameters.ShowGrossTotal;
        trGrossTotalVat.Visible = fParameters.ShowGrossTotalVat;
        trDueDate.Visible = fParameters.ShowDue;


        // The module parameter is fetched on every form load, and its three definitions become the
        // captions of the general invoice discount rows 1 to 3.
        SFATUPRM sparam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as SFATUPRM;

        rclblGenInvDisc1.Text = sparam.DISCOUNT3DEF;
        rclblGenInvDisc2.Text = sparam.DISCOUNT4DEF;
        rclblGenInvDisc3.Text = sparam.DISCOUNT5DEF;

    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        DrawContent();

        // An unset TableWidth falls back to 100% rather than leaving the table unsized.
        if (fParameters.Style.TableWidth != Unit.Empty)
            t.Width = fParameters.Style.TableWidth;
        else
            t.Width = Unit.Percentage(100);
        // Only the gross total caption cell receives CaptionWidth.
        tdGrossTotallbl.Width = fParameters.Style.CaptionWidth;

        // The handler is attached again on each form load, and its body is empty.
        ActiveDataSource.OnDataChange += new OnDataChange(ActiveDataSource_OnDataChange);

        // If the page does not implement IB2BContainer, the `as` cast passes null here.
        B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);

    }
    /// <summary>
    /// The base binding runs first, then LoadUIData loads the record values into the labels.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        LoadUIData();
    }

    public void SetMainPOPS(Dorlevel.Core.UI.BaseNECOUI uiObject)
    {
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, uiObject);
    }
    /// <summary>
    /// The source is prepared here only when it has no ROPGuid yet, so a call made before
    /// DoFormLoad still works. Navigating to Current refreshes the bound labels without moving the
    /// record.
    /// </summary>
    public void LoadUIData()
    {
        if (RCCoreLib.NotAssigned(ActiveDataSource.ROPGuid))
            B2BWebHelper.PrepareDS(ActiveDataSource, this.Page as IB2BContainer);

        ActiveDataSource.Navigate(Dorlevel.Database.DBNavigation.Current);
    }
    /// <summary>
    /// Fills the labels from a DataTable the caller supplies instead of from navigation. POP
    /// information is collected and applied to UIObject before the table is set.
    /// </summary>
    public void LoadUIDataWithDataTable(System.Data.DataTable dt)
    {
        CollectPOPInformation();
        RCControlContainerHelper.ApplyAllPOPFunctions(this, false, UIObject);
        ActiveDataSource.SetDataTableToUI(dt);
    }
    void ActiveDataSource_OnDataChange(Dorlevel.Database.RCDataState currentState, DataTable dataTable)
    {

    }

    /// <summary>
    /// Runs after data binding, so the labels already hold their bound texts when these checks read
    /// them.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        bool bShowZeroValues = fParameters.ShowZeroValues;
        // The test is a string comparison with exactly "0", so a row is hidden only when its
        // label's Text is that string, and only if DrawContent left it visible.
        if (bShowZeroValues == false)
        {
            trGrossTotal.Visible = trGrossTotal.Visible && dblblGrossTotal.Text != "0";
            trGiftDisc.Visible = trGiftDisc.Visible && dblblGiftDisc.Text != "0";
            trLineDisc.Visible = trLineDisc.Visible && dblblLineDisc.Text != "0";
            trGenInvDisc1.Visible = trGenInvDisc1.Visible && dblblGenInvDisc1.Text != "0";
            trGenInvDisc2.Visible = trGenInvDisc2.Visible && dblblGenInvDisc2.Text != "0";
            trGenInvDisc3.Visible = trGenInvDisc3.Visible && dblblGenInvDisc3.Text != "0";
        }
        // The gross-plus-VAT value is rebuilt from the two other labels. For example, NumberText
        // "100" and "18" become "118". If either one is unassigned, the bound value stays as it
        // is.
        if (trGrossTotalVat.Visible == true)
        {
            if (RCCoreLib.Assigned(dblblGrossTotal.NumberText) && RCCoreLib.Assigned(dblblVATTotal.NumberText))
                dblblGrossTotalVat.NumberText = 
                    Convert.ToString(Convert.ToDouble(dblblGrossTotal.NumberText) + 
                        Convert.ToDouble(dblblVATTotal.NumberText));
        }

        // The text is parsed and written back as a short date in the current culture. Text that
        // cannot be parsed as a date makes Convert.ToDateTime throw.
        if (RCCoreLib.Assigned(dblblDueDate.Text))
            dblblDueDate.Text = 
                Convert.ToDateTime(dblblDueDate.Text).ToShortDateString();
    }
}
