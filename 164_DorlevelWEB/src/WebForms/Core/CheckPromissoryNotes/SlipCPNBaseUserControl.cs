/*
 * Base user control for check and promissory-note slip registration screens. The host sets
 * ModuleType, SlipType, PlaceType and the other ICPNUserControl properties. On first use, UIObject
 * builds the matching registration UI object from them and keeps it for the rest of the request.
 * Before the library form loads, POP information is collected and its functions are applied to
 * that object; after pre-render, its render rules are applied. Slip and document identifiers are
 * kept in ViewState so they survive postbacks.
 */
using System;

using System.Data;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class SlipCPNBaseUserControl : RCBusinessUserControl, ICPNUserControl
    {
        private BaseNECOUI fUIObject;

        #region Working Vars

        /// <summary>
        /// These fields are not persisted, so the host must assign them on every request before
        /// UIObject is first read.
        /// </summary>
        private RCDataSource fDataSource;
        private ModuleType fModuleType;
        private SlipType fSlipType;
        private String fDatabaseObjectName;
        private PlaceType fPlaceType;
        private String fBusinessKey;

        #endregion

        #region Working Props

        /// <summary>
        /// Stored in ViewState, defaulting to an empty string when never set.
        /// </summary>
        protected string DocumentUniqueID
        {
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
                // A null result is not remembered, so a failed selection is retried on every read.
                // A successful one fixes the UI object even if ModuleType, SlipType or PlaceType
                // change later.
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
                // Convert.ToInt16 throws if the package segment value cannot be read as a 16-bit
                // integer.
                return Convert.ToInt16(LogonDetail.PackageSegmentValue);
            }
        }

        /// <summary>
        /// Chooses the UI/POPS pair from ModuleType first. For customer modules a Received slip
        /// wins regardless of PlaceType; otherwise PlaceType picks Giro, Collection or Guarantee.
        /// Example: CustomerPNote, not Received, with Collection gives the customer promissory-note
        /// issued collection pair.
        /// </summary>
        private BaseNECOUI GetNECOUI()
        {
            switch (ModuleType)
            {
                case ModuleType.CustomerCheck:
                    if (SlipType == SlipType.Received)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusCheckReceivedSlipRegistrationUI, CusCheckReceivedRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Giro)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusCheckIssuedGiroSlipRegistrationUI, CusCheckIssuedGiroRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Collection)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusCheckIssuedCollectionSlipRegistrationUI, CusCheckIssuedCollectionRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Guarantee)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusCheckIssuedGuaranteeSlipRegistrationUI, CusCheckIssuedGuaranteeRegistrationPOPS>(this);
                    }
                    // A customer issued slip with any other PlaceType falls through to return
                    // null.
                    break;
                case ModuleType.CustomerPNote:
                    if (SlipType == SlipType.Received)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusPNoteReceivedSlipRegistrationUI, CusPNoteReceivedRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Giro)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusPNoteIssuedGiroSlipRegistrationUI, CusPNoteIssuedGiroRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Collection)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusPNoteIssuedCollectionSlipRegistrationUI, CusPNoteIssuedCollectionRegistrationPOPS>(this);
                    }
                    if (PlaceType == PlaceType.Guarantee)
                    {
                        return RCControlContainerHelper.CreateUIObject<CusPNoteIssuedGuaranteeSlipRegistrationUI, CusPNoteIssuedGuaranteeRegistrationPOPS>(this);
                    }
                    break;
                case ModuleType.CompanyCheck:
                    // Company modules ignore SlipType and PlaceType.
                    return RCControlContainerHelper.CreateUIObject<CompCheckIssuedSlipRegistrationUI, CompCheckIssuedRegistrationPOPS>(this);
                case ModuleType.CompanyPNote:
                    return RCControlContainerHelper.CreateUIObject<CompPNoteIssuedSlipRegistrationUI, CompPNoteIssuedRegistrationPOPS>(this);
            }
            // Any other ModuleType also yields null.
            return null;
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();
            // POP information must be collected before its functions are applied to the UI object.
            this.CollectPOPInformation();
            this.ApplyPOPFunctions(UIObject);
        }

        protected override void DoAfterPreRender(object sender, EventArgs e)
        {
            base.DoAfterPreRender(sender, e);
            // Render rules are applied after the base pre-render step, on the same cached UI
            // object.
            this.ApplyPOPRender(UIObject);
        }

        #region ICPNUserControl Members

        /// <summary>
        /// Plain pass-through properties over the working fields; changing them has no effect on an
        /// already created UIObject.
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
