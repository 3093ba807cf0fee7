/*
 * A web user control that collects the settings for a planning run and exposes them to its host as
 * read-only properties. DoFormCreate sets the starting values, and DoFormLoad wires the start-date
 * combo and locks several inputs. The host reads the control's state through the properties, using
 * CheckMRPParams as the gate on the process length. DoAddManualLanguageResource registers
 * localized texts for labels, the group box and combo items.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.MRP;
using Dorlevel.POPS.Core.MRP;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.Core;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

[BWFModule(30)]
[BWFProgram(1)]
public partial class NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl : 
    RCUIBusinessUserControl<MaterialRequirementPlanningAJMUI, MaterialRequirementPlanningAJMPOPS>
{
    /// <summary>
    /// AutoPostBack makes a start-date change post back so that cmbStDate_SelectedIndexChanged runs
    /// on the server. The labels, checkboxes and text boxes disabled here cannot be edited by the
    /// user, so their properties return whatever those controls already hold.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        this.cmbStDate.SelectedIndexChanged += new EventHandler(cmbStDate_SelectedIndexChanged);
        this.txtLength.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.IntegerPositive;
        this.cmbStDate.AutoPostBack = true;

        lblPO.Enabled = false;
        lblPR.Enabled = false;
        lblPRO.Enabled = false;
        chkPO.Enabled = false;
        chkPR.Enabled = false;
        chkPRO.Enabled = false;

        lblExStPO.Enabled = false;
        lblStPO.Enabled = false;
        txtEndPO.Enabled = false;
        txtStPO.Enabled = false;
        txtExEndPO.Enabled = false;
        txtExStPO.Enabled = false;
    }

    /// <summary>
    /// The date chooser starts at today's date with the time removed. The length starts at 0, which
    /// CheckMRPParams rejects until the user enters at least 1.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        dcStDate.Value = DateTime.Now.Date;
        txtLength.Value = 0;
    }

    /// <summary>
    /// Only the combo value "0" enables the fixed start date. Any other choice disables it and
    /// moves focus to the length box.
    /// </summary>
    private void cmbStDate_SelectedIndexChanged(object sender, EventArgs e)
    {
        dcStDate.Enabled = cmbStDate.SelectedValue == "0";
        if (dcStDate.Enabled) dcStDate.Focus();
        else txtLength.Focus();
    }

    /// <summary>
    /// The combo items are addressed by index, so cmbStDate needs at least five items and
    /// cmbDateType at least four. Otherwise these lines fail with an index out of range.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(this.dgPrm, new LanguageResource(16, 2226), "GroupCaption");
        RcLangBagExt.AddControlPropRes(this.dgPrm, new LanguageResource(16, 2227), "Description");

        RcLangBagExt.AddControlPropRes(this.lblStDate, new LanguageResource(16, 2235), "Description");
        RcLangBagExt.AddObjectPropRes(this.cmbStDate.Items[0], new LanguageResource(16, 2228), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbStDate.Items[1], new LanguageResource(16, 2229), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbStDate.Items[2], new LanguageResource(16, 2230), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbStDate.Items[3], new LanguageResource(16, 2231), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbStDate.Items[4], new LanguageResource(16, 2232), "Text");

        RcLangBagExt.AddObjectPropRes(this.cmbDateType.Items[0], new LanguageResource(16, 716), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbDateType.Items[1], new LanguageResource(16, 592), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbDateType.Items[2], new LanguageResource(2092), "Text");
        RcLangBagExt.AddObjectPropRes(this.cmbDateType.Items[3], new LanguageResource(16, 593), "Text");
        RcLangBagExt.AddControlPropRes(this.lblEndDate, new LanguageResource(16, 2233), "Text");

        RcLangBagExt.AddControlPropRes(this.lblBalance, new LanguageResource(16, 2237), "Text");
    } 

    public bool PrepareDocuments
    {
        get { return this.chkBalance.Checked; }
    }

    /// <summary>
    /// Returns false and focuses the length box when the length is below 1, for example at the
    /// default of 0. Otherwise it returns true.
    /// </summary>
    public bool CheckMRPParams()
    {
        if (txtLength.ValueInt < 1)
        {
            txtLength.Focus();
            return false;
        }

        return true;
    }

    public bool CheckMaterialBalance
    {
        get { return this.chkMBal.Checked; }
    }

    public bool CheckMinimumStock
    {
        get { return this.chkMins.Checked; }
    }

    public bool CheckProductBalance
    {
        get { return this.chkPBal.Checked; }
    }

    public bool CheckProductOrder
    {
        get { return this.chkPO.Checked; }
    }

    public bool CheckPurchaseOrder
    {
        get { return this.chkPRO.Checked; }
    }

    public bool CheckPurchaseRequisition
    {
        get { return this.chkPR.Checked; }
    }

    /// <summary>
    /// Converts whatever value the date chooser holds. While the control is fresh, this is the date
    /// set in DoFormCreate.
    /// </summary>
    public DateTime ConstantStartDate
    {
        get { return Convert.ToDateTime(dcStDate.Value); }
    }

    public bool DonotCheckConfigurationCodes
    {
        get { return this.chkCCC.Checked; }
    }

    /// <summary>
    /// Always true, whatever the controls hold.
    /// </summary>
    public bool IsDetailed
    {
        get { return true; }
    }

    public int ProcessLength
    {
        get { return txtLength.ValueInt; }
    }

    public ProcessLengthType ProcessLengthType
    {
        // Parses the selected value as a 16-bit integer and casts it to the enum, so "2" becomes
        // (ProcessLengthType)2. A value that is not numeric throws instead.
        get { return (ProcessLengthType)Convert.ToInt16(this.cmbDateType.SelectedValue); }
    }

    /// <summary>
    /// This property and the three other order-number properties return the box's text only when
    /// Assigned() accepts it, and otherwise return string.Empty.
    /// </summary>
    public string ProductOrderEndNumber
    {
        get
        {
            return this.txtEndPO.Text.Assigned() ? this.txtEndPO.Text : string.Empty;
        }
    }

    public string ProductOrderExcEndNumber
    {
        get
        {
            return this.txtExEndPO.Text.Assigned() ? this.txtExEndPO.Text : string.Empty;
        }
    }

    public string ProductOrderExcStartNumber
    {
        get
        {
            return this.txtExStPO.Text.Assigned() ? this.txtExStPO.Text : string.Empty;
        }
    }

    public string ProductOrderStartNumber
    {
        get
        {
            return this.txtStPO.Text.Assigned() ? this.txtStPO.Text : string.Empty;
        }
    }

    public StartDateType StartDateType
    {
        // Parsed like ProcessLengthType. The value "0" is the same choice that enables dcStDate.
        get { return (StartDateType)Convert.ToInt16(this.cmbStDate.SelectedValue); }
    }

    public bool SupportGenericConfigurationCode
    {
        get { return this.chkSGCC.Checked; }
    }
}
