/*
 * Two abstract bases for company check and promissory note payment screens. The data control picks
 * a UI object type from CtrlModuleType, creates it on first use and caches it, then uses it to
 * collect and apply POP settings to its child controls before the library form load and to render
 * them before output. The CPN control forwards part data to whichever input control the subclass
 * reports as active.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.WEB.WebForms.Core.Statement
{
    public abstract class CompanyCPPaymentDataUserControl : RCBusinessUserControl, IUIBusinessControlContainer
    {
        private BaseNECOUI fUIObject;

        /// <summary>
        /// Must be set before UIObject is first read; once a UI object is cached, changing it has
        /// no effect.
        /// </summary>
        public Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType CtrlModuleType { get; set; }

        private BaseNECOUI GetNECOUI()
        {
            switch (CtrlModuleType)
            {
                case ModuleType.CompanyCheck:
                    return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.CompanyCheckPaymentUI, POPS.Core.CheckPromissoryNotes.IFDOfCompanyCheckPaymentPOPS>(this);
                case ModuleType.CompanyPNote:
                    return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.CompanyPNotePaymentUI, POPS.Core.CheckPromissoryNotes.IFDOfCompanyPNotePaymentPOPS>(this);
                // Other module types get no UI object, so UIObject stays null and creation is
                // tried again on each access.
                default:
                    return null;
            }
        }

        public UIService.Core.CheckPromissoryNotes.ICompanyCPPaymentUI UIObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fUIObject))
                    fUIObject = GetNECOUI();
                return fUIObject as UIService.Core.CheckPromissoryNotes.ICompanyCPPaymentUI;
            }
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();

            // Child controls are collected first, then the functions are applied with the current
            // postback flag and UI object.
            RCControlContainerHelper.CollectControlsPOPInformation(this.Controls);
            RCControlContainerHelper.ApplyAllPOPFunctions(this, IsPostBack, UIObject as BaseNECOUI);
        }

        protected override void DoAfterPreRender(object sender, EventArgs e)
        {
            base.DoAfterPreRender(sender, e);
            ApplyPOPRender(UIObject as BaseNECOUI);
        }

        public IEnumerable<System.ComponentModel.IComponent> ActivePOPComponents
        {
            get { return RCControlContainerHelper.GetActivePOPControls(this).Cast<System.ComponentModel.IComponent>(); }
        }

        public BaseNECOUI BaseNECOUI
        {
            get { return UIObject as BaseNECOUI; }
        }
    }

    public abstract class CompanyCPPaymentCPNUserControl : RCBusinessUserControl, IDualDataProcess
    {
        /// <summary>
        /// Subclasses return the control currently taking input; it must implement IDataProcess for
        /// SetData to reach it.
        /// </summary>
        public abstract RCBusinessUserControl ActiveInputControl { get; }


        #region IDataProcess Members

        public void SetData(params object[] partData)
        {
            (ActiveInputControl as IDataProcess).SetData(partData);
        }

        public abstract object GetData(string dataKey);
        #endregion
    }
}
