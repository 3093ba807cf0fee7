/*
 * Code-behind for the test page: declares the controls the page builder fills and wires client
 * scripts to them just before rendering. OnPreRender resets the mask editor and binds the rf
 * validator and a te1-derived input to cb1's client value. It also alerts the first radio option's
 * state, lets lnkgetvalid disable the aspte validator and registers DoCustomValidation for
 * cvTextBox.
 */
using System;

/// <summary>
/// Session access is read-only because the class implements IReadOnlySessionState.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public class __test__JavaScriptTest : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.Editors.RCCheckBox cb1;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit te1;
    protected Dorlevel.WEB.UI.Editors.RCRadioButtonList rcrblSpecialExpenditureTax;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit rcneSpecialExpenditureTaxVal;
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rccbConfigure;
    protected System.Web.UI.WebControls.Button dopostback;
    protected System.Web.UI.WebControls.RequiredFieldValidator rf;
    protected System.Web.UI.WebControls.TextBox aspte;
    protected System.Web.UI.HtmlControls.HtmlAnchor lnkgetvalid;
    protected System.Web.UI.HtmlControls.HtmlAnchor A1;
    protected System.Web.UI.WebControls.TextBox tbCustomValidator;
    protected System.Web.UI.WebControls.CustomValidator cvTextBox;
    protected Dorlevel.WEB.UI.Editors.RCNumericEdit ddd;
    protected Dorlevel.WEB.UI.Editors.RCMaskEdit maskedit;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rctextedit;

    #region Properities

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {

            return ((System.Web.Profile.DefaultProfile)(base.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(base.Context.ApplicationInstance));
        }
    }
    #endregion
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        maskedit.Value = "den";

        // With ID "cb1" the client object name is "cb1Obj". It uses ID, not ClientID, so it has no
        // naming-container prefix.
        string checkboxvar = cb1.ID + "Obj";
        string textboxvar = "igtxt" + te1.ClientID;

        string script = string.Format(@"var validator = $get('{0}'); ValidatorEnable(validator, {1}.getValue()); $get('{2}').disabled=!{1}.getValue();", rf.ClientID, checkboxvar, textboxvar);
        cb1.Attributes.Add(
            "onclick", script);


        // RadioButtonList renders each input with id ClientID plus "_index", so "_0" is the item
        // with value 0.
        script = "alert($get('" + this.rcrblSpecialExpenditureTax.ClientID + "_0').checked);";
        this.rcrblSpecialExpenditureTax.Attributes.Add(
            "onclick", script);

        this.lnkgetvalid.Attributes.Add("onclick", string.Format("alert(GetValidator('{0}'));  ValidatorEnable(GetValidator('{0}'), false);", this.aspte.ClientID));



        script = "function DoCustomValidation(src, args){ debugger; alert('merhaba'); }; ";
        // Registered under this type and key "js", so a repeat registration is ignored; true adds
        // script tags.
        System.Web.UI.ScriptManager.RegisterClientScriptBlock(this.Page, GetType(), "js", script, true);
    }

}
