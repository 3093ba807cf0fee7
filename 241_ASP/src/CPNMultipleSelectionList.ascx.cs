/*
 * Lets a user pick several checks or promissory notes from a list and hands their SC_NO values
 * back to a host through events. The host calls DrawControl with a ModuleType and an SQLFilter;
 * FillData then calls the matching business-layer GetDataBySQLFilter through GetFilteredData and
 * binds the returned rows to the DataList. DoFormCreate loads the seven column titles into
 * ViewState, and OnPreRender registers the client-side checkAll script used by the header
 * checkbox. OK collects the SC_NO of every checked row and raises OnGetSelectedItemsClicked;
 * Cancel raises OnCancelItemSelectionClicked. fModuleType and fFilter are plain fields, so they
 * hold only for the request in which DrawControl ran.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI.Editors;

[Dorlevel.WEB.UI.BWFProgramAttribute(17)]
[Dorlevel.WEB.UI.BWFModuleAttribute(10)]
public partial class NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CPNMultipleSelectionList : RCBusinessUserControl
{
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected System.Web.UI.WebControls.DataList CPNMultipleSelectionList;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcimgOK;
    protected Dorlevel.WEB.UI.Common.RCImgButton rcimgCancel;
    protected System.Web.UI.WebControls.Panel p;

    /// <summary>
    /// Set only by DrawControl and not kept in ViewState, so on a later postback it is null unless
    /// DrawControl is called again.
    /// </summary>
    private SQLFilter fFilter = null;

    protected string LangResRecordNo
    {
        // The getter and setter must use the same ViewState key, here "LangResRecodrNo"; changing
        // only one of them makes the title come back empty.
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResRecodrNo"); }
        set { ViewState["LangResRecodrNo"] = value; }
    }

    public string LangResRecievedFrom
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResRecievedFrom"); }
        set { ViewState["LangResRecievedFrom"] = value; }
    }

    public string LangResIssuedTo
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResIssuedTo"); }
        set { ViewState["LangResIssuedTo"] = value; }
    }

    public string LangResPlaceCode
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResPlaceCode"); }
        set { ViewState["LangResPlaceCode"] = value; }
    }

    public string LangResStatus
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResStatus"); }
        set { ViewState["LangResStatus"] = value; }
    }

    public string LangResDueDate
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResDueDate"); }
        set { ViewState["LangResDueDate"] = value; }
    }

    public string LangResAmount
    {
        get { return Dorlevel.WEB.RCWEBCoreLib.GetValue<string>(ViewState, "LangResAmount"); }
        set { ViewState["LangResAmount"] = value; }
    }
        
        private object GetFilteredData()
        {
            
            // Picks the catalog entry for the current module type and calls its GetDataBySQLFilter
            // with fFilter. Any other ModuleType returns null, which FillData binds as an empty
            // list.
            switch (ModuleType)
            {
                case ModuleType.CustomerCheck:
                    return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMCEKDM, 
                        "GetDataBySQLFilter", new object[] { fFilter });
                case ModuleType.CustomerPNote:
                    return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIMSENDM, 
                        "GetDataBySQLFilter", new object[] { fFilter });
                case ModuleType.CompanyCheck:
                    return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIBCEKDM,
                        "GetDataBySQLFilter", new object[] { fFilter });
                case ModuleType.CompanyPNote:
                    return InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.UIBSENDM, 
                        "GetDataBySQLFilter", new object[] { fFilter });
                default:
                    return null;
            }
        }
        
        private List<String> GetSelectedValues()
        {
            List<String> codes = new List<String>();
            // Walks the items rebuilt for this postback; item order matches the order in which the
            // rows were bound.
            foreach (DataListItem item in CPNMultipleSelectionList.Items)
            {
                // Every item is assumed to contain both rccbSelectItem and tbCPNNumber; if either
                // lookup returns null, the next member access throws.
                RCCheckBox cb = item.FindControl("rccbSelectItem") as RCCheckBox;
                if(cb.Checked)
                {
                    TextBox tb = item.FindControl("tbCPNNumber") as TextBox;                    
                    codes.Add(tb.Text);
                }
            }
            // Returns an empty list when no row is checked.
            return codes;
        }
        
        protected override void DoFormLoad(object sender, System.EventArgs e)
        {
            base.DoFormLoad(sender, e);
        }
        
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The script climbs three parent nodes from the clicked checkbox, then sets the
            // checked state of every other checkbox input under that ancestor to match the clicked
            // one.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("function checkAll(objRef) {");
            sb.AppendLine("    var DataList = objRef.parentNode.parentNode.parentNode;");
            sb.AppendLine("    var inputList = DataList.getElementsByTagName('input');");
            sb.AppendLine("    for (var i = 0; i < inputList.length; i++) {");
            sb.AppendLine("        var row = inputList[i].parentNode.parentNode;");
            sb.AppendLine("        if (inputList[i].type == 'checkbox' && objRef != inputList[i]) {");
            sb.AppendLine("            inputList[i].checked = objRef.checked;");
            sb.AppendLine("        }");
            sb.AppendLine("    }");
            sb.AppendLine("}");
            // Because of the fixed type and key, the block is written only once per page even if
            // several instances of the control register it.
            System.Web.UI.ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "checkAllScript", sb.ToString(), true);
        }
        
        protected override void DoFormCreate(object sender, System.EventArgs e) 
        {
            base.DoFormCreate(sender, e);
            // The assignments below take the results by position, so the order of these Adds must
            // stay as they are: record no, received from, issued to, place code, status, due date,
            // amount.
            List<LanguageResource> lResourceList = new List<LanguageResource>();
            lResourceList.Add(new LanguageResource(1487)); //Kayıt No:
            lResourceList.Add(new LanguageResource(9, 565));
            lResourceList.Add(new LanguageResource(9, 690));
            lResourceList.Add(new LanguageResource(9, 546));
            lResourceList.Add(new LanguageResource(9, 691));
            lResourceList.Add(new LanguageResource(9, 538));
            lResourceList.Add(new LanguageResource(9, 544));
            String[] langResources = LanguageContext.GetResources(LogonDetail, lResourceList);
            LangResRecordNo = langResources[0];
            LangResRecievedFrom = langResources[1];
            LangResIssuedTo = langResources[2];
            LangResPlaceCode = langResources[3];
            LangResStatus = langResources[4];
            LangResDueDate = langResources[5];
            LangResAmount = langResources[6];
        }
        
        protected override void DoAddManualLanguageResource(object sender, System.EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            // Resource 44 supplies both Text and ToolTip of OK, and resource 25 supplies both for
            // Cancel.
            LangBag.AddControlPropRes(rcimgOK, new LanguageResource(44), "Text");//Tamam
            LangBag.AddControlPropRes(rcimgOK, new LanguageResource(44), "ToolTip");//Tamam
            LangBag.AddControlPropRes(rcimgCancel, new LanguageResource(25), "Text");//Iptal
            LangBag.AddControlPropRes(rcimgCancel, new LanguageResource(25), "ToolTip");//Iptal
        }
        
        public override void Focus()
        {
            base.Focus();
            CPNMultipleSelectionList.Focus();
        }
        
        protected void OK_Click(object sender, ButtonEventArgs e)
        {
            List<string> codes = GetSelectedValues();
            // The event is raised only when a subscriber is attached, and it carries the list
            // built from the checked rows.
            if (RCCoreLib.Assigned(fGetSelectedItemsClickedHandler))
                fGetSelectedItemsClickedHandler(new GetSelectedItemsEventArgs(codes));
        }
        
        protected void Cancel_Click(object sender, ButtonEventArgs e)
        {
             if (RCCoreLib.Assigned(fCancelItemSelectionClickedHandler))
                fCancelItemSelectionClickedHandler();
        }

        protected string GetDoubleValueAsString(object o)
        {
            // DBNull is mapped to 0 before the conversion, so a missing amount prints as zero
            // instead of throwing.
            double a = Convert.ToDouble(o is DBNull ? 0 : o);
            return PrintHelper.Print(a, NDS, Dorlevel.Data.NDSType.Amount);
        }

        protected string GetDateTimeValueAsString(object o)
        {
            if (o is DBNull)
                return "";
            // The value must be a boxed DateTime; any other non-DBNull type makes the cast throw.
            return PrintHelper.PrintAsShortDate((DateTime)o);
        }

        private ModuleType fModuleType;

        public ModuleType ModuleType
        {
            get
            {
                return fModuleType;
            }
        }
        
        /// <summary>
        /// Backing field for OnGetSelectedItemsClicked; OK_Click invokes it directly.
        /// </summary>
        private GetSelectedItemsClickedHandler fGetSelectedItemsClickedHandler;

        public event GetSelectedItemsClickedHandler OnGetSelectedItemsClicked
        {
            add
            {
                fGetSelectedItemsClickedHandler +=
                    new GetSelectedItemsClickedHandler(value);
            }
            remove
            {
                fGetSelectedItemsClickedHandler -=
                    new GetSelectedItemsClickedHandler(value);
            }
        }
        
        /// <summary>
        /// Backing field for OnCancelItemSelectionClicked; Cancel_Click invokes it directly.
        /// </summary>
        private CancelItemSelectionClickedHandler fCancelItemSelectionClickedHandler;

        public event CancelItemSelectionClickedHandler OnCancelItemSelectionClicked
        {
            add
            {
                fCancelItemSelectionClickedHandler +=
                    new CancelItemSelectionClickedHandler(value);
            }
            remove
            {
                fCancelItemSelectionClickedHandler -=
                    new CancelItemSelectionClickedHandler(value);
            }
        }
        
        /// <summary>
        /// Binds the rows that GetFilteredData returns to the list (the item templates read each
        /// item as a DataRow); with no data the list is emptied.
        /// </summary>
        private void FillData()
        {
            // The result is used only if it is a NECODALRoot; null or any other type unbinds the
            // list, so DataBind then renders an empty list.
            Dorlevel.Database.DAL.NECODALRoot dal = GetFilteredData() as Dorlevel.Database.DAL.NECODALRoot;
            CPNMultipleSelectionList.DataSource = dal != null ? dal.GetInternalDataTable().Rows : null;
            CPNMultipleSelectionList.DataBind();
        }

        public void DrawControl(ModuleType moduleType, SQLFilter filter)
        {
            // The module type must be set before FillData, because GetFilteredData switches on it.
            fModuleType = moduleType;
            fFilter = filter;
            FillData();
        }
}

#region Event Args

/// <summary>
/// Event data for OK: SelectedCodes is the same list instance that GetSelectedValues built, not a
/// copy.
/// </summary>
public class GetSelectedItemsEventArgs : System.EventArgs
{
    private List<String> fCodes = null;
    
    public GetSelectedItemsEventArgs(List<String> codes)
    {
        fCodes = codes;
    }
    public List<String> SelectedCodes
    {
        get
        {
            return fCodes;
        }
    }
}
#endregion
#region Delegates
/// <summary>
/// Signature of the OK handler, which receives the selected SC_NO values.
/// </summary>
public delegate void GetSelectedItemsClickedHandler(GetSelectedItemsEventArgs e);
/// <summary>
/// Signature of the cancel handler, which takes no arguments.
/// </summary>
public delegate void CancelItemSelectionClickedHandler();
#endregion
