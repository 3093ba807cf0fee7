using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.WEB.WebForms.Core.Statement
{
    /// <summary>
    /// Input form of a bounced cheque or protested promissory note. The UI object is picked from
    /// CtrlModuleType (cheque or note) and CtrlTransactionSource (returned by the bank or by a
    /// supplier).
    /// </summary>
    public abstract class BouncedProtestedCPNDataUserControl : RCBusinessUserControl, IUIBusinessControlContainer
    {
        private BaseNECOUI fUIObject;

        public ModuleType CtrlModuleType { get; set; }

        public TransactionSource CtrlTransactionSource { get; set; }

        /// <summary>
        /// Cheque modules take the bounced cheque UI, note modules the protested note UI. Any other
        /// module type gives null.
        /// </summary>
        private BaseNECOUI GetNECOUI()
        {
            bool bank = CtrlTransactionSource == TransactionSource.Bank;
            switch (CtrlModuleType)
            {
                case ModuleType.CustomerCheck:
                    if (bank)
                        return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.BankBouncedCheckUI, POPS.Core.CheckPromissoryNotes.IFDOfBouncedCheckFromBankPOPS>(this);
                    return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.SupplierBouncedCheckUI, POPS.Core.CheckPromissoryNotes.IFDOfBouncedCheckFromSupplierPOPS>(this);
                case ModuleType.CustomerPNote:
                    if (bank)
                        return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.BankProtestedPNoteUI, POPS.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromBankPOPS>(this);
                    return RCControlContainerHelper.CreateUIObject<UIService.Core.CheckPromissoryNotes.SupplierProtestedPNoteUI, POPS.Core.CheckPromissoryNotes.IFDOfProtestedPNoteFromSupplierPOPS>(this);
                default:
                    return null;
            }
        }

        public UIService.Core.CheckPromissoryNotes.IBouncedProtestedUI UIObject
        {
            get
            {
                // Created on first access, so CtrlModuleType and CtrlTransactionSource must be set
                // before then.
                if (RCCoreLib.NotAssigned(fUIObject))
                    fUIObject = GetNECOUI();
                return fUIObject as UIService.Core.CheckPromissoryNotes.IBouncedProtestedUI;
            }
        }

        protected override void DoBeforeLibraryFormLoad()
        {
            base.DoBeforeLibraryFormLoad();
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
}
