/*
 * Lets the user pick a complaint tracing type from a combo box and enter a code for it, showing
 * only the input panel that belongs to the chosen type. TracingType drives the server side: the
 * TracingCode and TracingDescription setters write to the text box and label it selects, and at
 * prerender ArrangeComponentVisibility shows its panel and re-selects its combo item. The getters
 * instead follow the combo's current value, so reads reflect the user's choice after a postback.
 * OnPreRender also attaches a client onchange script that swaps panels by selected index, so combo
 * item order, panel order and resource order must stay aligned.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;

[BWFModule(42)]
[BWFCommonProgram]
public class NUserControls_NPTemelSet_CRM_CrmComplaintTracingWithStok : RCUIBusinessUserControl<CRMSkySabitUI, CRMSkySabitPOPS>
{
    /// <summary>
    /// Registers localized texts on the combo items in DoAddManualLanguageResource.
    /// </summary>
    protected LanguageBagExtender langEx;
    protected RCLabel lbComplaintTracingType;
    protected RCComboBox comboComplaintTracingType;
    protected RCLabel lbComplaintTracinCode;
    protected RCTextEdit etNone;
    protected Panel pnlNone;
    protected RCTextEdit teInventoryCode;
    protected RCLookUpDesc lblTracingTypeInventoryCodeExp;
    protected Panel pnlInventoryCode;
    protected RCTextEdit teCode1;
    protected RCLookUpDesc lblTracingTypeCode1Exp;
    protected Panel pnlCode1;
    protected RCTextEdit teCode2;
    protected RCLookUpDesc lblTracingTypeCode2Exp;
    protected Panel pnlCode2;
    protected RCTextEdit teCode3;
    protected RCLookUpDesc lblTracingTypeCode3Exp;
    protected Panel pnlCode3;
    protected RCTextEdit teCode4;
    protected RCLookUpDesc lblTracingTypeCode4Exp;
    protected Panel pnlCode4;
    protected RCTextEdit teCode5;
    protected RCLookUpDesc lblTracingTypeCode5Exp;
    protected Panel pnlCode5;
    protected RCTextEdit teGroupCode;
    protected RCLookUpDesc lblTracingTypeGroupCodeExp;
    protected Panel pnlGroupCode;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #region Language Resources

    /// <summary>
    /// Texts for the eight combo items, all in module 42 like the class attribute.
    /// </summary>
    private readonly LanguageResource NONE = new LanguageResource(42, 901);
    private readonly LanguageResource STOK_KODU = new LanguageResource(42, 1231);
    private readonly LanguageResource KOD1 = new LanguageResource(42, 945);
    private readonly LanguageResource KOD2 = new LanguageResource(42, 946);
    private readonly LanguageResource KOD3 = new LanguageResource(42, 947);
    private readonly LanguageResource KOD4 = new LanguageResource(42, 948);
    private readonly LanguageResource KOD5 = new LanguageResource(42, 949);
    private readonly LanguageResource GRUP_KODU = new LanguageResource(42, 446);

    #endregion

    /// <summary>
    /// Clears every code box and description label and selects the first combo item. TracingType is
    /// left unchanged, so ArrangeComponentVisibility re-selects the item for TracingType at
    /// prerender.
    /// </summary>
    public void Reset()
    {
        comboComplaintTracingType.SelectedIndex = 0;
        teCode1.Text = "";
        teCode2.Text = "";
        teCode3.Text = "";
        teCode4.Text = "";
        teCode5.Text = "";
        teInventoryCode.Text = "";
        teGroupCode.Text = "";

        lblTracingTypeInventoryCodeExp.Text = "";
        lblTracingTypeCode1Exp.Text = "";
        lblTracingTypeCode2Exp.Text = "";
        lblTracingTypeCode3Exp.Text = "";
        lblTracingTypeCode4Exp.Text = "";
        lblTracingTypeCode5Exp.Text = "";
        lblTracingTypeGroupCodeExp.Text = "";
    }

    /// <summary>
    /// Held only on this control instance, so callers must set it on each request before prerender
    /// and before the TracingCode or TracingDescription setters; otherwise it keeps the enum's
    /// default value.
    /// </summary>
    public ComplaintTracingType TracingType { get; set; }

    /// <summary>
    /// Reads the combo's selected value as a number; an empty or non-numeric value makes
    /// Convert.ToInt16 throw.
    /// </summary>
    public short TracingTypeAsInt16
    {
        get
        {
            return Convert.ToInt16(comboComplaintTracingType.SelectedValue);
        }
    }

    /// <summary>
    /// The getter reads the box matching the combo selection, while the setter writes the box
    /// matching TracingType, so the two can refer to different boxes within one request.
    /// </summary>
    public string TracingCode
    {
        get
        {
            // The numeric combo value is cast straight to the enum, so item values must equal the
            // enum's underlying numbers; None or any unlisted number yields an empty string.
            switch ((ComplaintTracingType)(TracingTypeAsInt16))
            {
                case ComplaintTracingType.StokKod:
                    return teInventoryCode.Text;
                case ComplaintTracingType.Kod1:
                    return teCode1.Text;
                case ComplaintTracingType.Kod2:
                    return teCode2.Text;
                case ComplaintTracingType.Kod3:
                    return teCode3.Text;
                case ComplaintTracingType.Kod4:
                    return teCode4.Text;
                case ComplaintTracingType.Kod5:
                    return teCode5.Text;
                case ComplaintTracingType.GrupKod:
                    return teGroupCode.Text;
                default:
                    return string.Empty;
            }
        }
        set
        {
            // A value set while TracingType is None or unlisted is dropped, because no box
            // matches.
            switch (this.TracingType)
            {
                case ComplaintTracingType.StokKod:
                    teInventoryCode.Text = value;
                    break;
                case ComplaintTracingType.Kod1:
                    teCode1.Text = value;
                    break;
                case ComplaintTracingType.Kod2:
                    teCode2.Text = value;
                    break;
                case ComplaintTracingType.Kod3:
                    teCode3.Text = value;
                    break;
                case ComplaintTracingType.Kod4:
                    teCode4.Text = value;
                    break;
                case ComplaintTracingType.Kod5:
                    teCode5.Text = value;
                    break;
                case ComplaintTracingType.GrupKod:
                    teGroupCode.Text = value;
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Same pattern as TracingCode, applied to the description labels beside each code box.
    /// </summary>
    public string TracingDescription
    {
        get
        {
            switch ((ComplaintTracingType)(TracingTypeAsInt16))
            {
                case ComplaintTracingType.StokKod:
                    return lblTracingTypeInventoryCodeExp.Text;
                case ComplaintTracingType.Kod1:
                    return lblTracingTypeCode1Exp.Text;
                case ComplaintTracingType.Kod2:
                    return lblTracingTypeCode2Exp.Text;
                case ComplaintTracingType.Kod3:
                    return lblTracingTypeCode3Exp.Text;
                case ComplaintTracingType.Kod4:
                    return lblTracingTypeCode4Exp.Text;
                case ComplaintTracingType.Kod5:
                    return lblTracingTypeCode5Exp.Text;
                case ComplaintTracingType.GrupKod:
                    return lblTracingTypeGroupCodeExp.Text;
                default:
                    return string.Empty;
            }
        }
        set
        {
            // Chooses the label by TracingType, not by the combo, so set TracingType first.
            switch (TracingType)
            {
                case ComplaintTracingType.StokKod:
                    lblTracingTypeInventoryCodeExp.Text = value;
                    break;
                case ComplaintTracingType.Kod1:
                    lblTracingTypeCode1Exp.Text = value;
                    break;
                case ComplaintTracingType.Kod2:
                    lblTracingTypeCode2Exp.Text = value;
                    break;
                case ComplaintTracingType.Kod3:
                    lblTracingTypeCode3Exp.Text = value;
                    break;
                case ComplaintTracingType.Kod4:
                    lblTracingTypeCode4Exp.Text = value;
                    break;
                case ComplaintTracingType.Kod5:
                    lblTracingTypeCode5Exp.Text = value;
                    break;
                case ComplaintTracingType.GrupKod:
                    lblTracingTypeGroupCodeExp.Text = value;
                    break;
                default:
                    break;
            }
        }
    }

    #region Overrides

    /// <summary>
    /// Binds item texts by position: items 0 to 7 must be None, stock code, codes 1 to 5 and group
    /// code, the same order as the client-side panel array in OnPreRender.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[0], NONE, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[1], STOK_KODU, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[2], KOD1, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[3], KOD2, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[4], KOD3, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[5], KOD4, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[6], KOD5, "Text");
        langEx.AddObjectPropRes(comboComplaintTracingType.Items[7], GRUP_KODU, "Text");
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        // Runs before the script is built so the first rendered state already matches TracingType,
        // and the script then only handles changes made in the browser.
        this.ArrangeComponentVisibility();

        string scriptFunction = "";
        StringBuilder scriptBuilder = new StringBuilder();

        // Client IDs are used because rendered element IDs carry the naming-container prefixes;
        // array index i must be the panel for combo index i.
        scriptBuilder.Append("var components = new Array();");

        scriptBuilder.Append("components[0]='" + pnlNone.ClientID + "';");
        scriptBuilder.Append("components[1]='" + pnlInventoryCode.ClientID + "';");
        scriptBuilder.Append("components[2]='" + pnlCode1.ClientID + "';");
        scriptBuilder.Append("components[3]='" + pnlCode2.ClientID + "';");
        scriptBuilder.Append("components[4]='" + pnlCode3.ClientID + "';");
        scriptBuilder.Append("components[5]='" + pnlCode4.ClientID + "';");
        scriptBuilder.Append("components[6]='" + pnlCode5.ClientID + "';");
        scriptBuilder.Append("components[7]='" + pnlGroupCode.ClientID + "';");
        // The code label is enabled for a real tracing type and disabled when the first item is
        // chosen.
        scriptBuilder.Append("var lbid='" + this.lbComplaintTracinCode.ClientID + "';");

        // Runs as an inline handler, so this is the select element and $get looks elements up by
        // ID. It hides all eight panels, shows the one at the selected index and enables the
        // label; for index 0 it shows the None panel but disables both it and the label. For
        // example, choosing index 3 shows the Code2 panel only.
        scriptBuilder.Append(@"if (components){
                        var i;
                        var obj;
                        for (i=0; i<components.length; i++) {
                            obj = $get(components[i]);
                            if (obj) obj.style.display='none';
                        }
                        obj = $get(components[this.selectedIndex]);
                        if (obj) { obj.style.display='block'; $get(lbid).disabled = false; }
                    }
                    if (this.selectedIndex == 0){
                        var target = $get(components[this.selectedIndex]);
                        if(target){
                            target.style.display = 'block'; 
                            target.disabled = true; 
                            $get(lbid).disabled = true;
                        }
                    }");

        scriptFunction = scriptBuilder.ToString();

        scriptFunction = scriptFunction.Replace("@TracingTypeComboboxID", this.comboComplaintTracingType.ClientID);

        // Set onchange event of this component, and show the selections
        this.comboComplaintTracingType.Attributes.Add("onchange", scriptFunction);
    }

    #endregion

    /// <summary>
    /// Hides every panel, then shows the one for TracingType and selects the combo item whose value
    /// matches it.
    /// </summary>
    private void ArrangeComponentVisibility()
    {
        // Each panel is hidden first; the later Add for the same key in the switch replaces the
        // style of the one panel to show.
        pnlNone.Attributes.Add("style", "display:none");
        pnlInventoryCode.Attributes.Add("style", "display:none");
        pnlGroupCode.Attributes.Add("style", "display:none");
        pnlCode1.Attributes.Add("style", "display:none");
        pnlCode2.Attributes.Add("style", "display:none");
        pnlCode3.Attributes.Add("style", "display:none");
        pnlCode4.Attributes.Add("style", "display:none");
        pnlCode5.Attributes.Add("style", "display:none");

        switch (this.TracingType)
        {
            case ComplaintTracingType.None:
                pnlNone.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.Kod1:
                pnlCode1.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.Kod2:
                pnlCode2.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.Kod3:
                pnlCode3.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.Kod4:
                pnlCode4.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.Kod5:
                pnlCode5.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.StokKod:
                pnlInventoryCode.Attributes.Add("style", "display:block");
                break;
            case ComplaintTracingType.GrupKod:
                pnlGroupCode.Attributes.Add("style", "display:block");
                break;
            // Any unlisted type falls back to the None panel, matching the empty results of the
            // getters.
            default:
                pnlNone.Attributes.Add("style", "display:block");
                break;
        }

        // Looks up the item by the enum's numeric value as a string, so item values must be those
        // numbers; this overrides any selection made by Reset.
        comboComplaintTracingType.SelectedIndex = comboComplaintTracingType.Items.IndexOf(comboComplaintTracingType.Items.FindByValue(Convert.ToInt16(TracingType).ToString()));
    }
}
