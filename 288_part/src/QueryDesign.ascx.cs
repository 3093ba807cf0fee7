/*
 * Lets the user pick a print design for a document type, choose a printer and a preview option,
 * and hands the choice to whoever subscribed through the IPrintInit events. On every pre-render it
 * asks the business layer for the document type caption, the stored design name and whether
 * preview is allowed, then rebuilds the design radio list and the printer combo. The design type
 * must be set through SetDesignType or DesignType before rendering, because the pre-render lookups
 * are keyed on it. Selection state lives in ViewState so it survives postbacks. OK packs the
 * selection into DestInputEventArgs and raises OnQueryDesignOK, while Cancel raises
 * OnQueryDesignCancel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Common.Design;
using Dorlevel.WEB.UI;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.UIService.Core.Design.Invoice;
using Dorlevel.POPS.Core.Design.Invoice;
using System.Drawing.Printing;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class NUserControls_NPTemelSet_Design_Print_QueryDesign :
    Dorlevel.WEB.UI.RCUIBusinessUserControl<InvoiceUI, InvoicePOPS>, Dorlevel.WEB.WebForms.Common.Design.IPrintInit
{
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBCancel;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton RCIBOK;
    protected global::Dorlevel.WEB.UI.Editors.RCRadioButtonList RCRadioButtonList1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox cbPrintPreview;
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbPrinterCode;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteDocType;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteSelectedDesign;
    /// <summary>
    /// Language resources for the button captions, resolved to text in DoAfterLanguageBagReady.
    /// </summary>
    private readonly Dorlevel.Core.LanguageResource lrOK = new Dorlevel.Core.LanguageResource(44);
    private readonly Dorlevel.Core.LanguageResource lrCancel = new Dorlevel.Core.LanguageResource(25);

    protected System.Web.Profile.DefaultProfile Profile
    {
        [System.Diagnostics.DebuggerHidden]
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    protected ASP.global_asax ApplicationInstance
    {
        [System.Diagnostics.DebuggerHidden]
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }

    /// <summary>
    /// Stores the type in ViewState, so it only needs setting once and still applies on later
    /// postbacks.
    /// </summary>
    public void SetDesignType(int dType)
    {
        DesignType = dType;
    }


    /// <summary>
    /// Overwritten on each pre-render with the business layer's selected design, and on OK with the
    /// radio choice.
    /// </summary>
    private string DesignName
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "DesignName");
        }
        set
        {
            ViewState["DesignName"] = value;
        }
    }
    /// <summary>
    /// Filled only in the OK handler, from a lookup by design name.
    /// </summary>
    private int SelectedDesignID
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "SelectedDesignID");
        }
        set
        {
            ViewState["SelectedDesignID"] = value;
        }
    }
    private string PrinterName
    {
        get
        {
            return RCWEBCoreLib.GetValue<string>(ViewState, "PrinterName");
        }
        set
        {
            ViewState["PrinterName"] = value;
        }
    }
    /// <summary>
    /// Holds the printer combo's selected index as read on OK, not a printer name. For example,
    /// picking the third listed printer gives 2, and no selection gives -1.
    /// </summary>
    private short PrinterEnumValue
    {
        get
        {
            return RCWEBCoreLib.GetValue<short>(ViewState, "PrinterEnumValue");
        }
        set
        {
            ViewState["PrinterEnumValue"] = value;
        }
    }


    /// <summary>
    /// Reads false when nothing has been stored yet.
    /// </summary>
    private bool Preview
    {
        get
        {
            return RCWEBCoreLib.GetValue<bool>(ViewState, "Preview", false);
        }
        set
        {
            ViewState["Preview"] = value;
        }
    }

    /// <summary>
    /// Reads 0 until a caller sets it.
    /// </summary>
    public int DesignType
    {
        get
        {
            return RCWEBCoreLib.GetValue<int>(ViewState, "DesignType", 0);
        }
        set
        {
            ViewState["DesignType"] = value;
        }
    }

    /// <summary>
    /// Handlers are attached on every load because event wiring is not kept between requests.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        RCIBOK.Click += RCIBOK_Click;
        RCIBCancel.Click += RCIBCancel_Click;

        RCRadioButtonList1.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

        // Copies any posted radio selection into the text box before the click handlers run.
        if (RCRadioButtonList1.SelectedItem != null)
            rcteSelectedDesign.Text = RCRadioButtonList1.SelectedItem.Text;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        rcteDocType.Text = (string)InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM,
            "GetDesignTypeAsString", new object[] { DesignType });

        // Replaces whatever the text box held, so the list below is re-selected from the stored
        // design and not from an unconfirmed radio pick.
        DesignName = (string)InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNMOD_DM,
            "GetSelectedDesign", new object[] { DesignType });

        rcteSelectedDesign.Text = DesignName;

        bool isPrintPreview = (bool)InvokeBll(
           Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_EDM,
           "IsPreview", new object[] { DesignType });

        // The checkbox is only usable when the business layer allows preview for this design type;
        // its checked state is still read on OK either way.
        if (isPrintPreview)
            cbPrintPreview.Enabled = true;
        else
            cbPrintPreview.Enabled = false;
          

        DataTable dt = (DataTable)InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_DM,
            "GetDesignNamesByDocumentType", new object[] { DesignType });

        // The list is cleared and refilled each render; an item is selected only when its text
        // equals the stored design name.
        RCRadioButtonList1.Items.Clear();
        foreach (DataRow row in dt.Rows)
        {
            // The first column of each row serves as both the display text and the value.
            ListItem newItem = new ListItem(row[0].ToString(), row[0].ToString());
            RCRadioButtonList1.Items.Add(newItem);

            if (newItem.Text == rcteSelectedDesign.Text)
                newItem.Selected = true;
        }

        // One PrinterSettings object is reused; setting PrinterName to each installed printer lets
        // IsDefaultPrinter report whether that printer is the default. The printers listed are
        // those installed on the machine running this code.
        PrinterSettings printerSettings = new PrinterSettings();
        rccbPrinterCode.Items.Clear();
        foreach (String printerName in PrinterSettings.InstalledPrinters)
        {
            rccbPrinterCode.Items.Add(printerName);
            printerSettings.PrinterName = printerName;

            if (printerSettings.IsDefaultPrinter)
            {
                // Selecting by found value keeps the default printer preselected, and the item
                // order matches InstalledPrinters, which the index stored on OK relies on.
                rccbPrinterCode.SelectedIndex = rccbPrinterCode.Items.IndexOf(rccbPrinterCode.Items.FindByValue(printerName));
            }
        }
    }

    /// <summary>
    /// Mirrors the radio choice into the text box and refreshes the UpdatePanel, so only that
    /// region is redrawn.
    /// </summary>
    private void RCRadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        rcteSelectedDesign.Text = RCRadioButtonList1.SelectedItem.Text;
        UpdatePanel1.Update();
    }

    /// <summary>
    /// Does nothing unless at least one OK subscriber exists and a design is selected.
    /// </summary>
    private void RCIBOK_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (RCCoreLib.Assigned(fQueryDesignOKEvent) && RCRadioButtonList1.SelectedItem != null)
        {
            rcteSelectedDesign.Text = RCRadioButtonList1.SelectedItem.Text;
            DesignName = RCRadioButtonList1.SelectedItem.Text;
            // The ID is found from the design name, so names must identify designs uniquely within
            // this lookup.
            SelectedDesignID = (int)InvokeBll(
            Dorlevel.Catalog.Catalogs.DM.Core.Design.DIZAYNSABIT_DM,
            "GetDesignIDByDesignName", new object[] { DesignName });
            PrinterEnumValue = Convert.ToInt16(rccbPrinterCode.SelectedIndex);
            Preview = cbPrintPreview.Checked;
            DestInputEventArgs destInputArgs = new DestInputEventArgs(SelectedDesignID, DesignName, PrinterName,
                PrinterEnumValue, Preview, DesignType);

            fQueryDesignOKEvent(destInputArgs);
        }
    }

    /// <summary>
    /// Backing delegate for the explicit interface event, so subscribers can only attach through an
    /// IPrintInit reference.
    /// </summary>
    private Dorlevel.WEB.WebForms.Common.Design.QueryDesignOKEvent fQueryDesignOKEvent;
    [System.ComponentModel.Category("Print")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Invokes event when OK button is clicked")]
    event Dorlevel.WEB.WebForms.Common.Design.QueryDesignOKEvent IPrintInit.OnQueryDesignOK
    {
        add
        {
            // Delegate.Combine accepts a null first argument, so the first subscriber needs no
            // special case.
            fQueryDesignOKEvent = (Dorlevel.WEB.WebForms.Common.Design.QueryDesignOKEvent)Delegate.Combine(fQueryDesignOKEvent, value);
        }
        remove
        {
            fQueryDesignOKEvent = (Dorlevel.WEB.WebForms.Common.Design.QueryDesignOKEvent)Delegate.Remove(fQueryDesignOKEvent, value);
        }
    }


    /// <summary>
    /// Raises Cancel only when a subscriber is attached.
    /// </summary>
    private void RCIBCancel_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (fQueryDesignCancelEvent != null) fQueryDesignCancelEvent();
    }

    private Dorlevel.WEB.WebForms.Common.Design.QueryDesignCancelEvent fQueryDesignCancelEvent;
    [System.ComponentModel.Description("Invokes event when Cancel button is clicked")]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Print")]
    event Dorlevel.WEB.WebForms.Common.Design.QueryDesignCancelEvent IPrintInit.OnQueryDesignCancel
    {
        add
        {
            fQueryDesignCancelEvent = (Dorlevel.WEB.WebForms.Common.Design.QueryDesignCancelEvent)Delegate.Combine(fQueryDesignCancelEvent, value);
        }
        remove
        {
            fQueryDesignCancelEvent = (Dorlevel.WEB.WebForms.Common.Design.QueryDesignCancelEvent)Delegate.Remove(fQueryDesignCancelEvent, value);
        }
    }
    /// <summary>
    /// Captions are set here rather than on load because language resources can only be resolved
    /// once the language bag is ready.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        RCIBOK.Text = GetLangCaption(lrOK);
        RCIBCancel.Text = GetLangCaption(lrCancel);
    }

    /// <summary>
    /// Wraps one resource in a request list for LanguageContext.GetResources and returns the first
    /// response, the caption for that resource.
    /// </summary>
    private string GetLangCaption(Dorlevel.Core.LanguageResource lr)
    {
        List<Dorlevel.Core.LanguageResource> requests = new List<Dorlevel.Core.LanguageResource>();
        requests.Add(lr);
        string[] responses = Dorlevel.Core.LanguageContext.GetResources(LogonDetail, requests);

        return responses[0];
    }


}
