/*
 * Confirmation dialog shown before an install. It fills its labels and buttons with localized
 * text. On Start it hides itself and runs the given Installer with the given state dictionary
 * inside the click handler.
 */
using System;
using System.Collections;
using System.Configuration.Install;
using System.Text;
using System.Windows.Forms;
using Dorlevel.Configuration.Install;


namespace Dorlevel.Installation.UserInterface
{
    public partial class FInstallStarter : Form
    {
        public FInstallStarter(Installer installer, IDictionary state)
        {
            InitializeComponent();
            this.lblInfo.Text = DorlevelResourceManager.GetString("SetupCloseDorlevelProduct");
            this.Text = DorlevelResourceManager.GetString("SetupStarting");
            btnStart.Text = DorlevelResourceManager.GetString("Start");
            btnCancel.Text = DorlevelResourceManager.GetString("Cancel");
            fInstaller = installer;
            fState = state;
        }

        private Installer fInstaller;
        private IDictionary fState;

        private void btnStart_Click(object sender, EventArgs e)
        {
            // With no installer, Start does nothing and the dialog stays open.
            if (!(fInstaller == null))
            {
                // The form is hidden rather than closed, so it stays alive while Install runs
                // synchronously in this click handler.
                this.Hide();
                fInstaller.Install(fState);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
