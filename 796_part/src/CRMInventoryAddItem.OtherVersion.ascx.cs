/*
 * Keeps the reference codes for a CRM inventory add-item control. The three Ref properties store
 * their values in ViewState, so a value set on one request can still be read after a postback.
 * CandOppCode, LeadCode and BPCode are held in plain fields, so they last only for the current
 * request. The settings overrides supply a fixed key and leave both settings dictionaries
 * unchanged.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using Dorlevel.Data;
using Dorlevel.Data.Controls;
using Dorlevel.Data.Controllers;
using Dorlevel.Data.Descriptions;
using Dorlevel.WEB;
using Dorlevel.Common;

using Dorlevel.Common.WEB;
using RCPOPS;
using Infragistics.WebUI.WebDataInput; // TextBox yerine WebTexEdit eklendi
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Common.Constants;
using Dorlevel.Data.Helpers;
using System.Data.SqlClient;
using System.Xml.Serialization;

public partial class NUserControls_NPTemelSet_CRM_CRMInventoryAddItem : DorlevelUIBase
{

    #region private functions

    /// <summary>
    /// Returns an empty string whatever the control's state is. GetCandOppCodeEvent passes this
    /// result on to public callers.
    /// </summary>
    private string GetCandOppCode()
    {
        return "";

    }

    #endregion

    #region Events
    public string GetCandOppCodeEvent()
    {
        return GetCandOppCode();
    }
    #endregion

    #region standart properties
    public string RefCandOppCode
    {
        get
        {
            // A missing key, such as on a first request or when the value was never set, makes the
            // getter return null rather than an empty string. RefLeadCode and RefCardCode follow
            // the same pattern.
            if (ViewState["RefCandOppCode"] != null)
            {
                return Convert.ToString(ViewState["RefCandOppCode"]);
            }
            return default(string);
        }
        set { ViewState["RefCandOppCode"] = value; }
    }

    public string RefLeadCode
    {
        get
        {
            if (ViewState["RefLeadCode"] != null)
            {
                return Convert.ToString(ViewState["RefLeadCode"]);
            }
            return default(string);
        }
        set { ViewState["RefLeadCode"] = value; }
    }

    public string RefCardCode
    {
        get
        {
            if (ViewState["RefCardCode"] != null)
            {
                return Convert.ToString(ViewState["RefCardCode"]);
            }
            return default(string);
        }
        set { ViewState["RefCardCode"] = value; }
    }


    #endregion

    #region private properties
    /// <summary>
    /// These fields are not saved in ViewState, so their values must be set again on each request,
    /// including postbacks.
    /// </summary>
    string _CandOppCode;
    string _LeadCode;
    string _BPCode;


    #endregion

    #region public properties
    public string CandOppCode
    {
        get
        {
            return _CandOppCode;
        }
        set { _CandOppCode = value; }
    }

    public string LeadCode
    {
        get
        {
            return _LeadCode;
        }
        set { _LeadCode = value; }
    }

    public string BPCode
    {
        get
        {
            return _BPCode;
        }
        set { _BPCode = value; }
    }
    #endregion

    #region RC Override
    protected override string SaveSettingsKey { get { return "NUserControls_NPTemelSet_CRM_CRMInventoryAddItem"; } }
    /// <summary>
    /// Both overrides have empty bodies, so nothing is read from or written to the settings
    /// dictionaries under this key.
    /// </summary>
    protected override void ApplySettings(IDictionary savedSettings) { }
    protected override void GetSettings(IDictionary settingsToBeSave) { }
    #endregion
}
