/*
 * Asks for the root directory the web site is installed under. The text box starts with a path
 * derived through ADSI from the first IIS web server's root, and the user can replace it with a
 * folder browser. On Next, a missing directory can be created after a yes/no confirmation, and
 * each outcome is reported through MessageListener. The path is accepted only if it exists; it is
 * then stored as webserverbasedir in the shared state dictionary and the site selection step
 * follows.
 */
using System;
using System.Collections;
using System.DirectoryServices;
using System.IO;
using System.Windows.Forms;
using C = Dorlevel.Core;

using Dorlevel.Installation.UserInterface;
using Dorlevel.Configuration.Install;

namespace Dorlevel.Installation.Web.UserInteface
{
    public partial class FWebsiteRootSelection : FInstallationMain
    {
        public FWebsiteRootSelection()
            : base()
        {
            InitializeComponent();
        }

        public FWebsiteRootSelection(IDictionary state)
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
        }

        /// <summary>
        /// It's recommended that this method called after OnAfterInitializeComponent.
        /// </summary>
        protected override void DoInterfaceValidation()
        {
            base.DoInterfaceValidation();

            SetNavigationControlDisplay(WizardNavigationButtonType.Next, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Cancel, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.Back, true);
            SetNavigationControlDisplay(WizardNavigationButtonType.OK, false);
        }

        /// <summary>
        /// It's recommended that this method called after InitializeComponent. 
        /// </summary>
        protected override void DoInitLanguageResource()
        {
            base.DoInitLanguageResource();
            SetCurrentFormTitle(DorlevelResourceManager.GetString("WebSetupTitle"));
            SetCurrentStepTitle(DorlevelResourceManager.GetString("WebSetupStepSelectRootWebDir"));
            btnSelectDirectory.Text = DorlevelResourceManager.GetString("SelectDirectory");
            lbExpression.Text = DorlevelResourceManager.GetString("WebSetupSelectWebsiteInsDirExplain");
            // The default path is recomputed on every call and also becomes the folder browser's
            // starting selection; GetIISRoot gives an empty string when IIS cannot be read.
            txtWebsiteInstalDir.Text = GetIISRoot();
            folderBrowserDialog.SelectedPath = txtWebsiteInstalDir.Text;
        }

        /// <summary>
        /// Returns the default install directory under the root path of the first IIS web server, or an empty string.
        /// </summary>
        private string GetIISRoot()
        {
            // Any exception while querying IIS is swallowed, and the method falls through to the
            // empty string below.
            try
            {
                DirectoryEntry service = new DirectoryEntry("IIS://localhost/W3SVC");

                // Only the first child whose schema class is IIsWebServer is used; child names are
                // the numeric site ids, read with Convert.ToInt32.
                foreach (DirectoryEntry site in service.Children)
                {
                    if (site.SchemaClassName == "IIsWebServer")
                    {
                        int siteId = Convert.ToInt32(site.Name);
                        DirectoryEntry siteEntry = new DirectoryEntry("IIS://localhost/W3SVC/" + siteId);
                        siteEntry.Properties["ServerComment"].Value.ToString();

                        DirectoryEntry rootEntry = new DirectoryEntry("IIS://localhost/W3SVC/" + siteId + "/Root");
                        // Path is the physical directory behind the site's Root virtual directory.
                        string rootPath = rootEntry.Properties["Path"].Value.ToString();

                        // Example: a root path of C:\inetpub\wwwroot gives
                        // C:\inetpub\wwwroot\RCv2.0.
                        return rootPath + "\\RCv2.0";
                    }
                }
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        private void DoBack(object sender, object eventAgrs)
        {
            this.Hide();
            PreviousStep.TopLevel = true;
            PreviousStep.Show();
        }

        private void DoNext(object sender, object eventAgrs)
        {
            // An empty box skips this prompt and fails validation below; a non-empty path that
            // does not exist brings up the offer to create it.
            if (txtWebsiteInstalDir.Text != "" && !Directory.Exists(txtWebsiteInstalDir.Text))
            {
                MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupDirectoryPathNotExist") + " - " + txtWebsiteInstalDir.Text);

                string question = DorlevelResourceManager.GetString("WebSetupDirectoryCreateExp") + Environment.NewLine + Environment.NewLine + DorlevelResourceManager.GetString("SetupConfirmQuestion");

                if (MessageBox.Show(question, DorlevelResourceManager.GetString("WebSetupDirectoryCreateConf"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupDirectoryCreateConfOK") + " - " + txtWebsiteInstalDir.Text);
                    Directory.CreateDirectory(txtWebsiteInstalDir.Text);
                    MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupDirectoryCreated") + " - " + txtWebsiteInstalDir.Text);
                }
                else
                {
                    // Declining leaves the directory missing, so DoValidateInputs rejects it and
                    // the error icon appears beside the select button.
                    MessageListener.RaiseMessage(DorlevelResourceManager.GetString("WebSetupDirectoryCreateConfCancel") + " - " + txtWebsiteInstalDir.Text);
                }
            }

            if (DoValidateInputs())
            {
                // The accepted directory is passed to later steps under webserverbasedir.
                CurrentStateDictionary["webserverbasedir"] = txtWebsiteInstalDir.Text;

                // The site selection form is created once and reused when the user comes back and
                // presses Next again.
                if (C.RCCoreLib.NotAssigned(NextStep))
                {
                    NextStep = new FWebSiteSelection(CurrentStateDictionary);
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

        private bool DoValidateInputs()
        {
            // Clearing first removes an error left by an earlier failed attempt.
            errorProvider.Clear();

            // invalid starts true, so text that is not Assigned counts as invalid without a file
            // system check.
            bool invalid = true;
            if (C.RCCoreLib.Assigned(txtWebsiteInstalDir.Text))
                invalid = !Directory.Exists(txtWebsiteInstalDir.Text);

            if (invalid)
                errorProvider.SetError(btnSelectDirectory, DorlevelResourceManager.GetString("WebSetupSelectValidWebsiteInstallDir"));

            return !invalid;
        }

        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            // Clearing SelectedPath first means a cancelled dialog does not hand back the previous
            // path.
            folderBrowserDialog.SelectedPath = string.Empty;
            folderBrowserDialog.ShowDialog();

            if (C.RCCoreLib.Assigned(folderBrowserDialog.SelectedPath))
                txtWebsiteInstalDir.Text = folderBrowserDialog.SelectedPath;
        }

        private void FWebsiteRootSelection_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
    }
}
