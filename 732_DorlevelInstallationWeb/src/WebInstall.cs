/*
 * Installer class picked up through RunInstaller(true). Install first runs the base installer and
 * loads environment variables. It then records the setup parameter file path, fills
 * "installerroot" only if unset, and starts the wizard from FWelcome using stateSaver as the
 * shared state dictionary. Uninstall only defers to the base.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Collections;
using System.Collections.Generic;
using Dorlevel.Installation.Web;
using Dorlevel.Installation.Web.UserInteface;
using Dorlevel.Configuration;
using Dorlevel.Configuration.Install;
using Dorlevel.Configuration.Install.ServiceConfiguration;
using Dorlevel.Core;

namespace Dorlevel.Installation.Web
{
    [RunInstaller(true)]
    public class WebInstall: System.Configuration.Install.Installer
    {        
        private System.ComponentModel.IContainer components;

        public WebInstall()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            #region Initialize Enviroment

            DorlevelEnviroment.LoadEnviromentVariables();

            // stateSaver must contain "setupprmfilepath", or ToString throws on a null value.
            DorlevelEnviroment.SetEnviromentVariable("setupprmfilepath", stateSaver["setupprmfilepath"].ToString());

            // An existing "installerroot" is kept. Otherwise the value from stateSaver is used,
            // falling back to the process's current directory.
            if(!DorlevelEnviroment.VariableAssigned("installerroot"))
            {
                if (RCCoreLib.Assigned(stateSaver["installerroot"]))
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", stateSaver["installerroot"].ToString());
                else
                    DorlevelEnviroment.SetEnviromentVariable("installerroot", Environment.CurrentDirectory);
            }
            #endregion

            #region Decide installation kind

            FWelcome frmWelcome;
            frmWelcome = new FWelcome(stateSaver);
            // TopMost keeps the first wizard page above other windows.
            frmWelcome.TopMost = true;            
            frmWelcome.DoPerformStep();
            #endregion
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();

        }
    }
}
