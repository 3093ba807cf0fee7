/*
 * Lets the user pick exactly one IIS web site for deployment. InitWebSiteList fills a checked list
 * from the IIS helper's site map and pre-checks the entry when there is only one. The ItemCheck
 * handler keeps at most one item checked and enables Next while one is. DoNext stores the chosen
 * site's id and name in the shared state dictionary and moves on to the package configuration
 * step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public partial class FWebSiteSelection : FInstallationMain
    {       
        public FWebSiteSelection()
            : base()
        {
            InitializeComponent();
        }

        public FWebSiteSelection(IDictionary state)
            : base(state)
        {
            // The state constructor stores the dictionary and leaves InitializeComponent to
            // DoInitializeComponent.
            CurrentStateDictionary = state;           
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
            OnBackClick += new BackClickHanler(DoBack);
            OnCancelClick += new CancelClickHanler(DoCancel);

            InitWebSiteList();     
        }

        /// <summary>
        /// It's recommended that this method called after InitializeComponent. 
        /// </summary>
        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("WebWebSiteSelection"));
        }

        /// <summary>
        /// It's recommended that this method called after OnAfterInitializeComponent.
        /// This Method is a kind of form validation, may be required to
        /// take some action regarding to specific situations... 
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            SetNavigationControlDisplay(WizardNavigationButtonType.Back, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);

            // With more than one site, Next starts disabled until one is checked. A single site
            // was already checked by InitWebSiteList, and that check enabled Next.
            if(cblWebSites.Items.Count > 1)
                SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
        }

        private void DoCancel(object sender, object eventAgrs)
        {
            DoClose();
        }

        /// <summary>
        /// Going back only hides this form and reshows the existing previous step; values already
        /// written to the state dictionary stay there.
        /// </summary>
        private void DoBack(object sender, object eventAgrs)
        {
            this.Hide();
            PreviousStep.TopLevel = true;
            PreviousStep.Show();
        }

        private void DoNext(object sender, object eventAgrs)
        {
            // CheckedItems[0] below exists because ValidateInputs requires at least one checked
            // item.
            if (ValidateInputs())
            {

                //
                // Identify deployment site
                CurrentStateDictionary["deploymentSiteId"] = ((WebSiteDisplayItem)cblWebSites.CheckedItems[0]).Id;
                CurrentStateDictionary["deploymentSiteName"] = ((WebSiteDisplayItem)cblWebSites.CheckedItems[0]).Name;

                // The package configuration form is created once and reused when the user returns
                // here and presses Next again.
                if (C.RCCoreLib.NotAssigned(NextStep))
                {
                    NextStep = new FPackageConfig(CurrentStateDictionary);
                    NextStep.PreviousStep = this;
                    NextStep.StartPosition = FormStartPosition.CenterScreen;
                }

                this.Hide();
                NextStep.DoPerformStep();
            }
        }

        private void InitWebSiteList()
        {
           IIS iis = IIS.New();
           this.lbIISDescription.Text = iis.GetServiceDescription();

           // Keys are site ids and values are site names; each pair becomes a WebSiteDisplayItem,
           // whose ToString shows the name.
           IDictionary<long, string> webSites = iis.GetWebSites();


           if (C.RCCoreLib.Assigned(webSites))
           {
               for (int i = 0; i < webSites.Count; i++)
                   cblWebSites.Items.Add(new 
                       WebSiteDisplayItem {
                           Id = webSites.ElementAt(i).Key, 
                           Name = webSites.ElementAt(i).Value }
                       );
           }

           // Checking the only site raises ItemCheck, which enables Next.
           if (C.RCCoreLib.Assigned(webSites) && webSites.Count == 1)
            cblWebSites.SetItemChecked(0, true);
        }

        private bool ValidateInputs()
        {
            if (C.RCCoreLib.Assigned(cblWebSites.CheckedItems)  && cblWebSites.CheckedItems.Count > 0)
            {
                return true;
            }

            return false;
        }

        private void cblWebSites_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
            {
                // ItemCheck fires before the new state is applied, so CheckedIndices still lists
                // the earlier checks, and each one other than e.Index is unchecked.
                IEnumerator enm = cblWebSites.CheckedIndices.GetEnumerator();
                bool chk = false;

                while (enm.MoveNext())
                {
                    int indx = (int)enm.Current;
                    if (e.Index != indx)
                        // Uncheck previosly checked items
                        cblWebSites.SetItemChecked(indx, false);

                    chk = true;
                }

                // e.Index is checked again explicitly. The nested ItemCheck finds nothing else
                // checked, so it changes nothing further.
                if (chk)
                    // Recheck new check value
                    cblWebSites.SetItemChecked(e.Index, true);
            }

            // CheckedItems still reflects the state before the change, so unchecking the only
            // checked item sees a count of 1 and disables Next. Example: with item 0 checked,
            // checking item 1 first unchecks 0, whose nested call disables Next. The call then
            // reaches the else branch and enables Next again.
            if (e.NewValue == CheckState.Unchecked && cblWebSites.CheckedItems.Count < 2)
            {
                SetNavigationControlEnable(WizardNavigationButtonType.Next, false);
            }
            else
            {
                SetNavigationControlEnable(WizardNavigationButtonType.Next, true);
            }
        }

        /// <summary>
        /// This helper class used to display web site item on cblWebSites control. Store site id and name in display item...
        /// </summary>
        class WebSiteDisplayItem
        {
            public long Id { get; set; }
            public string Name { get; set; }

            public override string ToString()
            {
                return Name;
            }
        }

        private void FWebSiteSelection_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
