using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C = Dorlevel.Core;

using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;

namespace Dorlevel.Installation.Web.UserInteface
{
    public partial class FWelcome : FInstallationMain
    {
        public FWelcome() : base()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one does not call InitializeComponent itself.
        /// </summary>
        public FWelcome(IDictionary state)
            : base(state)
        {

        }

        protected override void DoInitializeComponent()
        {
            base.DoInitializeComponent();
            //
            // Must be part of the class... But be called here...
            InitializeComponent();
        }

        /// <summary>
        /// DoAfterInitializeComponent prevents that VS Designer says "Datas lost ..."
        /// </summary>
        protected override void DoAfterInitializeComponent()
        {
            base.DoAfterInitializeComponent();

            OnNextClick += new NextClickHanler(DoNext);
            OnCancelClick += new CancelClickHanler(DoCancelByUser);
        }

        /// <summary>
        /// It's recommended that this method called after InitializeComponent. 
        /// </summary>
        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("WebSetupWelcomeMsg"));
        }

        /// <summary>
        /// It's recommended that this method called after OnAfterInitializeComponent.
        /// This Method is a kind of form validation, may be required to
        /// take some action regarding to specific situations... 
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();
          
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
            // This is the first step, so Back is hidden.
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, false);
        }

        private void DoNext(object sender, object eventAgrs)
        {
            {
                // The next step is created on the first Next only and reused afterwards, so what
                // the user entered there is kept after going Back.
                if (C.RCCoreLib.NotAssigned(NextStep))
                {                   
                    NextStep = new FWebsiteRootSelection(CurrentStateDictionary);
                    NextStep.PreviousStep = this;
                    NextStep.StartPosition = FormStartPosition.CenterScreen;
                }

                this.Hide();
                NextStep.DoPerformStep();
            }
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }


        private void DoCancelByUser(object sender, object eventAgrs)
        {
            // A nonzero exit code is set before closing so that a process launching the wizard can
            // tell a user cancel from a normal end.
            Environment.ExitCode = 1602;
            this.Close();
        }

        private void FWelcome_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
