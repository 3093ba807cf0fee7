/*
 * A data-bound user control for editing project-code records through the active data source of its
 * RCDataUserControl base. A project code can arrive in two ways: typed into txtProjeCode, or
 * passed in by another part through SetData. Either way it is stored in fprojecode, and FindData
 * then looks up the record by key. On each activation data bind, a module parameter decides
 * whether the reference-code field can be edited. When a code is present, a local action is
 * offered that opens the part named "DPartComp" for that code.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.Accounting;
using Dorlevel.POPS.Core.Accounting;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Database;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Resource.Common;
namespace ASP
{
    [BWFModuleAttribute(12)]  
    [BWFProgramAttribute(234)]
    public class NUserControls_MelreLin_Accounting_ProjectCodeRegistration : RCDataUserControl<ProjeUI, Dorlevel.POPS.Core.Accounting.ProjeEPOPS>, IDataProcess, IDataFlow
    {
        protected RCLabel lblProjeCode;
        protected RCTextEdit txtProjeCode;
        protected RCLabel lblProDesc;
        protected RCTextEdit txtProDesc;
        protected DGroup DGSabit;
        protected RCLabel lblResponse;
        protected RCTextEdit dcomboResponse;
        protected RCLabel lblStatus;
        protected RCTextEdit dcomboStatus;
        protected RCLabel lblReportC1;
        protected RCTextEdit txtReportC1;
        protected RCLabel lblReportC2;
        protected RCTextEdit txtReportC2;
        protected RCLabel lblStartDate;
        protected RCDateChooser dcStartDate;
        protected RCLabel lblEndDate;
        protected RCDateChooser dcEndDate;
        protected RCLabel lblRefCode;
        protected RCTextEdit txtRefCode;
        protected RCLookUpDesc txtRefCodeDesc;
        protected RCLabel lblPType;
        protected RCComboBox cbPType;
        protected DGroup DGRapor;
        protected DGroup DGroupUser;
        protected LanguageBagExtender LangBagExt;

        /// <summary>
        /// Holds the key that FindData looks up. Only txtProjeCode_OnValueChange and SetData write
        /// it, and each sets it just before calling FindData; it stays null until one of them runs.
        /// </summary>
        private string fprojecode;

        /// <summary>
        /// The explicit cast throws InvalidCastException if the context profile is some other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            { 
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected ASP.global_asax ApplicationInstance
        {
            get
            { 
                return (ASP.global_asax)this.Context.ApplicationInstance;
            }
        }

        #region 'function'

        /// <summary>
        /// Looks up the record whose key is fprojecode, passed as a one-element key array. If the
        /// data state is Normal after that lookup, the source moves to its first record and the
        /// text box is set back to the requested code.
        /// </summary>
        private void FindData()
        {

            ActiveDataSource.Navigate(DBNavigation.FindKey, new object[] { fprojecode });

            if (ActiveDataSource.DataState == RCDataState.Normal)
            {
                ActiveDataSource.Navigate(DBNavigation.First);
                txtProjeCode.Text = fprojecode;
            }
        }

        /// <summary>
        /// Fetches the accounting module parameter over the WCF channel. The `as` cast gives null
        /// for any other result type, and the Assigned check then leaves the field unchanged. If it
        /// is assigned, the second cast to TBLMUHAPRMDAL must also succeed. For example, RefType
        /// Yes makes txtRefCode enabled with a white background, and any other value disables it
        /// with a beige one.
        /// </summary>
        private void ParamControl()
        {
            Dorlevel.DAL.Core.Accounting.MUHAPRMDAL rsparam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Accounting.MUH_PARAM) as Dorlevel.DAL.Core.Accounting.MUHAPRMDAL;
            if (RCCoreLib.Assigned(rsparam))
            {
                txtRefCode.Enabled = ((Dorlevel.DAL.Core.Accounting.TBLMUHAPRMDAL)rsparam).RefType == YesNo.Yes;
                txtRefCode.BackColor = txtRefCode.Enabled ? System.Drawing.Color.White : System.Drawing.Color.Beige;
            }
        }

        #endregion

        /// <summary>
        /// ParamControl runs after the base bind, so each activation re-applies the
        /// parameter-driven state of txtRefCode.
        /// </summary>
        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();
            ParamControl();
        }

        #region 'event'

        /// <summary>
        /// The order matters: the code is stored before FindData reads it, and focus goes to the
        /// description field only after the lookup.
        /// </summary>
        protected void txtProjeCode_OnValueChange(object sender, EventArgs e)
        {   
            fprojecode = txtProjeCode.Text;
            FindData();
            txtProDesc.Focus();
        }

        #endregion

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            LangBagExt.AddControlPropRes(DGSabit, new Dorlevel.Core.LanguageResource(12, 2115), "GroupCaption");
            LangBagExt.AddControlPropRes(DGSabit, new Dorlevel.Core.LanguageResource(12, 2116), "Description");
            LangBagExt.AddControlPropRes(DGRapor, new Dorlevel.Core.LanguageResource(12, 2118), "GroupCaption");
            LangBagExt.AddControlPropRes(DGRapor, new Dorlevel.Core.LanguageResource(12, 2117), "Description");
            LangBagExt.AddControlPropRes(DGroupUser, new Dorlevel.Core.LanguageResource(12, 545), "GroupCaption");
            // The combo must already hold at least two items, or this indexing throws.
            LangBagExt.AddObjectPropRes(cbPType.Items[0], new Dorlevel.Core.LanguageResource(12, 510), "Text");
            LangBagExt.AddObjectPropRes(cbPType.Items[1], new Dorlevel.Core.LanguageResource(12, 512), "Text");
        }

        protected override bool GetAllowAutoTab()
        {
            return true;
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);
        }

        protected override string GetIUDMTypeName()
        {
            return Catalogs.DM.Core.Accounting.PROJECTCODE;
        }

        /// <summary>
        /// Copies the inherited actions into a new list and adds the ShowDatabaseInfo action only
        /// when a code is entered. With an empty code box, the result is just the inherited
        /// actions.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions()
        {
            System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> result = new System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
            if (!txtProjeCode.Text.Equals(string.Empty))
            {
                Dorlevel.Core.UI.Actions.UIActionData dbInfoDblClickKeyDn = null;
                dbInfoDblClickKeyDn = new Dorlevel.Core.UI.Actions.UIActionData("ShowDatabaseInfo");
                {
                    dbInfoDblClickKeyDn.Description = new Dorlevel.Core.LanguageResource(22, 789);
                    dbInfoDblClickKeyDn.Group = new Dorlevel.Core.LanguageResource(22, 789);
                }
                result.Add(new Dorlevel.Core.UI.Actions.UILocalAction(dbInfoDblClickKeyDn));
            }
            return result;
        }

        /// <summary>
        /// Opens the part named "DPartComp" and passes it the current text of the code box, not
        /// fprojecode.
        /// </summary>
        public void ShowDatabaseInfo()
        {
            ActiveDPartManager.ActivateDPart("DPartComp", txtProjeCode.Text);
        }

        #region IDataProcess Members
        public void SetData(params object[] partData)
        {
            Dorlevel.Core.RCCoreLib.Assert(!Dorlevel.Core.RCCoreLib.ValidArray(partData), Dorlevel.Resource.Common.TextResource.CantBeEmpty("Part Data"));

            // A null first element becomes an empty string, and any other value is converted with
            // ToString before the lookup. An empty array makes partData[0] throw.
            fprojecode = Dorlevel.Core.RCCoreLib.Assigned(partData[0]) ? partData[0].ToString() : "";
            FindData();
        }
        #endregion

        #region IDataFlow Members
        /// <summary>
        /// Builds a new list on each call, holding five entries in fixed order, each with a
        /// language resource and the flag true.
        /// </summary>
        public List<PFVData> GetDPartFlowList()
        {
            List<PFVData> partInfo = new List<PFVData>();

            partInfo.Add(new PFVData(new Dorlevel.Core.LanguageResource(12, 2129), true));
            partInfo.Add(new PFVData(new Dorlevel.Core.LanguageResource(12, 2130), true));
            partInfo.Add(new PFVData(new Dorlevel.Core.LanguageResource(12, 2131), true));
            partInfo.Add(new PFVData(new Dorlevel.Core.LanguageResource(12, 2132), true));
            partInfo.Add(new PFVData(new Dorlevel.Core.LanguageResource(12, 2133), true));
            return partInfo;
        }
        #endregion
    }
}
