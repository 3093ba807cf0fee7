using System;

using System.Data;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.B2B;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Controls;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Base for cheque and promissory note slip controls. The container sets ModuleType, SlipType
    /// and PlaceType, which together pick the UI object.
    /// </summary>
    public abstract class SlipCPNBaseUserControl : RCBusinessUserControl, ICPNUserControl
    {
        private BaseNECOUI fUIObject;

        #region Working Vars

        private RCDataSource fDataSource;
        private ModuleType fModuleType;
        private SlipType fSlipType;
        private String fDatabaseObjectName;
        private PlaceType fPlaceType;
        private String fBusinessKey;

        #endregion

        #region Working Props

        protected string DocumentUniqueID
        {
            // Kept in ViewState across postbacks; returns an empty string when never set.
            get { return this.ViewState.GetValue<string>("DocUniqueID", string.Empty); }
            set { this.ViewState["DocUniqueID"] = value; }
        }

        protected string ActiveSlipNo
        {
            get { return this.ViewState.GetValue<string>("ActiveSlipNo", string.Empty); }
            set { this.ViewState["ActiveSlipNo"] = value; }
        }

        #endregion        

        protected BaseNECOUI UIObject
        {
            get
            {
                // Created once per control instance on first access, so the three selector
                // properties must be set before then.
                if (RCCoreLib.NotAssigned(fUIObject))
                {
                    fUIObject = GetNECOUI();
                }
                return fUIObject;
            }
        }

        protected Int16 BranchCode
        {
            get
            {
                // The segment value must convert to Int16. Outside -32768 to 32767 it throws
                // OverflowException.
                return Convert.ToInt16(LogonDetail.PackageSegmentValue);
            }
        }

        private BaseNECOUI GetNECOUI()
        {
            switch (ModuleType)
            {
                case ModuleType.Customer:
                    // Received slips take priority; PlaceType only matters for issued slips.
                    if (SlipType == SlipType.Received)
                    {
                        return this.CreateUIObject<CusCheckReceivedSlipRegistrationUI, CusCheckReceivedRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Imprest)
                    {
                        return this.CreateUIObject<CusCheckIssuedGiroSlipRegistrationUI, CusCheckIssuedGiroRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Collection)
                    {
                        return this.CreateUIObject<CusCheckIssuedCollectionSlipRegistrationUI, CusCheckIssuedCollectionRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Guarantee)
                    {
                        return this.CreateUIObject<CusCheckIssuedGuaranteeSlipRegistrationUI, CusCheckIssuedGuaranteeRegistrationPOPS>();
                    }
                    // An issued slip with any other place falls through, and the method returns
                    // null.
                    break;
                case ModuleType.CusPromissoryNote:
                    if (SlipType == SlipType.Received)
                    {
                        return this.CreateUIObject<CusPNoteReceivedSlipRegistrationUI, CusPNoteReceivedRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Imprest)
                    {
                        return this.CreateUIObject<CusPNoteIssuedGiroSlipRegistrationUI, CusPNoteIssuedGiroRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Collection)
                    {
                        return this.CreateUIObject<CusPNoteIssuedCollectionSlipRegistrationUI, CusPNoteIssuedCollectionRegistrationPOPS>();
                    }
                    if (PlaceType == PlaceType.Guarantee)
                    {
                        return this.CreateUIObject<CusPNoteIssuedGuaranteeSlipRegistrationUI, CusPNoteIssuedGuaranteeRegistrationPOPS>();
                    }
                    break;
                // Company slips ignore SlipType and PlaceType.
                case ModuleType.Company:
                    return this.CreateUIObject<CompCheckIssuedSlipRegistrationUI, CompCheckIssuedRegistrationPOPS>();
                case ModuleType.CompPromissoryNote:
                    return this.CreateUIObject<CompPNoteIssuedSlipRegistrationUI, CompPNoteIssuedRegistrationPOPS>();
            }
            return null;
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();
            // POP information must be collected before its functions are applied to the UI object,
            // which is first created here.
            this.CollectPOPInformation();
            this.ApplyPOPFunctions(UIObject);
        }

        protected override void DoAfterPreRender(object sender, EventArgs e)
        {
            base.DoAfterPreRender(sender, e);
            // Render rules run after the base pre-render work.
            this.ApplyPOPRender(UIObject);
        }

        #region ICPNUserControl Members

        /// <summary>
        /// These properties are plain fields, not ViewState, so the container must set them again
        /// on every request.
        /// </summary>
        public String DatabaseObjectName
        {
            get { return fDatabaseObjectName; }
            set { fDatabaseObjectName = value; }
        }

        public RCDataSource DataSource
        {
            get { return fDataSource; }
            set { fDataSource = value; }
        }

        public ModuleType ModuleType
        {
            get { return fModuleType; }
            set { fModuleType = value; }
        }

        public SlipType SlipType
        {
            get { return fSlipType; }
            set { fSlipType = value; }
        }

        public PlaceType PlaceType
        {
            get { return fPlaceType; }
            set { fPlaceType = value; }
        }

        public string BusinessKey
        {
            get { return fBusinessKey; }
            set { fBusinessKey = value; }
        }

        #endregion
    }
}
